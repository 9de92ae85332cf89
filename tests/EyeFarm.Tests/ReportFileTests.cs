/*
 * Writes seventeen lines to a ReportFile capped at sixteen and checks that the newest comes first
 * while the oldest, 送信1, is dropped.
 */
using System.IO;
using System.Text;
using Xunit;

namespace EyeFarm.Tests
{
    public class ReportFileTests
    {
        [Fact]
        public void WriteLogPutsTheNewestLineFirstAndKeepsMaxLines()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var log = new ReportFile(file, 16);
            for (int i = 1; i <= 17; i++) log.WriteLog("送信" + i);

            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal(16, lines.Length);
            Assert.EndsWith("->送信17", lines[0]);
            Assert.EndsWith("->送信2", lines[15]);
            File.Delete(file);
        }
    }
}
