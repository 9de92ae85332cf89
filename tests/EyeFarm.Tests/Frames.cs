using System;
using System.Linq;
using System.Text;

namespace EyeFarm.Tests
{
    /// <summary>
    /// Frames as the controller sends them: the body ("CODE,100,1,100,fields...,"), its checksum in hex and CR LF.
    /// </summary>
    internal static class Frames
    {
        internal static RecvSerialData Of(DateTime time, string body)
        {
            string frame = body + (Encoding.ASCII.GetBytes(body).Sum(b => b) & 0xff).ToString("X2") + "\r\n";
            return new RecvSerialData(time, RecvSerialData.CommResults.Success, Encoding.ASCII.GetBytes(frame).ToList());
        }

        /// <summary>
        /// A T6559 frame (54 values) whose field 9 is 温度 (Value5); the other fields hold their own number.
        /// </summary>
        internal static RecvSerialData T6559(DateTime time, int field9) =>
            Of(time, "T6559,100,1,100," + string.Join(",", Enumerable.Range(4, 54).Select(i => i == 9 ? field9 : i)) + ",");
    }
}
