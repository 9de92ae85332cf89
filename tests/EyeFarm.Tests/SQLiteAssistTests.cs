/*
 * Exercises the SQLite record store for a T6559 project. It covers storing parsed frames, reading
 * back the latest rows and a date range, exporting chosen columns to CSV, and the sunrise, sunset
 * and average values written by the T6559 arranging step. The constructor creates record.db in a
 * Data folder and registers it as the project's Record item by relative path, so the connection
 * string is resolved through the project the way the program does. Each reading goes through
 * Receive, which parses the frame, appends the row and then arranges it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace EyeFarm.Tests
{
    public class SQLiteAssistTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly EyeFarmSolution project = new EyeFarmSolution();
        private readonly string connectionString;

        /// <summary>
        /// A T6559 project whose record.db is made and found the way CreateSolution and the tabs do it.
        /// </summary>
        public SQLiteAssistTests()
        {
            string recordFile = Path.Combine(dir, "Data", "record.db");
            Directory.CreateDirectory(Path.GetDirectoryName(recordFile));
            Assert.True(SQLiteAssist.CreateSQLite(null, recordFile));
            // The relative path is computed against dir, the same value given as SolutionFilePath,
            // so CreateAbsolutePath rebuilds the record file path.
            project.SolutionFilePath = dir;
            project.IdentifierCode = EyeFarmUnitDefinition.T6559_header;
            project.SolutionItems = new List<SolutionExplorer.SolutionNodeItem> {
                new SolutionExplorer.SolutionNodeItem("record", CategoryExt.GetKey(SolutionExplorer.Category.Record), Assist.CreateRelativePath(dir, recordFile)) };
            connectionString = SQLiteAssist.GetDBConnectionString(Assist.CreateAbsolutePath(project.SolutionFilePath, project.GetRelativeRecordFileName()));
        }
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Parses a T6559 frame (54 values, checksum) and stores it as OutsideCommResults does.
        /// </summary>
        private RecvDataToSqlParam Receive(DateTime time, int field9)
        {
            var param = new RecvDataToSqlParam(EyeFarmUnitDefinition.T6559_header, Frames.T6559(time, field9), project);
            // Fails the test before anything is stored if the frame does not parse.
            Assert.Equal(0, param.ResultsCode);
            SQLiteAssist.AppendRecordData(project, param);
            // The T6559 test below shows this step writing Value54, Value55 and Value57 into
            // param, after the append.
            SQLiteAssist.ArrangeT6559RecordData(project, param);
            return param;
        }

        [Fact]
        public void StoredReadingsComeBackLatestFirstAndByDateRange()
        {
            var day = new DateTime(2024, 6, 1, 12, 0, 0);
            // Three readings one day apart at noon, with field 9 set to 200, 201 and 202.
            RecvDataToSqlParam[] stored = Enumerable.Range(0, 3).Select(n => Receive(day.AddDays(n), 200 + n)).ToArray();

            var records = new EyeFarmDataSourceRecords();
            Assert.True(SQLiteAssist.FillLatestRecords(null, records, connectionString, true));
            // Rows come back newest first, the reverse of storing order.
            Assert.Equal(Enumerable.Reverse(stored).Select(p => p.RecordTime), records.Select(r => r.MonitorTime));
            EyeFarmRecordData latest = records[0];
            Assert.Equal("T6559", latest.IdentifierCode);
            Assert.Equal(100, latest.CommVersion);
            Assert.Equal(stored[2].Value5, latest.Value5);
            Assert.Equal(stored[2].Value53, latest.Value53);

            // The same instance is refilled; the range is whole days.
            Assert.True(SQLiteAssist.FillRecordByDateRange(null, records, connectionString, day.AddDays(1).AddHours(3), day.AddDays(1).AddHours(-11), true));
            Assert.Equal(stored[1].RecordTime, records.Single().MonitorTime);
        }

        [Fact]
        public void CsvHoldsTheChosenColumnsOfTheRangeOnly()
        {
            var day = new DateTime(2024, 6, 1, 12, 0, 0);
            RecvDataToSqlParam[] stored = Enumerable.Range(0, 3).Select(n => Receive(day.AddDays(n), 200 + n)).ToArray();
            var columns = new List<EyeFarmUnitDefinition.UnitDataDefinition> {
                new EyeFarmUnitDefinition.UnitDataDefinition { Key = "MonitorTime", Title = "日時", Format = DisplayFormat.FormatTypes.DateTime },
                new EyeFarmUnitDefinition.UnitDataDefinition { Key = "Value5", Title = "温度", Format = DisplayFormat.FormatTypes.Float2 } };
            string csv = Path.Combine(dir, "out.csv");

            // The range from the second noon to the third noon yields the second and third rows.
            // The header is built from the column titles, the time uses the DateTime format and
            // Value5 gets two decimals from Float2.
            Assert.True(SQLiteAssist.CsvOutput(null, csv, columns, connectionString, day.AddDays(1), day.AddDays(2), true));
            string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal(new[] {
                "日時,温度",
                "2024/06/02 12:00:00," + stored[1].Value5.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                "2024/06/03 12:00:00," + stored[2].Value5.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) }, lines);
        }

        [Fact]
        public void T6559ReadingGetsSunriseSunsetAndAverages()
        {
            var time = new DateTime(2024, 6, 1, 12, 0, 0);
            RecvDataToSqlParam first = Receive(time, 200);
            RecvDataToSqlParam second = Receive(time.AddMinutes(1), 300);

            DateTime sunRise = DateTime.MinValue, sunSet = DateTime.MinValue;
            Assert.True(project.CalcSunSetRise(time, ref sunRise, ref sunSet));
            // Sunrise and sunset for the day are stored as whole minutes after midnight.
            Assert.Equal((float)(int)sunRise.TimeOfDay.TotalMinutes, second.Value54);
            Assert.Equal((float)(int)sunSet.TimeOfDay.TotalMinutes, second.Value55);
            // 24時間平均: each reading counts once.
            Assert.Equal((first.Value5 + second.Value5) / 2, second.Value57, 3);

            var records = new EyeFarmDataSourceRecords();
            Assert.True(SQLiteAssist.FillLatestRecords(null, records, connectionString, true));
            Assert.Equal(2, records.Count);
            Assert.Equal(second.Value54, records[0].Value54);
            Assert.Equal(second.Value57, records[0].Value57);
            Assert.Equal(second.Value68, records[0].Value68);
            // Id grows with each insert, so the newer row has the larger Id.
            Assert.True(records[0].Id > records[1].Id);
        }
    }
}
