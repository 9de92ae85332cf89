/*
 * Computes temperature averages over the last 240 hours of T_Monitor rows plus the reading just
 * received, and publishes them through static fields. The constructor resets every average, reads
 * rows through GetSqlString and EachReader, and appends the incoming reading. It then tags each
 * row with its age and two day/night classes, and averages Value5 over age windows and class
 * groups. Sunrise and sunset are minutes after midnight, taken from each row's Value54 and
 * Value55. Because the results are static, each construction overwrites what every other reader
 * sees, so values must be read after one constructor returns and before the next starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace EyeFarm
{
    /// <summary>
    /// The class exposes nothing but the constructor and static fields, so building an instance
    /// serves only to refresh the static averages.
    /// </summary>
    public class CalcAverages
    {
        #region

        private readonly string _connectionString;
        /// <summary>
        /// Reference "now" for every age and day boundary: the incoming reading's record time or
        /// client time, as chosen by isSelectRecordTime.
        /// </summary>
        private readonly DateTime _cullentDateTime;
        private readonly bool _isSelectRecordTime;
        /// <summary>
        /// Start of the query window, 240 hours before _cullentDateTime; GetSqlString widens it
        /// back to midnight of that day.
        /// </summary>
        private readonly DateTime _dateBegin;
        /// <summary>
        /// No upper limit in practice, so rows stamped after the current time are fetched too.
        /// </summary>
        private readonly DateTime _dateEnd;

        #endregion

        #region 平均

        /// <summary>
        /// 日出から平均
        /// </summary>
        public static Single aVDaySunRise;
        /// <summary>
        /// 24時間平均
        /// </summary>
        public static Single aVSpan24Hour;
        /// <summary>
        /// 48時間平均
        /// </summary>
        public static Single aVSpan48Hour;
        /// <summary>
        /// 72時間平均
        /// </summary>
        public static Single aVSpan72Hour;
        /// <summary>
        /// 120時間平均
        /// </summary>
        public static Single aVSpan120Hour;
        /// <summary>
        /// 168時間平均
        /// </summary>
        public static Single aVSpan168Hour;
        /// <summary>
        /// 240時間平均
        /// </summary>
        public static Single aVSpan240Hour;
        /// <summary>
        /// 昼間平均
        /// </summary>
        public static Single aVDayTime;
        /// <summary>
        /// 夜間平均
        /// </summary>
        public static Single aVNightTime;
        /// <summary>
        /// 昼夜差平均
        /// </summary>
        public static Single aVDIF;
        /// <summary>
        /// 実時間昼間平均
        /// </summary>
        public static Single aVDayTimeRT;
        /// <summary>
        /// 実時間夜間平均
        /// </summary>
        public static Single aVNightTimeRT;
        /// <summary>
        /// 実時間昼夜差平均
        /// </summary>
        public static Single aVDIFRT;

        #endregion

    /// <summary>
    /// A null recvToParam leaves every average at 0. isSelectRecordTime picks RecordTime or
    /// CrientTime as the time column, both for stored rows and for the appended reading.
    /// </summary>
    public CalcAverages(string connectionString, RecvDataToSqlParam recvToParam, bool isSelectRecordTime = true)
    {
    TimeSpan ts240Hour = new TimeSpan(240, 0, 0);

    // The reset runs before the null check, so a null parameter publishes zeros rather than the
    // previous instance's results.
    aVDaySunRise = 0;
    aVSpan24Hour = 0;
    aVSpan48Hour = 0;
    aVSpan72Hour = 0;
    aVSpan120Hour = 0;
    aVSpan168Hour = 0;
    aVSpan240Hour = 0;
    aVDayTime = 0;
    aVNightTime = 0;
    aVDIF = 0;
    aVDayTimeRT = 0;
    aVNightTimeRT = 0;
    aVDIFRT = 0;

    if (recvToParam == null) return;

    _connectionString = connectionString;
    _isSelectRecordTime = isSelectRecordTime;
    if (_isSelectRecordTime)
    {
        _cullentDateTime = recvToParam.RecordTime;
    }
    else
    {
        _cullentDateTime = recvToParam.ClientTime;
    }
    // Ten days back: if now is 15:30 on day D, this gives 15:30 on day D-10, and the query then
    // starts at 00:00 on that day.
    _dateBegin = _cullentDateTime - ts240Hour;
    _dateEnd = DateTime.MaxValue;

    DateTime theDayTime = new DateTime(_cullentDateTime.Year, _cullentDateTime.Month, _cullentDateTime.Day, 0, 0, 0);
    //日出から
    DateTime teamNoonSunRise = theDayTime; //横ばい計算用の変数
    // Anchor for the since-sunrise average. It is today's midnight if the incoming Value54 minutes
    // have passed, otherwise yesterday's. With Value54 = 360 and now 05:00, 06:00 is still ahead,
    // so the anchor moves back one day.
    if (_cullentDateTime < (teamNoonSunRise + new TimeSpan(0, (int)recvToParam.Value54, 0))) teamNoonSunRise = teamNoonSunRise.AddDays(-1);
    //from日出(横ばい = 日出時刻)
    DateTime teamDayTimeRT = theDayTime; //昼夜計算用の変数
    // The same test gives the anchor for DayOrNight. In the loop, "today" means this anchor's
    // date, so before sunrise the night just ending counts as today.
    if (_cullentDateTime < (teamDayTimeRT + new TimeSpan(0, (int)recvToParam.Value54, 0))) teamDayTimeRT = teamDayTimeRT.AddDays(-1);

    // These thresholds are overwritten for every row inside the loop, because each row adds its
    // own sunrise and sunset minutes.
    DateTime teamSunRise = teamDayTimeRT;
    DateTime teamSunSet = teamDayTimeRT;
    DateTime teamSunClear = teamDayTimeRT.AddDays(-1);
    DateTime teamSunSetF = teamDayTimeRT.AddDays(-1);

    // Unlike teamDayTimeRT, this midnight is never shifted, so the real-time classes use calendar
    // today and yesterday.
    DateTime theDayTime2 = new DateTime(_cullentDateTime.Year, _cullentDateTime.Month, _cullentDateTime.Day, 0, 0, 0);
    DateTime teamSunRise2 = theDayTime2;
    DateTime teamSunSet2 = theDayTime2;
    DateTime teamSunClear2 = theDayTime2.AddDays(-1);
    DateTime teamSunSetF2 = theDayTime2.AddDays(-1);

    //SQLite接続を処理する
    using (SQLiteConnection connection = new SQLiteConnection(_connectionString))
    {
    //指定された最大行数分、検索したデータを抽出する--20201110
    Average[] ars = EachReader(connection, GetSqlString(_dateBegin, _dateEnd, _isSelectRecordTime))
        .Select(x => new Average()
        {
        MonitorTime = !x.IsDBNull(1) ? x.GetDateTime(1) : DateTime.MinValue,//モニタ時間
                Value5 = !x.IsDBNull(2) ? x.GetFloat(2) : 0,//温度
                Value54 = !x.IsDBNull(3) ? x.GetFloat(3) : 0,//日出
                Value55 = !x.IsDBNull(4) ? x.GetFloat(4) : 0,//日没
                CTimeSpan = new TimeSpan(0, 0, 0),//現在時間-モニタ時間
        DayOrNight = 0,//昼夜区分-0夜間/1昼間
                DayOrNightRT = 0//昼夜区分-0夜間/1昼間
    })
        .ToArray();

        //最新データの挿入
        if (_isSelectRecordTime)
        {
            // The incoming reading is always added. Its CTimeSpan becomes 0, so every age-window
            // average has at least one element and cannot fall into the empty-sequence catch.
            Array.Resize(ref ars, ars.Length + 1);
            ars[ars.Length - 1] = new Average(recvToParam.RecordTime//モニタ時間
            , recvToParam.Value5//温度
                , recvToParam.Value54//日出
                , recvToParam.Value55//日没
                , new TimeSpan(0, 0, 0)//現在時間-モニタ時間
                , 0//昼夜区分-0夜間/1昼間
                , 0//昼夜区分-0夜間/1昼間
            );
        }
        else
        {
            // The same append, stamped with the client time to match the selected time column.
            Array.Resize(ref ars, ars.Length + 1);
            ars[ars.Length - 1] = new Average(recvToParam.ClientTime//モニタ時間
             , recvToParam.Value5//温度
                , recvToParam.Value54//日出
                , recvToParam.Value55//日没
                , new TimeSpan(0, 0, 0)//現在時間-モニタ時間
                , 0//昼夜区分-0夜間/1昼間
                , 0//昼夜区分-0夜間/1昼間
            );
        }

        // The tags feed the averages after the loop. DayOrNight 1 gives the daytime average and 2
        // the night average. DayOrNightRT 4 or 2 gives real-time daytime, and 5, 3 or 1 real-time
        // night. Average throws InvalidOperationException on an empty group, and the catch turns
        // it into 0, so a difference can mix a real average with 0.
        foreach (var ar in ars)
        {
        //モニタ時間と現在時間との差
        ar.CTimeSpan = _cullentDateTime - ar.MonitorTime;

        //昼夜の取得
        ar.DayOrNight = 0;//初期値：ontime
                // Thresholds are set to midnight of the anchor day and of the day before.
                teamSunRise = teamDayTimeRT; teamSunSet = teamDayTimeRT; teamSunClear = teamDayTimeRT.AddDays(-1); teamSunSetF = teamDayTimeRT.AddDays(-1);
        //当日
        if (ar.MonitorTime.Date.CompareTo(teamSunRise.Date) == 0)
        {
        // Anchor day: the value is 4 after sunset, 3 before sunset and 2 before sunrise; the
        // sunrise test runs last so it overrides 3. With 360/1080: 05:00 gives 2, 12:00 gives 3
        // and 20:00 gives 4.
        ar.DayOrNight = 4;
        teamSunRise += new TimeSpan(0, (int)ar.Value54, 0);
            teamSunSet += new TimeSpan(0, (int)ar.Value55, 0);
            if (ar.MonitorTime < teamSunSet) ar.DayOrNight = 3;
        if (ar.MonitorTime < teamSunRise) ar.DayOrNight = 2;
        }
        //前日
        else if (ar.MonitorTime.Date.CompareTo(teamSunSetF.Date) == 0)
        {
        // Day before the anchor: 0 before its sunrise, 1 in daylight, 2 after sunset. Rows on any
        // other date keep 0 and join no day/night average.
        ar.DayOrNight = 2;
            teamSunClear += new TimeSpan(0, (int)ar.Value54, 0);
            teamSunSetF += new TimeSpan(0, (int)ar.Value55, 0);
            if (ar.MonitorTime < teamSunSetF)
                ar.DayOrNight = 1;
            if (ar.MonitorTime < teamSunClear) ar.DayOrNight = 0;
        }

        //実時間昼夜区分(0:ontime、1:0から24時間の間に日出-日没の間, 2:0から24時間の間に日没-日出の間, 3:0から24時間の間に前日の日出-当日の日没, 4:0から24時間の間に当日の日没-夜の日没, 5:0から24時間の間に夜の日没-夜の日出)
        ar.DayOrNightRT = 0;//初期値：ontime
        teamSunRise2 = theDayTime2; teamSunSet2 = theDayTime2; teamSunClear2 = theDayTime2.AddDays(-1); teamSunSetF2 = theDayTime2.AddDays(-1);

        // Only rows under 24 hours old get a real-time class; future rows have negative spans and
        // pass this test as well.
        if (ar.CTimeSpan < new TimeSpan(24, 0, 0))
        {
    //当日
                if (ar.MonitorTime.Date.CompareTo(teamSunSet2.Date) == 0)
            {
            // Here teamSunSet2 receives the Value54 minutes and teamSunRise2 the Value55 minutes.
            // A row is 3 before midnight plus Value54, 4 before midnight plus Value55, otherwise
            // 5. With 360/1080: 03:00 gives 3, 12:00 gives 4 and 20:00 gives 5.
            ar.DayOrNightRT = 5; //0から24時間の間に夜の日没-夜の日出の間
                teamSunSet2 += new TimeSpan(0, (int)ar.Value54, 0);
            teamSunRise2 += new TimeSpan(0, (int)ar.Value55, 0);
            if (ar.MonitorTime < teamSunRise2) ar.DayOrNightRT = 4;//0から24時間の間に当日の日没-夜の日没の間
                    if (ar.MonitorTime < teamSunSet2) ar.DayOrNightRT = 3; //0から24時間の間に前日の日出-当日の日没の間
                }
            //前日
                else if (ar.MonitorTime.Date.CompareTo(teamSunClear2.Date) == 0)
            {
            // Yesterday: 1 before its Value54 time, 2 up to its Value55 time, 3 after it. With
            // 360/1080 and now 10:00, yesterday's 12:00 gives 2 and 20:00 gives 3.
            ar.DayOrNightRT = 3; //0から24時間の間に前日の日出-当日の日没の間
                teamSunClear2 += new TimeSpan(0, (int)ar.Value54, 0);
            teamSunSetF2 += new TimeSpan(0, (int)ar.Value55, 0);
            if (ar.MonitorTime < teamSunSetF2) ar.DayOrNightRT = 2; //0から24時間の間に日没-日出の間
                    if (ar.MonitorTime < teamSunClear2) ar.DayOrNightRT = 1; //0から24時間の間に日出-日没の間
                }
        }
        else
        {
        ar.DayOrNightRT = 0;//初期値：ontime
                }
        }

        #region 平均計算 

        //日出から
        try { aVDaySunRise = ars.Where(x => teamNoonSunRise + (new TimeSpan(0, (int)x.Value54, 0)) <= x.MonitorTime).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVDaySunRise = 0; }
        //24H
        try { aVSpan24Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(24, 0, 0)).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVSpan24Hour = 0; }
        //48H
        try { aVSpan48Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(48, 0, 0)).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVSpan48Hour = 0; }
        //72H
        try { aVSpan72Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(72, 0, 0)).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVSpan72Hour = 0; }
        //120H
        try { aVSpan120Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(120, 0, 0)).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVSpan120Hour = 0; }
        //168H
        try { aVSpan168Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(168, 0, 0)).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVSpan168Hour = 0; }
        //240H
        try { aVSpan240Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(240, 0, 0)).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVSpan240Hour = 0; }

        //昼間温度平均--20210103
        try { aVDayTime = ars.Where(x => x.DayOrNight == 1).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVDayTime = 0; }
        //夜間温度平均--20210103
        try { aVNightTime = ars.Where(x => x.DayOrNight == 2).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVNightTime = 0; }
        //昼夜差平均--20210103
        aVDIF = aVDayTime - aVNightTime;

        //実時間昼間温度平均--日の出から日没、前日の日没から日の出--20210107 0から24時間の間に日出-日没の間, 0から24時間の間に日没-日出の間
        try { aVDayTimeRT = ars.Where(x => x.DayOrNightRT == 4 || x.DayOrNightRT == 2).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVDayTimeRT = 0; }
        //実時間夜間温度平均--日の入りから日の出、当日の日没から夜の日出--20210107 0から24時間の間に前日の日出-当日の日没, 0から24時間の間に当日の日没-夜の日没, 0から24時間の間に夜の日没-夜の日出
        try { aVNightTimeRT = ars.Where(x => x.DayOrNightRT == 5 || x.DayOrNightRT == 3 || x.DayOrNightRT == 1).Average(x => x.Value5); } catch (System.InvalidOperationException) { aVNightTimeRT = 0; }
        //実時間昼夜差平均--20210103
        aVDIFRT = aVDayTimeRT - aVNightTimeRT;

        #endregion

        // All averages are already stored, so the array is no longer needed once the connection is
        // disposed.
        ars = null;
    }
}

    /// <summary>
    /// Opens the connection on first enumeration if it is closed, and yields the same reader object
    /// for every row. Callers must copy column values before the next row is read, as the Select
    /// projection does. Command and reader are disposed when enumeration ends; the connection stays
    /// open for the caller's using block.
    /// </summary>
    private static IEnumerable<IDataRecord> EachReader(IDbConnection connection, string query)
    {
    using (IDbCommand command = connection.CreateCommand())
    {
        command.CommandText = query;

        if (connection.State != ConnectionState.Open)
        {
            connection.Open();
        }

        using (IDataReader reader = command.ExecuteReader())
        {
            while (!reader.IsClosed && reader.Read())
            {
                yield return reader;
            }
        }
    }
}

/// <summary>
/// Column positions are fixed: 0 Id, 1 MonitorTime, 2 Value5, 3 Value54, 4 Value55. The reader
/// indexes in the constructor rely on this order. The alias lets WHERE use MonitorTime for either
/// source column.
/// </summary>
private string GetSqlString(DateTime dateBegin, DateTime dateEnd, bool isSelectRecordTime)
{
    string SqlText = "Select  Id ";

    if (isSelectRecordTime)
        SqlText += ",RecordTime As MonitorTime ";
    else
        SqlText += ",CrientTime As MonitorTime ";
    SqlText += ",Value5 "; //温度
    SqlText += ",Value54 "; //日出
    SqlText += ",Value55 "; //日没

    SqlText += " From T_Monitor ";
    // Bounds are cut to whole days, from 00:00:00 of dateBegin's day to 23:59:59 of dateEnd's day.
    // Rows slightly older than 240 hours can be fetched; the span filters exclude them from the
    // age windows.
    SqlText += " Where  (    ('" + dateBegin.ToString("yyyy-MM-dd 00:00:00") + "' <= MonitorTime)    AND ('" + dateEnd.ToString("yyyy-MM-dd 23:59:59") + "' >= MonitorTime)) ";
    // Rows are ordered by RecordTime even when CrientTime is selected; no average depends on row
    // order.
    SqlText += " Order By RecordTime Asc ";

    return SqlText;
}


}

}
