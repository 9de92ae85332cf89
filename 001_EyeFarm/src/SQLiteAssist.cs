using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace EyeFarm
{
    /// <summary>
    /// レコードデータベース(Data\record.db)の作成、追加、検索とCSV出力.
    /// The table is the one the given SQL of CalcAverages and CalcAveragesEx reads: T_Monitor with
    /// Id, RecordTime, CrientTime (spelled so), IdentifierCode, CommVersion, SlaveNo, SoftVersion and
    /// Value0 to Value127. The trailing isSelectRecordTime picks RecordTime (true) or CrientTime
    /// (false) as MonitorTime, as in CalcAverages.
    /// </summary>
    public static class SQLiteAssist
    {
        /// <summary>
        /// Times are stored as this text, because the given SQL compares them as text.
        /// </summary>
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private const int ValueCount = 128;
        /// <summary>
        /// 最新データの件数(直近100件)
        /// </summary>
        private const int LatestCount = 100;
        private const string RangeCondition = "Where @Begin <= MonitorTime And MonitorTime <= @End Order By MonitorTime,Id";
        private static readonly TimeSpan EndOfDay = new TimeSpan(23, 59, 59);
        private static readonly string ValueColumns = string.Join(",", Enumerable.Range(0, ValueCount).Select(n => "Value" + n));
        private static readonly PropertyInfo[] ParamValues = Enumerable.Range(0, ValueCount).Select(n => typeof(RecvDataToSqlParam).GetProperty("Value" + n)).ToArray();

        public static string GetDBConnectionString(string dbFilePath)
        {
            return new SQLiteConnectionStringBuilder { DataSource = dbFilePath, Version = 3 }.ConnectionString;
        }

        /// <summary>
        /// データベースとテーブルを作成する. An existing file keeps its rows.
        /// </summary>
        public static bool CreateSQLite(IWin32Window owner, string dbFileName)
        {
            bool result = false;
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(GetDBConnectionString(dbFileName)))
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    connection.Open();
                    command.CommandText = "Create Table If Not Exists T_Monitor (Id Integer Primary Key Autoincrement, RecordTime DateTime, CrientTime DateTime, " +
                        "IdentifierCode Text, CommVersion Integer, SlaveNo Integer, SoftVersion Integer, " + ValueColumns.Replace(",", " Real,") + " Real);" +
                        "Create Index If Not Exists IX_T_Monitor_RecordTime On T_Monitor (RecordTime);" +
                        "Create Index If Not Exists IX_T_Monitor_CrientTime On T_Monitor (CrientTime);";
                    command.ExecuteNonQuery();
                }
                result = true;
            }
            catch (Exception ex)
            {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}", ex.Message, dbFileName));
            }
            return result;
        }

        /// <summary>
        /// 受信データを1件追加する. Errors go to the caller (OutsideCommResults).
        /// </summary>
        public static void AppendRecordData(EyeFarmSolution project, RecvDataToSqlParam param)
        {
            using (SQLiteConnection connection = new SQLiteConnection(GetDBConnectionString(GetRecordFileName(project))))
            {
                connection.Open();
                InsertRecord(connection, param, 0);
            }
        }

        /// <summary>
        /// T6559 only: the parser leaves 15 zero fields, Value54 to Value68. They get the sunrise and
        /// sunset (minutes after midnight) and the 13 averages of CalcAverages in its order, in param
        /// and in the row AppendRecordData has just stored.
        /// </summary>
        public static void ArrangeT6559RecordData(EyeFarmSolution project, RecvDataToSqlParam param)
        {
            if (project.IdentifierCode != EyeFarmUnitDefinition.T6559_header) return;

            // 日出・日没. If the calculation fails 6:00 and 18:00 are kept, as the parser does for T6663.
            DateTime sunRise = DateTime.MinValue;
            DateTime sunSet = DateTime.MinValue;
            param.Value54 = 6 * 60;
            param.Value55 = 18 * 60;
            if (project.CalcSunSetRise(param.RecordTime, ref sunRise, ref sunSet))
            {
                param.Value54 = (int)sunRise.TimeOfDay.TotalMinutes;
                param.Value55 = (int)sunSet.TimeOfDay.TotalMinutes;
            }

            string connectionString = GetDBConnectionString(GetRecordFileName(project));
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();
                // CalcAverages reads the stored rows and adds param itself, so the row just stored is
                // taken out while it runs (or the reading would count twice) and written back with
                // the same Id.
                command.CommandText = "Select Max(Id) From T_Monitor";
                long id = Convert.ToInt64(command.ExecuteScalar());
                command.CommandText = "Delete From T_Monitor Where Id = @Id";
                command.Parameters.AddWithValue("@Id", id);
                command.ExecuteNonQuery();
                try
                {
                    new CalcAverages(connectionString, param);
                    param.Value56 = CalcAverages.aVDaySunRise;  // 日出から平均
                    param.Value57 = CalcAverages.aVSpan24Hour;  // 24時間平均
                    param.Value58 = CalcAverages.aVSpan48Hour;  // 48時間平均
                    param.Value59 = CalcAverages.aVSpan72Hour;  // 72時間平均
                    param.Value60 = CalcAverages.aVSpan120Hour; // 120時間平均
                    param.Value61 = CalcAverages.aVSpan168Hour; // 168時間平均
                    param.Value62 = CalcAverages.aVSpan240Hour; // 240時間平均
                    param.Value63 = CalcAverages.aVDayTime;     // 昼間平均
                    param.Value64 = CalcAverages.aVNightTime;   // 夜間平均
                    param.Value65 = CalcAverages.aVDIF;         // 昼夜差平均
                    param.Value66 = CalcAverages.aVDayTimeRT;   // 実時間昼間平均
                    param.Value67 = CalcAverages.aVNightTimeRT; // 実時間夜間平均
                    param.Value68 = CalcAverages.aVDIFRT;       // 実時間昼夜差平均
                }
                finally
                {
                    InsertRecord(connection, param, id);
                }
            }
        }

        /// <summary>
        /// 最新データ(直近100件), newest first.
        /// </summary>
        public static bool FillLatestRecords(IWin32Window owner, EyeFarmDataSourceRecords records, string connectionString, bool isSelectRecordTime)
        {
            return FillRecords(owner, records, connectionString, isSelectRecordTime, "Order By MonitorTime Desc,Id Desc Limit " + LatestCount, DateTime.MinValue, DateTime.MinValue);
        }

        /// <summary>
        /// 表示範囲のデータ. The range is whole days, as the view's date pickers show it: from begin's
        /// day 00:00:00 to end's day 23:59:59.
        /// </summary>
        public static bool FillRecordByDateRange(IWin32Window owner, EyeFarmDataSourceRecords records, string connectionString, DateTime begin, DateTime end, bool isSelectRecordTime)
        {
            return FillRecords(owner, records, connectionString, isSelectRecordTime, RangeCondition, begin.Date, end.Date + EndOfDay);
        }

        /// <summary>
        /// グラフの表示期間 leftEnd から leftEnd + span までのデータ.
        /// </summary>
        public static bool FillGraphFileRecordByDateRange(IWin32Window owner, EyeFarmDataSourceRecords records, string connectionString, DateTime leftEnd, TimeSpan span, bool isSelectRecordTime)
        {
            return FillRecords(owner, records, connectionString, isSelectRecordTime, RangeCondition, leftEnd, leftEnd + span);
        }

        /// <summary>
        /// CSV出力 (Shift_JIS like ReportFile): a title line, then for every row of the whole days
        /// from begin to end the given columns, formatted as the grids show them.
        /// </summary>
        public static bool CsvOutput(IWin32Window owner, string csvFilePath, List<EyeFarmUnitDefinition.UnitDataDefinition> columns, string connectionString, DateTime begin, DateTime end, bool isSelectRecordTime)
        {
            bool result = false;
            try
            {
                PropertyInfo[] properties = columns.Select(column => typeof(EyeFarmRecordData).GetProperty(column.Key)).ToArray();
                using (StreamWriter writer = new StreamWriter(csvFilePath, false, Encoding.GetEncoding("Shift_JIS")))
                {
                    writer.WriteLine(string.Join(",", columns.Select(column => column.Title)));
                    ReadRecords(connectionString, isSelectRecordTime, RangeCondition, begin.Date, end.Date + EndOfDay, record =>
                        writer.WriteLine(string.Join(",", columns.Select((column, i) =>
                            properties[i] == null ? string.Empty : FormatCell(properties[i].GetValue(record), column.Format)))));
                }
                result = true;
            }
            catch (Exception ex)
            {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}", ex.Message, csvFilePath));
            }
            return result;
        }

        private static string GetRecordFileName(EyeFarmSolution project)
        {
            return Assist.CreateAbsolutePath(project.SolutionFilePath, project.GetRelativeRecordFileName());
        }

        /// <summary>
        /// id 0 lets the table number the row.
        /// </summary>
        private static void InsertRecord(SQLiteConnection connection, RecvDataToSqlParam param, long id)
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                string names = (0 < id ? "Id," : "") + "RecordTime,CrientTime,IdentifierCode,CommVersion,SlaveNo,SoftVersion," + ValueColumns;
                command.CommandText = "Insert Into T_Monitor (" + names + ") Values (@" + names.Replace(",", ",@") + ")";
                if (0 < id) command.Parameters.AddWithValue("@Id", id);
                command.Parameters.AddWithValue("@RecordTime", param.RecordTime.ToString(TimeFormat, CultureInfo.InvariantCulture));
                command.Parameters.AddWithValue("@CrientTime", param.ClientTime.ToString(TimeFormat, CultureInfo.InvariantCulture));
                command.Parameters.AddWithValue("@IdentifierCode", param.IdentifierCode);
                command.Parameters.AddWithValue("@CommVersion", param.CommVersion);
                command.Parameters.AddWithValue("@SlaveNo", param.SlaveNo);
                command.Parameters.AddWithValue("@SoftVersion", param.SoftVersion);
                for (int n = 0; n < ValueCount; n++)
                {
                    command.Parameters.AddWithValue("@Value" + n, ParamValues[n].GetValue(param));
                }
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The rows are read into a new list first, so on an error the caller's rows stay as they were.
        /// </summary>
        private static bool FillRecords(IWin32Window owner, EyeFarmDataSourceRecords records, string connectionString, bool isSelectRecordTime, string condition, DateTime begin, DateTime end)
        {
            bool result = false;
            try
            {
                List<EyeFarmRecordData> list = new List<EyeFarmRecordData>();
                ReadRecords(connectionString, isSelectRecordTime, condition, begin, end, list.Add);
                records.Clear();
                records.AddRange(list);
                result = true;
            }
            catch (Exception ex)
            {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}", ex.Message, new SQLiteConnectionStringBuilder(connectionString).DataSource));
            }
            return result;
        }

        private static void ReadRecords(string connectionString, bool isSelectRecordTime, string condition, DateTime begin, DateTime end, Action<EyeFarmRecordData> action)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "Select Id," + (isSelectRecordTime ? "RecordTime" : "CrientTime") + " As MonitorTime,IdentifierCode,CommVersion,SlaveNo,SoftVersion," +
                    ValueColumns + " From T_Monitor " + condition;
                // Unused by the latest-records condition, which SQLite allows.
                command.Parameters.AddWithValue("@Begin", begin.ToString(TimeFormat, CultureInfo.InvariantCulture));
                command.Parameters.AddWithValue("@End", end.ToString(TimeFormat, CultureInfo.InvariantCulture));
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        EyeFarmRecordData record = new EyeFarmRecordData();
                        record.Id = reader.GetInt64(0);
                        record.MonitorTime = reader.GetDateTime(1);
                        record.IdentifierCode = reader.GetString(2);
                        record.CommVersion = reader.GetInt32(3);
                        record.SlaveNo = reader.GetInt32(4);
                        record.SoftVersion = reader.GetInt32(5);
                        for (int n = 0; n < ValueCount; n++)
                        {
                            record.Values[n] = reader.IsDBNull(6 + n) ? 0 : reader.GetFloat(6 + n);
                        }
                        action(record);
                    }
                }
            }
        }

        private static string FormatCell(object value, DisplayFormat.FormatTypes format)
        {
            IFormattable formattable = value as IFormattable;
            return formattable == null ? Convert.ToString(value) : formattable.ToString(format.GetFormatText(), CultureInfo.InvariantCulture);
        }
    }
}
