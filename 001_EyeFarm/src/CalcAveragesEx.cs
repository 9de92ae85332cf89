/*
 * Computes the same family of averages as CalcAverages for one chosen measurement column, storing
 * them in read-only instance properties instead of shared static fields. The index argument picks
 * the column, Value3, Value8, Value9 or Value10, both in GetSqlString and for the appended live
 * reading. Sunrise and sunset minutes come from Value71 and Value72 instead of Value54 and
 * Value55. The constructor queries through EachReader, copies rows into AverageEx objects, appends
 * the current reading, and classifies each row by age and day/night. It then averages ValueTemp
 * into the properties, so each instance holds an independent result set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace EyeFarm
{
    /// <summary>
    /// 平均値計算用のメジャー
    /// </summary>
    class AverageEx
    {
        /// <summary>モニタ時間</summary>
        public DateTime MonitorTime { get; set; }
        /// <summary>条件値(温度) T_Monitorの条件値1～4により条件値のカラムは差し替え</summary>
        public Single ValueTemp { get; set; }
        /// <summary>日出</summary>
        public Single ValueSunRise { get; set; }
        /// <summary>日没</summary>
        public Single ValueSunSet { get; set; }
        /// <summary>現在時間-モニタ時間</summary>
        public TimeSpan CTimeSpan { get; set; }
        /// <summary>昼夜区分</summary>
        public int DayOrNight { get; set; }
        /// <summary>昼夜区分(実時間) 0:ontime､1:0から24時間の間に日出-日没の間, 2:0から24時間の間に日没-日出の間, 3:0から24時間の間に前日の日出-当日の日没, 4:0から24時間の間に当日の日没-夜の日没, 5:0から24時間の間に夜の日没-夜の日出</summary>
        public int DayOrNightRT { get; set; }

        /// <summary>
        /// Used by the query projection, which fills every property by initializer.
        /// </summary>
        internal AverageEx()
        {
        }

        /// <summary>
        /// Used for the appended live reading; parameters map one-to-one onto the properties.
        /// </summary>
        internal AverageEx(DateTime monitorTime, Single valueTemp, Single valueSunRise, Single valueSunSet, TimeSpan CTimeSpan, int DayOrNight, int DayOrNightRT)
        {
            MonitorTime = monitorTime;
            ValueTemp = valueTemp;
            ValueSunRise = valueSunRise;
            ValueSunSet = valueSunSet;
            this.CTimeSpan = CTimeSpan;
            this.DayOrNight = DayOrNight;
            this.DayOrNightRT = DayOrNightRT;
        }
    }

    /// <summary>
    /// Results are set only inside the constructor, so each instance is a fixed snapshot taken at
    /// construction.
    /// </summary>
    public class CalcAveragesEx
{
    #region メンバー変数

    private readonly string _connectionString;
    /// <summary>
    /// "Now" for ages and day boundaries, taken from RecordTime or ClientTime of the incoming
    /// reading.
    /// </summary>
    private readonly DateTime _cullentDateTime;
    private readonly bool _isSelectRecordTime;
    /// <summary>
    /// 240 hours before now; the SQL text rounds this down to the start of that day.
    /// </summary>
    private readonly DateTime _dateBegin;
    /// <summary>
    /// Effectively no upper bound, so rows dated after now are included and get negative CTimeSpan
    /// values.
    /// </summary>
    private readonly DateTime _dateEnd;

    #endregion

    #region メンバー変数

    /// <summary>日出から平均</summary>
    public Single aVDaySunRise { get; private set; }
    /// <summary>24時間平均</summary>
    public Single aVSpan24Hour { get; private set; }
    /// <summary>48時間平均</summary>
    public Single aVSpan48Hour { get; private set; }
    /// <summary>72時間平均</summary>
    public Single aVSpan72Hour { get; private set; }
    /// <summary>120時間平均</summary>
    public Single aVSpan120Hour { get; private set; }
    /// <summary>168時間平均</summary>
    public Single aVSpan168Hour { get; private set; }
    /// <summary>240時間平均</summary>
    public Single aVSpan240Hour { get; private set; }
    /// <summary>昼間平均</summary>
    public Single aVDayTime { get; private set; }
    /// <summary>夜間平均</summary>
    public Single aVNightTime { get; private set; }
    /// <summary>昼夜差平均</summary>
    public Single aVDIF { get; private set; }
    /// <summary>実時間昼間平均</summary>
    public Single aVDayTimeRT { get; private set; }
    /// <summary>実時間夜間平均</summary>
    public Single aVNightTimeRT { get; private set; }
    /// <summary>実時間昼夜差平均</summary>
    public Single aVDIFRT { get; private set; }

    #endregion

    /// <summary>
    /// index must be 0 to 3 to select a measurement. For other values the switch adds no value
    /// column, so the column positions read as 2 to 4 no longer line up. A null recvToParam returns
    /// early and leaves every property at its default 0, since there is no explicit reset here.
    /// </summary>
    public CalcAveragesEx(string connectionString, RecvDataToSqlParam recvToParam, int index, bool isSelectRecordTime = true)
    {
        TimeSpan ts240Hour = new TimeSpan(240, 0, 0);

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
        // Example: now at 08:00 on day D gives 08:00 on day D-10, and the query starts at midnight
        // of day D-10.
        _dateBegin = _cullentDateTime - ts240Hour;
        _dateEnd = DateTime.MaxValue;

        // Midnight of the current calendar day, the base for both sunrise anchors.
        DateTime theDayTime = new DateTime(_cullentDateTime.Year, _cullentDateTime.Month, _cullentDateTime.Day, 0, 0, 0);
        //日出から
        DateTime teamNoonSunRise = theDayTime; //横ばい計算用の変数
        // Value71 is truncated to whole minutes after midnight. For example, with a value of 420
        // and a current time of 06:50, 07:00 has not passed yet, so the sunrise anchor is
        // yesterday.
        if (_cullentDateTime < (teamNoonSunRise + new TimeSpan(0, (int)recvToParam.Value71, 0))) teamNoonSunRise = teamNoonSunRise.AddDays(-1);
        //from日出(横ばい = 日出時刻)
        DateTime teamDayTimeRT = theDayTime; //昼夜計算用の変数
        // Same test as above, repeated for the DayOrNight anchor. Before sunrise, the loop's
        // "today" is the previous calendar day.
        if (_cullentDateTime < (teamDayTimeRT + new TimeSpan(0, (int)recvToParam.Value71, 0))) teamDayTimeRT = teamDayTimeRT.AddDays(-1);

        // These starting values are overwritten per row in the loop before use.
        DateTime teamSunRise = teamDayTimeRT;
        DateTime teamSunSet = teamDayTimeRT;
        DateTime teamSunClear = teamDayTimeRT.AddDays(-1);
        DateTime teamSunSetF = teamDayTimeRT.AddDays(-1);

        // This midnight is never shifted back, so the real-time tags compare against calendar
        // today and yesterday.
        DateTime theDayTime2 = new DateTime(_cullentDateTime.Year, _cullentDateTime.Month, _cullentDateTime.Day, 0, 0, 0);
        DateTime teamSunRise2 = theDayTime2;
        DateTime teamSunSet2 = theDayTime2;
        DateTime teamSunClear2 = theDayTime2.AddDays(-1);
        DateTime teamSunSetF2 = theDayTime2.AddDays(-1);

        //SQLite接続を処理する
        using (SQLiteConnection connection = new SQLiteConnection(_connectionString))
        {
            //指定された最大行数分、検索したデータを抽出する
            AverageEx[] ars = EachReader(connection, GetSqlString(_dateBegin, _dateEnd, index, _isSelectRecordTime))
                .Select(x => new AverageEx()
                {
                    MonitorTime = !x.IsDBNull(1) ? x.GetDateTime(1) : DateTime.MinValue,//モニタ時間
                    ValueTemp = !x.IsDBNull(2) ? x.GetFloat(2) : 0,//温度
                    ValueSunRise = !x.IsDBNull(3) ? x.GetFloat(3) : 0,//日出
                    ValueSunSet = !x.IsDBNull(4) ? x.GetFloat(4) : 0,//日没
                    CTimeSpan = new TimeSpan(0, 0, 0),//現在時間-モニタ時間
                    DayOrNight = 0,//昼夜区分-0夜間/1昼間
                    DayOrNightRT = 0//昼夜区分-0夜間/1昼間
                })
                .ToArray();

            //最新データの挿入
            float value = 0;
            // The live value must come from the same field GetSqlString selected for this index;
            // otherwise the appended row would mix a different measurement into the averages.
            switch (index)
            {
                case 0: value = recvToParam.Value3; break;//条件値1
                case 1: value = recvToParam.Value8; break;//条件値2
                case 2: value = recvToParam.Value9; break;//条件値3
                case 3: value = recvToParam.Value10; break;//条件値4
            }
            // Both the since-sunrise anchor and the appended row read the live sunrise and sunset
            // minutes from these two fields.
            float valueSunRise = recvToParam.Value71;//エリア１
            float valueSunSet = recvToParam.Value72;//エリア２
            if (_isSelectRecordTime)
            {
                // Appending the live row guarantees at least one row with CTimeSpan 0, so the
                // fixed-hour averages never hit the empty-sequence catch.
                Array.Resize(ref ars, ars.Length + 1);
                ars[ars.Length - 1] = new AverageEx(recvToParam.RecordTime//モニタ時間
                    , value//温度
                    , valueSunRise//日出
                    , valueSunSet//日没
                    , new TimeSpan(0, 0, 0)//現在時間-モニタ時間
                    , 0//昼夜区分-0夜間/1昼間
                    , 0//昼夜区分-0夜間/1昼間
                );
            }
            else
            {
                // Client-time variant of the same append, matching the CrientTime column selected
                // in SQL.
                Array.Resize(ref ars, ars.Length + 1);
                ars[ars.Length - 1] = new AverageEx(recvToParam.ClientTime//モニタ時間
                    , value//温度
                    , valueSunRise//日出
                    , valueSunSet//日没
                    , new TimeSpan(0, 0, 0)//現在時間-モニタ時間
                    , 0//昼夜区分-0夜間/1昼間
                    , 0//昼夜区分-0夜間/1昼間
                );
            }

            // Each row is classified against its own stored sunrise and sunset minutes, not the
            // live ones.
            foreach (var ar in ars)
            {
                //モニタ時間と現在時間との差
                ar.CTimeSpan = _cullentDateTime - ar.MonitorTime;

                //昼夜の取得
                ar.DayOrNight = 0;//初期値：ontime
                // Thresholds return to midnight of the anchor day and the day before, so one row's
                // minutes never carry into the next.
                teamSunRise = teamDayTimeRT; teamSunSet = teamDayTimeRT; teamSunClear = teamDayTimeRT.AddDays(-1); teamSunSetF = teamDayTimeRT.AddDays(-1);
                //当日
                if (ar.MonitorTime.Date.CompareTo(teamSunRise.Date) == 0)
                {
                    // Anchor day: 2 before sunrise, 3 from sunrise to sunset, 4 after sunset. The
                    // sunrise test comes last to override 3. For example, with ValueSunRise 300
                    // and ValueSunSet 1140, 04:00 gives 2, 10:00 gives 3 and 21:00 gives 4.
                    ar.DayOrNight = 4;
                    teamSunRise += new TimeSpan(0, (int)ar.ValueSunRise, 0);
                    teamSunSet += new TimeSpan(0, (int)ar.ValueSunSet, 0);
                    if (ar.MonitorTime < teamSunSet) ar.DayOrNight = 3;
                    if (ar.MonitorTime < teamSunRise) ar.DayOrNight = 2;
                }
                //前日
                else if (ar.MonitorTime.Date.CompareTo(teamSunSetF.Date) == 0)
                {
                    // Day before the anchor: 0 before sunrise, 1 in daylight, 2 after sunset. Only
                    // 1 and 2 are averaged, so 0 and 3 drop out of aVDayTime and aVNightTime.
                    ar.DayOrNight = 2;
                    teamSunClear += new TimeSpan(0, (int)ar.ValueSunRise, 0);
                    teamSunSetF += new TimeSpan(0, (int)ar.ValueSunSet, 0);
                    if (ar.MonitorTime < teamSunSetF)
                        ar.DayOrNight = 1;
                    if (ar.MonitorTime < teamSunClear) ar.DayOrNight = 0;
                }

                //実時間昼夜区分(0:ontime、1:0から24時間の間に日出-日没の間, 2:0から24時間の間に日没-日出の間, 3:0から24時間の間に前日の日出-当日の日没, 4:0から24時間の間に当日の日没-夜の日没, 5:0から24時間の間に夜の日没-夜の日出)
                ar.DayOrNightRT = 0;//初期値：ontime
                // Calendar-day thresholds for the real-time tags, rebuilt for every row.
                teamSunRise2 = theDayTime2; teamSunSet2 = theDayTime2; teamSunClear2 = theDayTime2.AddDays(-1); teamSunSetF2 = theDayTime2.AddDays(-1);

                // Rows 24 hours old or more always end with DayOrNightRT 0 and join neither
                // real-time average.
                if (ar.CTimeSpan < new TimeSpan(24, 0, 0))
                {
                    //当日
                    if (ar.MonitorTime.Date.CompareTo(teamSunSet2.Date) == 0)
                    {
                        // teamSunSet2 takes the ValueSunRise minutes and teamSunRise2 the
                        // ValueSunSet minutes. Today's rows are therefore 3 before sunrise, 4
                        // between sunrise and sunset, and 5 after sunset. With 300/1140: 04:00
                        // gives 3, 10:00 gives 4 and 21:00 gives 5.
                        ar.DayOrNightRT = 5; //0から24時間の間に夜の日没-夜の日出の間
                        teamSunSet2 += new TimeSpan(0, (int)ar.ValueSunRise, 0);
                        teamSunRise2 += new TimeSpan(0, (int)ar.ValueSunSet, 0);
                        if (ar.MonitorTime < teamSunRise2) ar.DayOrNightRT = 4;//0から24時間の間に当日の日没-夜の日没の間
                        if (ar.MonitorTime < teamSunSet2) ar.DayOrNightRT = 3; //0から24時間の間に前日の日出-当日の日没の間
                    }
                    //前日
                    else if (ar.MonitorTime.Date.CompareTo(teamSunClear2.Date) == 0)
                    {
                        // Yesterday's rows: 1 before sunrise, 2 between sunrise and sunset, 3
                        // after sunset. Daylight classes 4 and 2 form aVDayTimeRT; 5, 3 and 1 form
                        // aVNightTimeRT.
                        ar.DayOrNightRT = 3; //0から24時間の間に前日の日出-当日の日没の間
                        teamSunClear2 += new TimeSpan(0, (int)ar.ValueSunRise, 0);
                        teamSunSetF2 += new TimeSpan(0, (int)ar.ValueSunSet, 0);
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
            try { aVDaySunRise = ars.Where(x => teamNoonSunRise + (new TimeSpan(0, (int)x.ValueSunRise, 0)) <= x.MonitorTime).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVDaySunRise = 0; }
            //24H
            try { aVSpan24Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(24, 0, 0)).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVSpan24Hour = 0; }
            //48H
            try { aVSpan48Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(48, 0, 0)).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVSpan48Hour = 0; }
            //72H
            try { aVSpan72Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(72, 0, 0)).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVSpan72Hour = 0; }
            //120H
            try { aVSpan120Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(120, 0, 0)).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVSpan120Hour = 0; }
            //168H
            try { aVSpan168Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(168, 0, 0)).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVSpan168Hour = 0; }
            //240H
            try { aVSpan240Hour = ars.Where(x => x.CTimeSpan < new TimeSpan(240, 0, 0)).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVSpan240Hour = 0; }

            //昼間温度平均--20210103
            try { aVDayTime = ars.Where(x => x.DayOrNight == 1).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVDayTime = 0; }
            //夜間温度平均--20210103
            try { aVNightTime = ars.Where(x => x.DayOrNight == 2).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVNightTime = 0; }
            //昼夜差平均--20210103
            aVDIF = aVDayTime - aVNightTime;

            //実時間昼間温度平均--日の出から日没、前日の日没から日の出--20210107 0から24時間の間に日出-日没の間, 0から24時間の間に日没-日出の間
            try { aVDayTimeRT = ars.Where(x => x.DayOrNightRT == 4 || x.DayOrNightRT == 2).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVDayTimeRT = 0; }
            //実時間夜間温度平均--日の入りから日の出、当日の日没から夜の日出--20210107 0から24時間の間に前日の日出-当日の日没, 0から24時間の間に当日の日没-夜の日没, 0から24時間の間に夜の日没-夜の日出
            try { aVNightTimeRT = ars.Where(x => x.DayOrNightRT == 5 || x.DayOrNightRT == 3 || x.DayOrNightRT == 1).Average(x => x.ValueTemp); } catch (System.InvalidOperationException) { aVNightTimeRT = 0; }
            //実時間昼夜差平均--20210103
            aVDIFRT = aVDayTimeRT - aVNightTimeRT;

            #endregion

            // Every property is assigned by this point; the array is released while the connection
            // is still open.
            ars = null;
        }
    }

    /// <summary>
    /// Lazy row source: nothing runs until enumeration, and the connection opens only then if it is
    /// closed. The same reader is yielded for each row, so values must be copied before moving on.
    /// Disposal of command and reader happens when the enumeration completes.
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
    /// The select list is Id, MonitorTime, the measurement column for index, Value71 and Value72,
    /// at positions 0 to 4 read by the constructor.
    /// </summary>
    private string GetSqlString(DateTime dateBegin, DateTime dateEnd, int index, bool isSelectRecordTime)
    {
        string SqlText = "Select  Id ";
        if (isSelectRecordTime)
            SqlText += ",RecordTime As MonitorTime ";
        else
            SqlText += ",CrientTime As MonitorTime ";
        // Fragments have no trailing space, but each next fragment starts with a comma or space,
        // so the SQL stays well formed.
        switch (index)
        {
            case 0:
                SqlText += ",Value3"; //条件値1
                break;
            case 1:
                SqlText += ",Value8"; //条件値2
                break;
            case 2:
                SqlText += ",Value9"; //条件値3
                break;
            case 3:
                SqlText += ",Value10"; //条件値4
                break;
        }
        SqlText += ",Value71"; //エリア1--20210304
        SqlText += ",Value72"; //エリア2--20210304

        SqlText += " From T_Monitor ";
        // Date bounds are inserted as quoted text in yyyy-MM-dd HH:mm:ss form, with the time
        // forced to the start of dateBegin's day and the end of dateEnd's day.
        SqlText += " Where  (    ('" + dateBegin.ToString("yyyy-MM-dd 00:00:00") + "' <= MonitorTime)    AND ('" + dateEnd.ToString("yyyy-MM-dd 23:59:59") + "' >= MonitorTime)) ";
        // Ordered by RecordTime whichever column is aliased as MonitorTime; the averages ignore
        // order.
        SqlText += " Order By RecordTime Asc ";

        return SqlText;
    }
    }
}
