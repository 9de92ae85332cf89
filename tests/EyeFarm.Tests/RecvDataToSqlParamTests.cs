/*
 * Checks how RecvDataToSqlParam parses a received frame for three unit codes. It covers the values
 * stored, the hh:mm sunshine fields turned into minutes, the device date and time taken as the
 * record time, and the result codes -2 for a device clock off by too much and -1 for malformed
 * fields. Fields builds a well-formed payload, and Parse wraps it into a checksummed frame for a
 * bare project with the given identifier.
 */
using System;
using System.Globalization;
using System.Linq;
using Xunit;

namespace EyeFarm.Tests
{
    public class RecvDataToSqlParamTests
    {
        static readonly DateTime Now = new DateTime(2024, 5, 6, 7, 8, 9);

        // Payload fields Index 1..last: Index k holds k, the two fields from sunshine on hold "hh:mm",
        // the last two the device date and time.
        static string[] Fields(int last, int sunshine, DateTime deviceTime)
        {
            string[] f = Enumerable.Range(1, last).Select(i => i.ToString()).ToArray();
            // With sunshine 34, the array slots 33 and 34 are Index 34 and Index 35, which receive
            // 01:30 and 02:05.
            if (sunshine > 0) { f[sunshine - 1] = "01:30"; f[sunshine] = "02:05"; }
            // For Fields(8, 0, t), Index 1 to 6 hold 1 to 6, Index 7 holds the date and Index 8
            // the time.
            f[last - 2] = deviceTime.ToString("yy/MM/dd", CultureInfo.InvariantCulture);
            f[last - 1] = deviceTime.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            return f;
        }

        // The parse FormMainFrame.OutsideCommResults runs on a frame "CODE,100,1,100,fields...,CS\r\n".
        static RecvDataToSqlParam Parse(string code, string[] fields)
        {
            var project = new EyeFarmSolution { IdentifierCode = code };
            return new RecvDataToSqlParam(project.IdentifierCode, Frames.Of(Now, code + ",100,1,100," + string.Join(",", fields) + ","), project);
        }

        [Fact]
        public void N5271FrameGivesValuesSunshineMinutesAndDeviceTime()
        {
            // Value k-1 holds Index k, so Value0 is 1, Value32 is 33, Value35 is 36 and Value55 is
            // 56. Index 34 and 35 read 01:30 and 02:05 as 90 and 125 minutes. Value56, which lines
            // up with the device date, stays 0.
            var p = Parse("N5271", Fields(58, 34, Now.AddSeconds(-60)));

            Assert.Equal(0, p.ResultsCode);
            Assert.Equal("N5271", p.IdentifierCode);
            Assert.Equal(Now, p.ClientTime);
            // ClientTime is the frame's receive time, while RecordTime is the device time inside
            // the frame, here 60 s behind.
            Assert.Equal(Now.AddSeconds(-60), p.RecordTime);
            Assert.Equal(new[] { 1f, 33f, 90f, 125f, 36f, 56f, 0f },
                new[] { p.Value0, p.Value32, p.Value33, p.Value34, p.Value35, p.Value55, p.Value56 });
        }

        [Fact]
        public void T6547FrameGivesValuesSunshineMinutesAndDeviceTime()
        {
            // Here sunshine sits at Index 69 and 70, giving Value68 90 and Value69 125; Value124,
            // in line with the date field, stays 0.
            var p = Parse("T6547", Fields(126, 69, Now.AddSeconds(120)));

            Assert.Equal(0, p.ResultsCode);
            Assert.Equal(Now.AddSeconds(120), p.RecordTime);
            Assert.Equal(new[] { 1f, 68f, 90f, 125f, 71f, 124f, 0f },
                new[] { p.Value0, p.Value67, p.Value68, p.Value69, p.Value70, p.Value123, p.Value124 });
        }

        [Theory]
        [InlineData(300, 0)]
        [InlineData(301, -2)]
        [InlineData(-301, -2)]
        public void DeviceClockMoreThan300SecondsOffGivesMinus2(int offsetSeconds, int expected)
        {
            // An offset of exactly 300 s is accepted, and 301 s early or late gives -2.
            Assert.Equal(expected, Parse("N5299", Fields(8, 0, Now.AddSeconds(offsetSeconds))).ResultsCode);
        }

        [Theory]
        [InlineData("N5299", 8, 0, 3, "1x")]        // 数値項目
        [InlineData("N5299", 8, 0, 7, "24-05-06")]  // 日付
        [InlineData("N5271", 58, 34, 35, "0205")]   // 今日日照時間 (hh:mm)
        public void MalformedFieldGivesMinus1(string code, int last, int sunshine, int index, string text)
        {
            string[] f = Fields(last, sunshine, Now);
            // index is the 1-based Index replaced: a non-number among the values, a date with the
            // wrong separators, or a sunshine time without a colon.
            f[index - 1] = text;

            Assert.Equal(-1, Parse(code, f).ResultsCode);
        }
    }
}
