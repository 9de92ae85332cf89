/*
 * Computes sunrise, solar culmination and sunset times for one of 49 numbered Japanese cities on a
 * given month and day, from built-in tables rather than an astronomical formula. getRiseSet checks
 * the date and city, takes base minutes-since-midnight for that date from timeAtDate via getTokyo,
 * and looks up the city's coordinates in longiLati. getAssistM, getAssistN and getSmallN each
 * interpolate linearly in their own table (longitude, latitude, half the base day length),
 * clamping to the end rows outside the table's range. The longitude term shifts all three times
 * alike; the latitude term times the day-length factor moves rise and set in opposite directions.
 * All tables are static, read-only after initialisation, and searched linearly, so no call order
 * is required.
 */
using System.Collections.Generic;

namespace EyeFarm
{
    // 日没・日の出の時刻を計算するプログラム
    public class SunRiseSet
    {
        /// <summary>
        /// The ordinal of each member, from Naha = 0 to Nemuro = 48, equals the city number of the
        /// matching row in longiLati, so casting an Area to int gives a value getRiseSet accepts;
        /// inserting or reordering members breaks that match unless longiLati is renumbered in
        /// step.
        /// </summary>
        public enum Area{ Naha , Nagasaki , Saga , Fukuoka , Kagoshima , Kumamoto , Miyazaki , Oita ,
            Matsuyama , Kochi , Takamatsu , Tokushima , Yamaguchi , Hiroshima , Matsue , Okayama , Tottori , Wakayama , 
            Kobe, Osaka , Kyoto, Nara , Otsu , Fukui ,
            Tsu , Kanazawa , Gifu , Nagoya , Toyama , Nagano , Shizuoka ,
            Kofu , Nigata , Maebashi , Yokohama , Saitama , Tokyo , Utsunomiya , Akita , Chiba ,
            Yamagata , Fukushima , Mito , Aomori , Sendai , Morioka , Ogasawara , Sapporo , Nemuro };

        /// <summary>
        /// Pairs each Area with its Japanese display label, in the same order as the enum; it is an
        /// array of pairs, not a dictionary, so finding a label takes a scan or an index equal to
        /// the enum ordinal.
        /// </summary>
        public static KeyValuePair<Area, string>[] AreaDisplayName = new KeyValuePair<Area, string>[]
        { new KeyValuePair<Area, string>(Area.Naha , "那覇"), new KeyValuePair<Area, string>(Area.Nagasaki, "長崎"),
            new KeyValuePair<Area, string>(Area.Saga, "佐賀"), new KeyValuePair<Area, string>(Area.Fukuoka , "福岡"),
        new KeyValuePair<Area, string>(Area.Kagoshima , "鹿児島"), new KeyValuePair<Area, string>(Area.Kumamoto, "熊本") ,new KeyValuePair<Area, string>(Area.Miyazaki , "宮崎"),
            new KeyValuePair<Area, string>( Area.Oita, "大分"), new KeyValuePair<Area, string>(Area.Matsuyama, "松山"),
        new KeyValuePair<Area, string>(Area.Kochi, "高知"), new KeyValuePair<Area, string>(Area.Takamatsu, "高松"), new KeyValuePair<Area, string>(Area.Tokushima , "徳島") ,
            new KeyValuePair<Area, string>(Area.Yamaguchi , "山口") , new KeyValuePair<Area, string>(Area.Hiroshima , "広島" ) , new KeyValuePair<Area, string>(Area.Matsue , "松江" ),
        new KeyValuePair<Area, string>(Area.Okayama , "岡山" ) , new KeyValuePair<Area, string>(Area.Tottori , "鳥取"),new KeyValuePair<Area, string>(Area.Wakayama , "和歌山" ),
            new KeyValuePair<Area, string>(Area.Kobe , "神戸") , new KeyValuePair<Area, string>(Area.Osaka , "大阪") , new KeyValuePair<Area, string>(Area.Kyoto , "京都" ),
        new KeyValuePair<Area, string>(Area.Nara , "奈良" ) , new KeyValuePair<Area, string>(Area.Otsu , "大津" ) , new KeyValuePair<Area, string>(Area.Fukui , "福井" ),
            new KeyValuePair<Area, string>(Area.Tsu , "津" ) , new KeyValuePair<Area, string>(Area.Kanazawa , "金沢"), new KeyValuePair<Area, string>(Area.Gifu , "岐阜" ),
            new KeyValuePair<Area, string>(Area.Nagoya , "名古屋" ), new KeyValuePair<Area, string>(Area.Toyama , "富山"), new KeyValuePair<Area, string>(Area.Nagano , "長野" ),
            new KeyValuePair<Area, string>(Area.Shizuoka , "静岡"), new KeyValuePair<Area, string>(Area.Kofu , "甲府" ),new KeyValuePair<Area, string>(Area.Nigata , "新潟" ),new KeyValuePair<Area, string>(Area.Maebashi , "前橋" ),new KeyValuePair<Area, string>(Area.Yokohama , "横浜" ),new KeyValuePair<Area, string>(Area.Saitama , "埼玉" ),new KeyValuePair<Area, string>(Area.Tokyo , "東京" ),new KeyValuePair<Area, string>(Area.Utsunomiya , "宇都宮" ),new KeyValuePair<Area, string>(Area.Akita , "秋田" ),new KeyValuePair<Area, string>(Area.Chiba , "千葉" ),new KeyValuePair<Area, string>(Area.Yamagata , "山形" ),new KeyValuePair<Area, string>(Area.Fukushima , "福島" ),new KeyValuePair<Area, string>(Area.Mito , "水戸" ),new KeyValuePair<Area, string>(Area.Aomori , "青森" ),new KeyValuePair<Area, string>(Area.Sendai , "仙台" ),new KeyValuePair<Area, string>(Area.Morioka , "盛岡" ),new KeyValuePair<Area, string>(Area.Ogasawara , "小笠原" ),new KeyValuePair<Area, string>(Area.Sapporo , "札幌" ),new KeyValuePair<Area, string>(Area.Nemuro , "根室" )};

        /// <summary>
        /// Public result of getRiseSet, holding clock hours and minutes for the three events; an
        /// all-zero value is what getRiseSet returns for an invalid date or city.
        /// </summary>
        public struct RiseSetTime
        {
            /// <summary>
            /// Hour and minute come from getHourMinute splitting a minute count, so the minute is 0
            /// to 59 while the hour is whatever the count divided by 60 gives.
            /// </summary>
            public int riseH;
            public int riseM;
            /// <summary>
            /// Culmination gets only the longitude correction, never the latitude or shift terms.
            /// </summary>
            public int culminationH;
            public int culminationM;
            /// <summary>
            /// Sunset hour and minute after corrections and the caller's shiftSet.
            /// </summary>
            public int setH;
            public int setM;

            /// <summary>
            /// Copies the six values as given, with no range checks.
            /// </summary>
            public RiseSetTime(int _riseH, int _riseM, int _culminationH, int _culminationM, int _setH, int _setM)
            {
                this.riseH = _riseH;
                this.riseM = _riseM;
                this.culminationH = _culminationH;
                this.culminationM = _culminationM;
                this.setH = _setH;
                this.setM = _setM;
            }
        }

        /// <summary>
        /// One row of the base date table: month, day, and the rise, culmination and set times as
        /// hour and minute.
        /// </summary>
        public struct RiseSetTimeAtDate
        {
            /// <summary>
            /// Month 1 to 12 and day within the month; getTokyo matches a request against both.
            /// </summary>
            public int month;
            public int day;
            /// <summary>
            /// Stored as int although the constructor takes bytes, so each table literal must fit
            /// in 0 to 255.
            /// </summary>
            public int riseH;
            public int riseM;
            public int culminationH;
            public int culminationM;
            public int setH;
            public int setM;

            /// <summary>
            /// Month and day are int but the time parts are byte; the byte values widen to the int
            /// fields.
            /// </summary>
            public RiseSetTimeAtDate( int _month, int _day, byte _riseH, byte _riseM, byte _culminationH, byte _culminationM ,
                 byte _setH , byte _setM ) 
            {
                this.month = _month;
                this.day = _day;
                this.riseH = _riseH;
                this.riseM = _riseM;
                this.culminationH = _culminationH;
                this.culminationM = _culminationM;
                this.setH = _setH;
                this.setM = _setM;
            }
        }

       /// <summary>
       /// Intermediate form of the three times as minutes since midnight, e.g. 6:51 is 411;
       /// getTokyo produces it and getRiseSet adds corrections to it.
       /// </summary>
       public struct RiseSetMinute
        {
            /// <summary>
            /// Rise in minutes; getTokyo leaves it 0 when no table row matches the date.
            /// </summary>
            public int rise;
            public int culmination;
            public int set;

            /// <summary>
            /// Stores the three minute counts unchanged.
            /// </summary>
            public RiseSetMinute(int _rise, int _culmination, int _set)
            {
                this.rise = _rise;
                this.culmination = _culmination;
                this.set = _set;
            }
        }

       /// <summary>
       /// Decodes the int sign field of DiffLongi: only the value 1 (Minus) makes
       /// getSerialMinuteSigned negate; any other value leaves the result positive.
       /// </summary>
       private enum Sign
        {
            Plus = 0,
            Minus = 1
        }

        /// <summary>
        /// One city's position in whole degrees and arc minutes; getAssistM and getAssistN turn
        /// each pair into decimal degrees as deg + minute / 60.
        /// </summary>
        private struct LongitudeLatitude//方角　東経・北緯
        {
            /// <summary>
            /// City number used as the lookup key by isValidCity and getLongiLati; it is compared,
            /// not used as a list index.
            /// </summary>
            public int city;
            /// <summary>
            /// Degrees and arc minutes of longitude, fed to getAssistM.
            /// </summary>
            public int longiDeg;
            public int longiMinute;
            /// <summary>
            /// Degrees and arc minutes of latitude, fed to getAssistN.
            /// </summary>
            public int latiDeg;
            public int latiMinute;

            public LongitudeLatitude(int _city, int _longiDeg, int _longiMinute, int _latiDeg, int _latiMinute)
            {
                this.city = _city;
                this.longiDeg = _longiDeg;
                this.longiMinute = _longiMinute;
                this.latiDeg = _latiDeg;
                this.latiMinute = _latiMinute;
            }
        }

        /// <summary>
        /// One row of the longitude correction table: a whole degree and a time offset held as a
        /// sign flag plus hours and minutes.
        /// </summary>
        private struct DiffLongi//経度による日差
        {
            /// <summary>
            /// Whole degree of longitude; rows must be ascending with a step of one for the
            /// interpolation in getAssistM to find a bracket.
            /// </summary>
            public int longi;
            /// <summary>
            /// 0 for a positive offset, 1 (Sign.Minus) for a negative one, interpreted by
            /// getSerialMinuteSigned.
            /// </summary>
            public int sign;
            /// <summary>
            /// Offset magnitude as hours and minutes, e.g. diffH 1 and diffM 19 is 79 minutes.
            /// </summary>
            public int diffH;
            public int diffM;

            public DiffLongi(int _longi, int _sign, int _diffH, int _diffM)
            {
                this.longi = _longi;
                this.sign = _sign;
                this.diffH = _diffH;
                this.diffM = _diffM;
            }
        }

        /// <summary>
        /// One row of the latitude table: a whole degree and a signed minute value that getRiseSet
        /// scales by the day-length factor before applying.
        /// </summary>
        private struct DiffLati//緯度による日差
        {
            /// <summary>
            /// Whole degree of latitude; getAssistN expects rows in ascending order.
            /// </summary>
            public int lati;
            /// <summary>
            /// Signed minutes at that latitude, negative below 36 degrees and positive from 36 up
            /// in this table.
            /// </summary>
            public int minute;

            public DiffLati(int _lati, int _minute)
            {
                this.lati = _lati;
                this.minute = _minute;
            }
        }

        /// <summary>
        /// One row of the day-length table: a length given as hours and minutes and the factor for
        /// it.
        /// </summary>
        private struct DuringDay//昼の長さによる日差
        {
            /// <summary>
            /// Hour and minute of the length; getSmallN turns them into a minute count with
            /// getSerialMinute.
            /// </summary>
            public int hour;
            public int minute;
            /// <summary>
            /// Factor by which getRiseSet multiplies the latitude minutes.
            /// </summary>
            public double diff;

            public DuringDay(int _hour, int _minute, double _diff)
            {
                this.hour = _hour;
                this.minute = _minute;
                this.diff = _diff;
            }
        }

        /// <summary>
        /// Hour and minute pair produced by getHourMinute for filling RiseSetTime.
        /// </summary>
        private struct HourMinute
        {
            public int hour;
            public int minute;

            public HourMinute(int _hour, int _minute)
            {
                this.hour = _hour;
                this.minute = _minute;
            }
        }

        /// <summary>
        /// Base times per calendar date, one row per month and day in calendar order including 29
        /// February; getTokyo returns the first row whose month and day match, so a duplicated date
        /// would leave the later row unused.
        /// </summary>
        private static List<RiseSetTimeAtDate> timeAtDate = new List<RiseSetTimeAtDate>()
        {
            new RiseSetTimeAtDate(1, 1, 6, 51, 11, 45, 16, 39),
            new RiseSetTimeAtDate(1, 2, 6, 51, 11, 45, 16, 39),
            new RiseSetTimeAtDate(1, 3, 6, 51, 11, 45, 16, 40),
            new RiseSetTimeAtDate(1, 4, 6, 51, 11, 46, 16, 41),
            new RiseSetTimeAtDate(1, 5, 6, 51, 11, 46, 16, 42),
            new RiseSetTimeAtDate(1, 6, 6, 51, 11, 47, 16, 43),
            new RiseSetTimeAtDate(1, 7, 6, 51, 11, 47, 16, 44),
            new RiseSetTimeAtDate(1, 8, 6, 51, 11, 48, 16, 44),
            new RiseSetTimeAtDate(1, 9, 6, 51, 11, 48, 16, 45),
            new RiseSetTimeAtDate(1, 10, 6, 51, 11, 48, 16, 46),
            new RiseSetTimeAtDate(1, 11, 6, 51, 11, 49, 16, 47),
            new RiseSetTimeAtDate(1, 12, 6, 51, 11, 49, 16, 48),
            new RiseSetTimeAtDate(1, 13, 6, 51, 11, 50, 16, 49),
            new RiseSetTimeAtDate(1, 14, 6, 50, 11, 50, 16, 50),
            new RiseSetTimeAtDate(1, 15, 6, 50, 11, 50, 16, 51),
            new RiseSetTimeAtDate(1, 16, 6, 50, 11, 51, 16, 52),
            new RiseSetTimeAtDate(1, 17, 6, 49, 11, 51, 16, 53),
            new RiseSetTimeAtDate(1, 18, 6, 49, 11, 51, 16, 54),
            new RiseSetTimeAtDate(1, 19, 6, 49, 11, 52, 16, 55),
            new RiseSetTimeAtDate(1, 20, 6, 48, 11, 52, 16, 56),
            new RiseSetTimeAtDate(1, 21, 6, 48, 11, 52, 16, 57),
            new RiseSetTimeAtDate(1, 22, 6, 47, 11, 53, 16, 58),
            new RiseSetTimeAtDate(1, 23, 6, 47, 11, 53, 16, 59),
            new RiseSetTimeAtDate(1, 24, 6, 46, 11, 53, 17, 0),
            new RiseSetTimeAtDate(1, 25, 6, 46, 11, 53, 17, 1),
            new RiseSetTimeAtDate(1, 26, 6, 45, 11, 54, 17, 2),
            new RiseSetTimeAtDate(1, 27, 6, 45, 11, 54, 17, 3),
            new RiseSetTimeAtDate(1, 28, 6, 44, 11, 54, 17, 4),
            new RiseSetTimeAtDate(1, 29, 6, 43, 11, 54, 17, 5),
            new RiseSetTimeAtDate(1, 30, 6, 43, 11, 54, 17, 6),
            new RiseSetTimeAtDate(1, 31, 6, 42, 11, 54, 17, 7),
            new RiseSetTimeAtDate(2, 1, 6, 41, 11, 55, 17, 8),
            new RiseSetTimeAtDate(2, 2, 6, 40, 11, 55, 17, 9),
            new RiseSetTimeAtDate(2, 3, 6, 40, 11, 55, 17, 10),
            new RiseSetTimeAtDate(2, 4, 6, 39, 11, 55, 17, 11),
            new RiseSetTimeAtDate(2, 5, 6, 38, 11, 55, 17, 13),
            new RiseSetTimeAtDate(2, 6, 6, 37, 11, 55, 17, 14),
            new RiseSetTimeAtDate(2, 7, 6, 36, 11, 55, 17, 15),
            new RiseSetTimeAtDate(2, 8, 6, 35, 11, 55, 17, 16),
            new RiseSetTimeAtDate(2, 9, 6, 34, 11, 55, 17, 17),
            new RiseSetTimeAtDate(2, 10, 6, 33, 11, 55, 17, 18),
            new RiseSetTimeAtDate(2, 11, 6, 32, 11, 55, 17, 19),
            new RiseSetTimeAtDate(2, 12, 6, 31, 11, 55, 17, 20),
            new RiseSetTimeAtDate(2, 13, 6, 30, 11, 55, 17, 21),
            new RiseSetTimeAtDate(2, 14, 6, 29, 11, 55, 17, 22),
            new RiseSetTimeAtDate(2, 15, 6, 28, 11, 55, 17, 23),
            new RiseSetTimeAtDate(2, 16, 6, 27, 11, 55, 17, 24),
            new RiseSetTimeAtDate(2, 17, 6, 26, 11, 55, 17, 25),
            new RiseSetTimeAtDate(2, 18, 6, 25, 11, 55, 17, 26),
            new RiseSetTimeAtDate(2, 19, 6, 24, 11, 55, 17, 27),
            new RiseSetTimeAtDate(2, 20, 6, 22, 11, 55, 17, 28),
            new RiseSetTimeAtDate(2, 21, 6, 21, 11, 55, 17, 29),
            new RiseSetTimeAtDate(2, 22, 6, 20, 11, 55, 17, 29),
            new RiseSetTimeAtDate(2, 23, 6, 19, 11, 54, 17, 30),
            new RiseSetTimeAtDate(2, 24, 6, 18, 11, 54, 17, 31),
            new RiseSetTimeAtDate(2, 25, 6, 16, 11, 54, 17, 32),
            new RiseSetTimeAtDate(2, 26, 6, 15, 11, 54, 17, 33),
            new RiseSetTimeAtDate(2, 27, 6, 14, 11, 54, 17, 34),
            new RiseSetTimeAtDate(2, 28, 6, 13, 11, 54, 17, 35),
            new RiseSetTimeAtDate(2, 29, 6, 12, 11, 54, 17, 35),
            new RiseSetTimeAtDate(3, 1, 6, 11, 11, 53, 17, 36),
            new RiseSetTimeAtDate(3, 2, 6, 10, 11, 53, 17, 37),
            new RiseSetTimeAtDate(3, 3, 6, 9, 11, 53, 17, 38),
            new RiseSetTimeAtDate(3, 4, 6, 7, 11, 53, 17, 39),
            new RiseSetTimeAtDate(3, 5, 6, 6, 11, 53, 17, 40),
            new RiseSetTimeAtDate(3, 6, 6, 5, 11, 52, 17, 41),
            new RiseSetTimeAtDate(3, 7, 6, 3, 11, 52, 17, 41),
            new RiseSetTimeAtDate(3, 8, 6, 2, 11, 52, 17, 42),
            new RiseSetTimeAtDate(3, 9, 6, 1, 11, 52, 17, 43),
            new RiseSetTimeAtDate(3, 10, 5, 59, 11, 51, 17, 44),
            new RiseSetTimeAtDate(3, 11, 5, 58, 11, 51, 17, 45),
            new RiseSetTimeAtDate(3, 12, 5, 56, 11, 51, 17, 46),
            new RiseSetTimeAtDate(3, 13, 5, 55, 11, 51, 17, 47),
            new RiseSetTimeAtDate(3, 14, 5, 54, 11, 50, 17, 47),
            new RiseSetTimeAtDate(3, 15, 5, 52, 11, 50, 17, 48),
            new RiseSetTimeAtDate(3, 16, 5, 51, 11, 50, 17, 49),
            new RiseSetTimeAtDate(3, 17, 5, 49, 11, 49, 17, 50),
            new RiseSetTimeAtDate(3, 18, 5, 48, 11, 49, 17, 51),
            new RiseSetTimeAtDate(3, 19, 5, 47, 11, 49, 17, 52),
            new RiseSetTimeAtDate(3, 20, 5, 45, 11, 49, 17, 53),
            new RiseSetTimeAtDate(3, 21, 5, 44, 11, 48, 17, 53),
            new RiseSetTimeAtDate(3, 22, 5, 42, 11, 48, 17, 54),
            new RiseSetTimeAtDate(3, 23, 5, 41, 11, 48, 17, 55),
            new RiseSetTimeAtDate(3, 24, 5, 39, 11, 47, 17, 56),
            new RiseSetTimeAtDate(3, 25, 5, 38, 11, 47, 17, 57),
            new RiseSetTimeAtDate(3, 26, 5, 37, 11, 47, 17, 58),
            new RiseSetTimeAtDate(3, 27, 5, 35, 11, 46, 17, 58),
            new RiseSetTimeAtDate(3, 28, 5, 34, 11, 46, 17, 59),
            new RiseSetTimeAtDate(3, 29, 5, 32, 11, 46, 18, 0),
            new RiseSetTimeAtDate(3, 30, 5, 31, 11, 46, 18, 1),
            new RiseSetTimeAtDate(3, 31, 5, 29, 11, 45, 18, 2),
            new RiseSetTimeAtDate(4, 1, 5, 28, 11, 45, 18, 2),
            new RiseSetTimeAtDate(4, 2, 5, 27, 11, 45, 18, 3),
            new RiseSetTimeAtDate(4, 3, 5, 25, 11, 44, 18, 4),
            new RiseSetTimeAtDate(4, 4, 5, 24, 11, 44, 18, 5),
            new RiseSetTimeAtDate(4, 5, 5, 22, 11, 44, 18, 6),
            new RiseSetTimeAtDate(4, 6, 5, 21, 11, 43, 18, 7),
            new RiseSetTimeAtDate(4, 7, 5, 20, 11, 43, 18, 7),
            new RiseSetTimeAtDate(4, 8, 5, 18, 11, 43, 18, 8),
            new RiseSetTimeAtDate(4, 9, 5, 17, 11, 43, 18, 9),
            new RiseSetTimeAtDate(4, 10, 5, 15, 11, 42, 18, 10),
            new RiseSetTimeAtDate(4, 11, 5, 14, 11, 42, 18, 11),
            new RiseSetTimeAtDate(4, 12, 5, 13, 11, 42, 18, 12),
            new RiseSetTimeAtDate(4, 13, 5, 11, 11, 42, 18, 12),
            new RiseSetTimeAtDate(4, 14, 5, 10, 11, 41, 18, 13),
            new RiseSetTimeAtDate(4, 15, 5, 9, 11, 41, 18, 14),
            new RiseSetTimeAtDate(4, 16, 5, 7, 11, 41, 18, 15),
            new RiseSetTimeAtDate(4, 17, 5, 6, 11, 41, 18, 16),
            new RiseSetTimeAtDate(4, 18, 5, 5, 11, 40, 18, 17),
            new RiseSetTimeAtDate(4, 19, 5, 4, 11, 40, 18, 17),
            new RiseSetTimeAtDate(4, 20, 5, 2, 11, 40, 18, 18),
            new RiseSetTimeAtDate(4, 21, 5, 1, 11, 40, 18, 19),
            new RiseSetTimeAtDate(4, 22, 5, 0, 11, 40, 18, 20),
            new RiseSetTimeAtDate(4, 23, 4, 59, 11, 39, 18, 21),
            new RiseSetTimeAtDate(4, 24, 4, 57, 11, 39, 18, 22),
            new RiseSetTimeAtDate(4, 25, 4, 56, 11, 39, 18, 22),
            new RiseSetTimeAtDate(4, 26, 4, 55, 11, 39, 18, 23),
            new RiseSetTimeAtDate(4, 27, 4, 54, 11, 39, 18, 24),
            new RiseSetTimeAtDate(4, 28, 4, 53, 11, 39, 18, 25),
            new RiseSetTimeAtDate(4, 29, 4, 52, 11, 38, 18, 26),
            new RiseSetTimeAtDate(4, 30, 4, 50, 11, 38, 18, 27),
            new RiseSetTimeAtDate(5, 1, 4, 49, 11, 38, 18, 27),
            new RiseSetTimeAtDate(5, 2, 4, 48, 11, 38, 18, 28),
            new RiseSetTimeAtDate(5, 3, 4, 47, 11, 38, 18, 29),
            new RiseSetTimeAtDate(5, 4, 4, 46, 11, 38, 18, 30),
            new RiseSetTimeAtDate(5, 5, 4, 45, 11, 38, 18, 31),
            new RiseSetTimeAtDate(5, 6, 4, 44, 11, 38, 18, 32),
            new RiseSetTimeAtDate(5, 7, 4, 43, 11, 38, 18, 32),
            new RiseSetTimeAtDate(5, 8, 4, 42, 11, 38, 18, 33),
            new RiseSetTimeAtDate(5, 9, 4, 41, 11, 37, 18, 34),
            new RiseSetTimeAtDate(5, 10, 4, 40, 11, 37, 18, 35),
            new RiseSetTimeAtDate(5, 11, 4, 40, 11, 37, 18, 36),
            new RiseSetTimeAtDate(5, 12, 4, 39, 11, 37, 18, 37),
            new RiseSetTimeAtDate(5, 13, 4, 38, 11, 37, 18, 37),
            new RiseSetTimeAtDate(5, 14, 4, 37, 11, 37, 18, 38),
            new RiseSetTimeAtDate(5, 15, 4, 36, 11, 37, 18, 39),
            new RiseSetTimeAtDate(5, 16, 4, 35, 11, 37, 18, 40),
            new RiseSetTimeAtDate(5, 17, 4, 35, 11, 37, 18, 41),
            new RiseSetTimeAtDate(5, 18, 4, 34, 11, 37, 18, 41),
            new RiseSetTimeAtDate(5, 19, 4, 33, 11, 37, 18, 42),
            new RiseSetTimeAtDate(5, 20, 4, 33, 11, 38, 18, 43),
            new RiseSetTimeAtDate(5, 21, 4, 32, 11, 38, 18, 44),
            new RiseSetTimeAtDate(5, 22, 4, 31, 11, 38, 18, 44),
            new RiseSetTimeAtDate(5, 23, 4, 31, 11, 38, 18, 45),
            new RiseSetTimeAtDate(5, 24, 4, 30, 11, 38, 18, 46),
            new RiseSetTimeAtDate(5, 25, 4, 30, 11, 38, 18, 47),
            new RiseSetTimeAtDate(5, 26, 4, 29, 11, 38, 18, 47),
            new RiseSetTimeAtDate(5, 27, 4, 29, 11, 38, 18, 48),
            new RiseSetTimeAtDate(5, 28, 4, 28, 11, 38, 18, 49),
            new RiseSetTimeAtDate(5, 29, 4, 28, 11, 38, 18, 49),
            new RiseSetTimeAtDate(5, 30, 4, 27, 11, 39, 18, 50),
            new RiseSetTimeAtDate(5, 31, 4, 27, 11, 39, 18, 51),
            new RiseSetTimeAtDate(6, 1, 4, 27, 11, 39, 18, 51),
            new RiseSetTimeAtDate(6, 2, 4, 26, 11, 39, 18, 52),
            new RiseSetTimeAtDate(6, 3, 4, 26, 11, 39, 18, 53),
            new RiseSetTimeAtDate(6, 4, 4, 26, 11, 39, 18, 53),
            new RiseSetTimeAtDate(6, 5, 4, 25, 11, 39, 18, 54),
            new RiseSetTimeAtDate(6, 6, 4, 25, 11, 40, 18, 54),
            new RiseSetTimeAtDate(6, 7, 4, 25, 11, 40, 18, 55),
            new RiseSetTimeAtDate(6, 8, 4, 25, 11, 40, 18, 55),
            new RiseSetTimeAtDate(6, 9, 4, 25, 11, 40, 18, 56),
            new RiseSetTimeAtDate(6, 10, 4, 25, 11, 40, 18, 56),
            new RiseSetTimeAtDate(6, 11, 4, 25, 11, 41, 18, 57),
            new RiseSetTimeAtDate(6, 12, 4, 25, 11, 41, 18, 57),
            new RiseSetTimeAtDate(6, 13, 4, 25, 11, 41, 18, 58),
            new RiseSetTimeAtDate(6, 14, 4, 25, 11, 41, 18, 58),
            new RiseSetTimeAtDate(6, 15, 4, 25, 11, 41, 18, 58),
            new RiseSetTimeAtDate(6, 16, 4, 25, 11, 42, 18, 59),
            new RiseSetTimeAtDate(6, 17, 4, 25, 11, 42, 18, 59),
            new RiseSetTimeAtDate(6, 18, 4, 25, 11, 42, 18, 59),
            new RiseSetTimeAtDate(6, 19, 4, 25, 11, 42, 19, 0),
            new RiseSetTimeAtDate(6, 20, 4, 25, 11, 43, 19, 0),
            new RiseSetTimeAtDate(6, 21, 4, 25, 11, 43, 19, 0),
            new RiseSetTimeAtDate(6, 22, 4, 26, 11, 43, 19, 0),
            new RiseSetTimeAtDate(6, 23, 4, 26, 11, 43, 19, 0),
            new RiseSetTimeAtDate(6, 24, 4, 26, 11, 43, 19, 1),
            new RiseSetTimeAtDate(6, 25, 4, 26, 11, 44, 19, 1),
            new RiseSetTimeAtDate(6, 26, 4, 27, 11, 44, 19, 1),
            new RiseSetTimeAtDate(6, 27, 4, 27, 11, 44, 19, 1),
            new RiseSetTimeAtDate(6, 28, 4, 27, 11, 44, 19, 1),
            new RiseSetTimeAtDate(6, 29, 4, 28, 11, 44, 19, 1),
            new RiseSetTimeAtDate(6, 30, 4, 28, 11, 45, 19, 1),
            new RiseSetTimeAtDate(7, 1, 4, 29, 11, 45, 19, 1),
            new RiseSetTimeAtDate(7, 2, 4, 29, 11, 45, 19, 1),
            new RiseSetTimeAtDate(7, 3, 4, 30, 11, 45, 19, 1),
            new RiseSetTimeAtDate(7, 4, 4, 30, 11, 45, 19, 1),
            new RiseSetTimeAtDate(7, 5, 4, 31, 11, 46, 19, 0),
            new RiseSetTimeAtDate(7, 6, 4, 31, 11, 46, 19, 0),
            new RiseSetTimeAtDate(7, 7, 4, 32, 11, 46, 19, 0),
            new RiseSetTimeAtDate(7, 8, 4, 32, 11, 46, 19, 0),
            new RiseSetTimeAtDate(7, 9, 4, 33, 11, 46, 18, 59),
            new RiseSetTimeAtDate(7, 10, 4, 33, 11, 46, 18, 59),
            new RiseSetTimeAtDate(7, 11, 4, 34, 11, 47, 18, 59),
            new RiseSetTimeAtDate(7, 12, 4, 35, 11, 47, 18, 58),
            new RiseSetTimeAtDate(7, 13, 4, 35, 11, 47, 18, 58),
            new RiseSetTimeAtDate(7, 14, 4, 36, 11, 47, 18, 58),
            new RiseSetTimeAtDate(7, 15, 4, 36, 11, 47, 18, 57),
            new RiseSetTimeAtDate(7, 16, 4, 37, 11, 47, 18, 57),
            new RiseSetTimeAtDate(7, 17, 4, 38, 11, 47, 18, 56),
            new RiseSetTimeAtDate(7, 18, 4, 38, 11, 47, 18, 56),
            new RiseSetTimeAtDate(7, 19, 4, 39, 11, 47, 18, 55),
            new RiseSetTimeAtDate(7, 20, 4, 40, 11, 47, 18, 55),
            new RiseSetTimeAtDate(7, 21, 4, 41, 11, 47, 18, 54),
            new RiseSetTimeAtDate(7, 22, 4, 41, 11, 47, 18, 53),
            new RiseSetTimeAtDate(7, 23, 4, 42, 11, 48, 18, 53),
            new RiseSetTimeAtDate(7, 24, 4, 43, 11, 48, 18, 52),
            new RiseSetTimeAtDate(7, 25, 4, 43, 11, 48, 18, 51),
            new RiseSetTimeAtDate(7, 26, 4, 44, 11, 48, 18, 50),
            new RiseSetTimeAtDate(7, 27, 4, 45, 11, 48, 18, 50),
            new RiseSetTimeAtDate(7, 28, 4, 46, 11, 48, 18, 49),
            new RiseSetTimeAtDate(7, 29, 4, 46, 11, 47, 18, 48),
            new RiseSetTimeAtDate(7, 30, 4, 47, 11, 47, 18, 47),
            new RiseSetTimeAtDate(7, 31, 4, 48, 11, 47, 18, 46),
            new RiseSetTimeAtDate(8, 1, 4, 49, 11, 47, 18, 46),
            new RiseSetTimeAtDate(8, 2, 4, 49, 11, 47, 18, 45),
            new RiseSetTimeAtDate(8, 3, 4, 50, 11, 47, 18, 44),
            new RiseSetTimeAtDate(8, 4, 4, 51, 11, 47, 18, 43),
            new RiseSetTimeAtDate(8, 5, 4, 52, 11, 47, 18, 42),
            new RiseSetTimeAtDate(8, 6, 4, 53, 11, 47, 18, 41),
            new RiseSetTimeAtDate(8, 7, 4, 53, 11, 47, 18, 40),
            new RiseSetTimeAtDate(8, 8, 4, 54, 11, 47, 18, 39),
            new RiseSetTimeAtDate(8, 9, 4, 55, 11, 47, 18, 38),
            new RiseSetTimeAtDate(8, 10, 4, 56, 11, 46, 18, 37),
            new RiseSetTimeAtDate(8, 11, 4, 57, 11, 46, 18, 35),
            new RiseSetTimeAtDate(8, 12, 4, 57, 11, 46, 18, 34),
            new RiseSetTimeAtDate(8, 13, 4, 58, 11, 46, 18, 33),
            new RiseSetTimeAtDate(8, 14, 4, 59, 11, 46, 18, 32),
            new RiseSetTimeAtDate(8, 15, 5, 0, 11, 46, 18, 31),
            new RiseSetTimeAtDate(8, 16, 5, 0, 11, 45, 18, 30),
            new RiseSetTimeAtDate(8, 17, 5, 1, 11, 45, 18, 29),
            new RiseSetTimeAtDate(8, 18, 5, 2, 11, 45, 18, 27),
            new RiseSetTimeAtDate(8, 19, 5, 3, 11, 45, 18, 26),
            new RiseSetTimeAtDate(8, 20, 5, 4, 11, 44, 18, 25),
            new RiseSetTimeAtDate(8, 21, 5, 4, 11, 44, 18, 24),
            new RiseSetTimeAtDate(8, 22, 5, 5, 11, 44, 18, 22),
            new RiseSetTimeAtDate(8, 23, 5, 6, 11, 44, 18, 21),
            new RiseSetTimeAtDate(8, 24, 5, 7, 11, 43, 18, 20),
            new RiseSetTimeAtDate(8, 25, 5, 7, 11, 43, 18, 18),
            new RiseSetTimeAtDate(8, 26, 5, 8, 11, 43, 18, 17),
            new RiseSetTimeAtDate(8, 27, 5, 9, 11, 43, 18, 16),
            new RiseSetTimeAtDate(8, 28, 5, 10, 11, 42, 18, 14),
            new RiseSetTimeAtDate(8, 29, 5, 10, 11, 42, 18, 13),
            new RiseSetTimeAtDate(8, 30, 5, 11, 11, 42, 18, 12),
            new RiseSetTimeAtDate(8, 31, 5, 12, 11, 41, 18, 10),
            new RiseSetTimeAtDate(9, 1, 5, 13, 11, 41, 18, 9),
            new RiseSetTimeAtDate(9, 2, 5, 13, 11, 41, 18, 7),
            new RiseSetTimeAtDate(9, 3, 5, 14, 11, 40, 18, 6),
            new RiseSetTimeAtDate(9, 4, 5, 15, 11, 40, 18, 5),
            new RiseSetTimeAtDate(9, 5, 5, 16, 11, 40, 18, 3),
            new RiseSetTimeAtDate(9, 6, 5, 17, 11, 39, 18, 2),
            new RiseSetTimeAtDate(9, 7, 5, 17, 11, 39, 18, 0),
            new RiseSetTimeAtDate(9, 8, 5, 18, 11, 39, 17, 59),
            new RiseSetTimeAtDate(9, 9, 5, 19, 11, 38, 17, 57),
            new RiseSetTimeAtDate(9, 10, 5, 20, 11, 38, 17, 56),
            new RiseSetTimeAtDate(9, 11, 5, 20, 11, 38, 17, 55),
            new RiseSetTimeAtDate(9, 12, 5, 21, 11, 37, 17, 53),
            new RiseSetTimeAtDate(9, 13, 5, 22, 11, 37, 17, 52),
            new RiseSetTimeAtDate(9, 14, 5, 23, 11, 37, 17, 50),
            new RiseSetTimeAtDate(9, 15, 5, 23, 11, 36, 17, 49),
            new RiseSetTimeAtDate(9, 16, 5, 24, 11, 36, 17, 47),
            new RiseSetTimeAtDate(9, 17, 5, 25, 11, 36, 17, 46),
            new RiseSetTimeAtDate(9, 18, 5, 26, 11, 35, 17, 44),
            new RiseSetTimeAtDate(9, 19, 5, 26, 11, 35, 17, 43),
            new RiseSetTimeAtDate(9, 20, 5, 27, 11, 35, 17, 41),
            new RiseSetTimeAtDate(9, 21, 5, 28, 11, 34, 17, 40),
            new RiseSetTimeAtDate(9, 22, 5, 29, 11, 34, 17, 38),
            new RiseSetTimeAtDate(9, 23, 5, 29, 11, 33, 17, 37),
            new RiseSetTimeAtDate(9, 24, 5, 30, 11, 33, 17, 36),
            new RiseSetTimeAtDate(9, 25, 5, 31, 11, 33, 17, 34),
            new RiseSetTimeAtDate(9, 26, 5, 32, 11, 32, 17, 33),
            new RiseSetTimeAtDate(9, 27, 5, 32, 11, 32, 17, 31),
            new RiseSetTimeAtDate(9, 28, 5, 33, 11, 32, 17, 30),
            new RiseSetTimeAtDate(9, 29, 5, 34, 11, 31, 17, 28),
            new RiseSetTimeAtDate(9, 30, 5, 35, 11, 31, 17, 27),
            new RiseSetTimeAtDate(10, 1, 5, 36, 11, 31, 17, 25),
            new RiseSetTimeAtDate(10, 2, 5, 36, 11, 30, 17, 24),
            new RiseSetTimeAtDate(10, 3, 5, 37, 11, 30, 17, 23),
            new RiseSetTimeAtDate(10, 4, 5, 38, 11, 30, 17, 21),
            new RiseSetTimeAtDate(10, 5, 5, 39, 11, 30, 17, 20),
            new RiseSetTimeAtDate(10, 6, 5, 40, 11, 29, 17, 18),
            new RiseSetTimeAtDate(10, 7, 5, 40, 11, 29, 17, 17),
            new RiseSetTimeAtDate(10, 8, 5, 41, 11, 29, 17, 16),
            new RiseSetTimeAtDate(10, 9, 5, 42, 11, 28, 17, 14),
            new RiseSetTimeAtDate(10, 10, 5, 43, 11, 28, 17, 13),
            new RiseSetTimeAtDate(10, 11, 5, 44, 11, 28, 17, 11),
            new RiseSetTimeAtDate(10, 12, 5, 45, 11, 28, 17, 10),
            new RiseSetTimeAtDate(10, 13, 5, 45, 11, 27, 17, 9),
            new RiseSetTimeAtDate(10, 14, 5, 46, 11, 27, 17, 7),
            new RiseSetTimeAtDate(10, 15, 5, 47, 11, 27, 17, 6),
            new RiseSetTimeAtDate(10, 16, 5, 48, 11, 27, 17, 5),
            new RiseSetTimeAtDate(10, 17, 5, 49, 11, 26, 17, 4),
            new RiseSetTimeAtDate(10, 18, 5, 50, 11, 26, 17, 2),
            new RiseSetTimeAtDate(10, 19, 5, 51, 11, 26, 17, 1),
            new RiseSetTimeAtDate(10, 20, 5, 51, 11, 26, 17, 0),
            new RiseSetTimeAtDate(10, 21, 5, 52, 11, 26, 16, 59),
            new RiseSetTimeAtDate(10, 22, 5, 53, 11, 26, 16, 57),
            new RiseSetTimeAtDate(10, 23, 5, 54, 11, 25, 16, 56),
            new RiseSetTimeAtDate(10, 24, 5, 55, 11, 25, 16, 55),
            new RiseSetTimeAtDate(10, 25, 5, 56, 11, 25, 16, 54),
            new RiseSetTimeAtDate(10, 26, 5, 57, 11, 25, 16, 53),
            new RiseSetTimeAtDate(10, 27, 5, 58, 11, 25, 16, 52),
            new RiseSetTimeAtDate(10, 28, 5, 59, 11, 25, 16, 50),
            new RiseSetTimeAtDate(10, 29, 6, 0, 11, 25, 16, 49),
            new RiseSetTimeAtDate(10, 30, 6, 1, 11, 25, 16, 48),
            new RiseSetTimeAtDate(10, 31, 6, 2, 11, 25, 16, 47),
            new RiseSetTimeAtDate(11, 1, 6, 3, 11, 25, 16, 46),
            new RiseSetTimeAtDate(11, 2, 6, 4, 11, 25, 16, 45),
            new RiseSetTimeAtDate(11, 3, 6, 5, 11, 25, 16, 44),
            new RiseSetTimeAtDate(11, 4, 6, 5, 11, 25, 16, 43),
            new RiseSetTimeAtDate(11, 5, 6, 6, 11, 25, 16, 42),
            new RiseSetTimeAtDate(11, 6, 6, 7, 11, 25, 16, 41),
            new RiseSetTimeAtDate(11, 7, 6, 8, 11, 25, 16, 41),
            new RiseSetTimeAtDate(11, 8, 6, 9, 11, 25, 16, 40),
            new RiseSetTimeAtDate(11, 9, 6, 10, 11, 25, 16, 39),
            new RiseSetTimeAtDate(11, 10, 6, 11, 11, 25, 16, 38),
            new RiseSetTimeAtDate(11, 11, 6, 12, 11, 25, 16, 37),
            new RiseSetTimeAtDate(11, 12, 6, 13, 11, 25, 16, 37),
            new RiseSetTimeAtDate(11, 13, 6, 14, 11, 25, 16, 36),
            new RiseSetTimeAtDate(11, 14, 6, 15, 11, 25, 16, 35),
            new RiseSetTimeAtDate(11, 15, 6, 16, 11, 26, 16, 34),
            new RiseSetTimeAtDate(11, 16, 6, 17, 11, 26, 16, 34),
            new RiseSetTimeAtDate(11, 17, 6, 18, 11, 26, 16, 33),
            new RiseSetTimeAtDate(11, 18, 6, 19, 11, 26, 16, 33),
            new RiseSetTimeAtDate(11, 19, 6, 20, 11, 26, 16, 32),
            new RiseSetTimeAtDate(11, 20, 6, 21, 11, 27, 16, 32),
            new RiseSetTimeAtDate(11, 21, 6, 22, 11, 27, 16, 31),
            new RiseSetTimeAtDate(11, 22, 6, 23, 11, 27, 16, 31),
            new RiseSetTimeAtDate(11, 23, 6, 24, 11, 27, 16, 30),
            new RiseSetTimeAtDate(11, 24, 6, 25, 11, 28, 16, 30),
            new RiseSetTimeAtDate(11, 25, 6, 26, 11, 28, 16, 29),
            new RiseSetTimeAtDate(11, 26, 6, 27, 11, 28, 16, 29),
            new RiseSetTimeAtDate(11, 27, 6, 28, 11, 29, 16, 29),
            new RiseSetTimeAtDate(11, 28, 6, 29, 11, 29, 16, 29),
            new RiseSetTimeAtDate(11, 29, 6, 30, 11, 29, 16, 28),
            new RiseSetTimeAtDate(11, 30, 6, 31, 11, 30, 16, 28),
            new RiseSetTimeAtDate(12, 1, 6, 32, 11, 30, 16, 28),
            new RiseSetTimeAtDate(12, 2, 6, 33, 11, 30, 16, 28),
            new RiseSetTimeAtDate(12, 3, 6, 34, 11, 31, 16, 28),
            new RiseSetTimeAtDate(12, 4, 6, 34, 11, 31, 16, 28),
            new RiseSetTimeAtDate(12, 5, 6, 35, 11, 32, 16, 28),
            new RiseSetTimeAtDate(12, 6, 6, 36, 11, 32, 16, 28),
            new RiseSetTimeAtDate(12, 7, 6, 37, 11, 32, 16, 28),
            new RiseSetTimeAtDate(12, 8, 6, 38, 11, 33, 16, 28),
            new RiseSetTimeAtDate(12, 9, 6, 39, 11, 33, 16, 28),
            new RiseSetTimeAtDate(12, 10, 6, 39, 11, 34, 16, 28),
            new RiseSetTimeAtDate(12, 11, 6, 40, 11, 34, 16, 28),
            new RiseSetTimeAtDate(12, 12, 6, 41, 11, 35, 16, 28),
            new RiseSetTimeAtDate(12, 13, 6, 42, 11, 35, 16, 29),
            new RiseSetTimeAtDate(12, 14, 6, 42, 11, 36, 16, 29),
            new RiseSetTimeAtDate(12, 15, 6, 43, 11, 36, 16, 29),
            new RiseSetTimeAtDate(12, 16, 6, 44, 11, 37, 16, 29),
            new RiseSetTimeAtDate(12, 17, 6, 44, 11, 37, 16, 30),
            new RiseSetTimeAtDate(12, 18, 6, 45, 11, 38, 16, 30),
            new RiseSetTimeAtDate(12, 19, 6, 45, 11, 38, 16, 31),
            new RiseSetTimeAtDate(12, 20, 6, 46, 11, 39, 16, 31),
            new RiseSetTimeAtDate(12, 21, 6, 47, 11, 39, 16, 31),
            new RiseSetTimeAtDate(12, 22, 6, 47, 11, 39, 16, 32),
            new RiseSetTimeAtDate(12, 23, 6, 48, 11, 40, 16, 32),
            new RiseSetTimeAtDate(12, 24, 6, 48, 11, 40, 16, 33),
            new RiseSetTimeAtDate(12, 25, 6, 48, 11, 41, 16, 34),
            new RiseSetTimeAtDate(12, 26, 6, 49, 11, 41, 16, 34),
            new RiseSetTimeAtDate(12, 27, 6, 49, 11, 42, 16, 35),
            new RiseSetTimeAtDate(12, 28, 6, 50, 11, 42, 16, 35),
            new RiseSetTimeAtDate(12, 29, 6, 50, 11, 43, 16, 36),
            new RiseSetTimeAtDate(12, 30, 6, 50, 11, 43, 16, 37),
            new RiseSetTimeAtDate(12, 31, 6, 50, 11, 44, 16, 38),
        };


        /// <summary>
        /// Returns false for a month outside 1 to 12, a day of 0 or below, or a day beyond
        /// daysInMonth for that month; the year is not known here, so 29 February always passes.
        /// </summary>
        static bool IsValidDate( int month ,  int day ){

             // The month is checked first so the daysInMonth lookup below never gets an index
             // outside 1 to 12.
             if ( month <= 0 || 12 < month || day <= 0 ) {
                return false ;
            }

            // daysInMonth starts with a 0 placeholder so the month number is used directly as the
            // index.
            if ( daysInMonth[ month ] < day ) {
                return false ;
            }
		
		    return true ;
        }

        /// <summary>
        /// Builds the all-zero RiseSetTime that getRiseSet returns when its checks fail and fills
        /// in otherwise.
        /// </summary>
        static RiseSetTime createEmptyRiseSetTime()
        {
            RiseSetTime time ;
            time.riseH = 0 ;
            time.riseM = 0 ;
            time.culminationH = 0 ;
            time.culminationM = 0 ;
            time.setH = 0 ;
            time.setM = 0 ;

		    return time ;
        }

        /// <summary>
        /// City coordinates keyed by the city field, numbered 0 to 48 in list order; longitudes run
        /// from 127 to 145 degrees and latitudes from 26 to 43 degrees, all within the ranges of
        /// diffLongi and diffLati.
        /// </summary>
        static List<LongitudeLatitude> longiLati = new List<LongitudeLatitude>()
        {
            new LongitudeLatitude(0, 127, 40 ,26, 13),//方角　東経・北緯
            new LongitudeLatitude(1, 129, 52 ,32, 45),//方角　東経・北緯
            new LongitudeLatitude(2, 130, 18 ,33, 15),//方角　東経・北緯
            new LongitudeLatitude(3, 130, 24 ,33, 35),//方角　東経・北緯
            new LongitudeLatitude(4, 130, 33 ,31, 36),//方角　東経・北緯
            new LongitudeLatitude(5, 130, 43 ,32, 48),//方角　東経・北緯
            new LongitudeLatitude(6, 131, 25 ,31, 54),//方角　東経・北緯

            new LongitudeLatitude(7, 131, 37 ,33, 14),//方角　東経・北緯
            new LongitudeLatitude(8, 132, 46 ,33, 50),//方角　東経・北緯
            new LongitudeLatitude(9, 133, 32 ,33, 33),//方角　東経・北緯
            new LongitudeLatitude(10, 134, 3, 34, 21),//方角　東経・北緯
            new LongitudeLatitude(11, 134, 33 ,34, 4),//方角　東経・北緯
            new LongitudeLatitude(12, 131, 28 ,34, 11),//方角　東経・北緯
            new LongitudeLatitude(13, 132, 27 ,34, 23),//方角　東経・北緯
            new LongitudeLatitude(14, 133, 3 ,35, 28),//方角　東経・北緯

            new LongitudeLatitude(15, 133, 56 ,34, 40),//方角　東経・北緯
            new LongitudeLatitude(16, 134, 14 ,35, 30),//方角　東経・北緯
            new LongitudeLatitude(17, 135, 10 ,34, 14),//方角　東経・北緯
            new LongitudeLatitude(18, 135, 11 ,34, 41),//方角　東経・北緯
            new LongitudeLatitude(19, 135, 29 ,34, 41),//方角　東経・北緯
            new LongitudeLatitude(20, 135, 45 ,35, 1),//方角　東経・北緯
            new LongitudeLatitude(21, 135, 50 ,34, 41),//方角　東経・北緯


            new LongitudeLatitude(22, 135, 52 ,35, 0),//方角　東経・北緯
            new LongitudeLatitude(23, 136, 13 ,36, 4),//方角　東経・北緯
            new LongitudeLatitude(24, 136, 31 ,34, 44),//方角　東経・北緯
            new LongitudeLatitude(25, 136, 39 ,36, 34),//方角　東経・北緯
            new LongitudeLatitude(26, 136, 46 ,35, 25),//方角　東経・北緯
            new LongitudeLatitude(27, 136, 55 ,35, 10),//方角　東経・北緯
            new LongitudeLatitude(28, 137, 13 ,36, 41),//方角　東経・北緯
            new LongitudeLatitude(29, 138, 11 ,36, 39),//方角　東経・北緯

            new LongitudeLatitude(30, 138, 23 ,34, 58),//方角　東経・北緯
            new LongitudeLatitude(31, 138, 34 ,35, 40),//方角　東経・北緯
            new LongitudeLatitude(32, 139, 2 ,37, 55),//方角　東経・北緯
            new LongitudeLatitude(33, 139, 4 ,36, 23),//方角　東経・北緯
            new LongitudeLatitude(34, 139, 39 ,35, 27),//方角　東経・北緯
            new LongitudeLatitude(35, 139, 39 ,35, 51),//方角　東経・北緯
            new LongitudeLatitude(36, 139, 44 ,35, 39),//方角　東経・北緯


            new LongitudeLatitude(37, 139, 53 ,36, 34),//方角　東経・北緯
            new LongitudeLatitude(38, 140, 7 ,39, 43),//方角　東経・北緯
            new LongitudeLatitude(39, 140, 7 ,35, 36),//方角　東経・北緯
            new LongitudeLatitude(40, 140, 21 ,38, 15),//方角　東経・北緯
            new LongitudeLatitude(41, 140, 28 ,37, 45),//方角　東経・北緯
            new LongitudeLatitude(42, 140, 29 ,36, 22),//方角　東経・北緯
            new LongitudeLatitude(43, 140, 44 ,40, 49),//方角　東経・北緯


            new LongitudeLatitude(44, 140, 52 ,38, 16),//方角　東経・北緯
            new LongitudeLatitude(45, 141, 9 ,39, 42),//方角　東経・北緯
            new LongitudeLatitude(46, 142, 11 ,27, 5),//方角　東経・北緯
            new LongitudeLatitude(47, 141, 21 ,43, 4),//方角　東経・北緯
            new LongitudeLatitude(48, 145, 35 ,43, 20),//方角　東経・北緯
             

        };

        /// <summary>
        /// Scans longiLati for a row with this city number; with the rows numbered 0 to 48 this
        /// accepts exactly 0 through 48 and rejects negatives and anything larger.
        /// </summary>
        private static bool isValidCity(int city)
        {
		    // A linear scan, so the check does not depend on the list order or on the numbers
		    // being contiguous.
		    for( int i = 0 ; i < longiLati.Count ; i++ ) {
			    if ( longiLati[ i ].city == city ) {
				    return true ;
			    }
		    }

		    return false ; 
	    }

        /// <summary>
        /// Converts an hour and minute to minutes since midnight, e.g. 16:39 gives 16 * 60 + 39 =
        /// 999; the ulong casts mean negative inputs do not give a negative count.
        /// </summary>
        static ulong getSerialMinute( int hour ,  int minute )
        {
		    // Each part is cast before the arithmetic, so the multiply and add are done in ulong.
		    return  ( ulong )hour * 60 + ( ulong )minute ;
        }

        /// <summary>
        /// Reverses getSerialMinute: 998 gives hour 998 / 60 = 16 and minute 998 - 960 = 38; counts
        /// of 1440 or more give an hour of 24 or above rather than wrapping.
        /// </summary>
        static HourMinute getHourMinute(ulong serial)
        {
            HourMinute hourMinute;
            // Integer division drops the remainder, leaving the whole hours.
            hourMinute.hour = ( int )( serial / 60 ) ;
            // The remainder is taken by subtraction rather than the % operator; the result is the
            // same for these non-negative counts.
            hourMinute.minute = ( int )serial - hourMinute.hour * 60 ;
		    return hourMinute ;
	    }

        /// <summary>
        /// Builds the all-zero RiseSetMinute that getTokyo starts from and returns on no match.
        /// </summary>
        static RiseSetMinute createEmptyRiseSetMinute()
        {
            RiseSetMinute time ;
            time.rise = 0 ;
            time.culmination = 0 ;
            time.set = 0 ;

		    return time ;
        }

        /// <summary>
        /// Looks up the base row for the date in timeAtDate and converts its three times to minutes
        /// since midnight; for 1 January it returns rise 411, culmination 705 and set 999.
        /// </summary>
        static RiseSetMinute getTokyo( int month , int day )
        {

		    RiseSetMinute tokyoRiseSet = createEmptyRiseSetMinute() ;

		    // Linear scan over the whole table; getRiseSet calls this only after IsValidDate has
		    // passed.
		    for( int i = 0 ; i < timeAtDate.Count ; i++ ) {
			    RiseSetTimeAtDate tmp = timeAtDate[ i ] ;
			    // Both month and day must match; the first matching row wins.
			    if ( ( tmp.month == month ) && ( tmp.day == day ) ) {
				    tokyoRiseSet.rise = ( int )getSerialMinute( tmp.riseH , tmp.riseM )  ;
				    tokyoRiseSet.culmination = ( int )getSerialMinute( tmp.culminationH , tmp.culminationM )  ;
				    tokyoRiseSet.set = ( int )getSerialMinute( tmp.setH , tmp.setM )  ;

				    return tokyoRiseSet ;
			    }
		    }

		    // Reached only when no row matches, giving zeros for all three times.
		    return tokyoRiseSet ;
	    }

        /// <summary>
        /// Longitude corrections for each whole degree from 120 to 159, in signed minutes: 79 at
        /// 120 down to 3 at 139, then -1 at 140 down to -77 at 159, falling by 4 minutes per degree
        /// throughout.
        /// </summary>
        private static List<DiffLongi> diffLongi = new List<DiffLongi>()
        {
            new DiffLongi(120, 0, 1, 19),
            new DiffLongi(121, 0, 1, 15),
            new DiffLongi(122, 0, 1, 11),
            new DiffLongi(123, 0, 1, 7),
            new DiffLongi(124, 0, 1, 3),
            new DiffLongi(125, 0, 0, 59),
            new DiffLongi(126, 0, 0, 55),
            new DiffLongi(127, 0, 0, 51),
            new DiffLongi(128, 0, 0, 47),
            new DiffLongi(129, 0, 0, 43),
            new DiffLongi(130, 0, 0, 39),
            new DiffLongi(131, 0, 0, 35),
            new DiffLongi(132, 0, 0, 31),
            new DiffLongi(133, 0, 0, 27),
            new DiffLongi(134, 0, 0, 23),
            new DiffLongi(135, 0, 0, 19),
            new DiffLongi(136, 0, 0, 15),
            new DiffLongi(137, 0, 0, 11),
            new DiffLongi(138, 0, 0, 7),
            new DiffLongi(139, 0, 0, 3),
            new DiffLongi(140, 1, 0, 1),
            new DiffLongi(141, 1, 0, 5),
            new DiffLongi(142, 1, 0, 9),
            new DiffLongi(143, 1, 0, 13),
            new DiffLongi(144, 1, 0, 17),
            new DiffLongi(145, 1, 0, 21),
            new DiffLongi(146, 1, 0, 25),
            new DiffLongi(147, 1, 0, 29),
            new DiffLongi(148, 1, 0, 33),
            new DiffLongi(149, 1, 0, 37),
            new DiffLongi(150, 1, 0, 41),
            new DiffLongi(151, 1, 0, 45),
            new DiffLongi(152, 1, 0, 49),
            new DiffLongi(153, 1, 0, 53),
            new DiffLongi(154, 1, 0, 57),
            new DiffLongi(155, 1, 1, 1),
            new DiffLongi(156, 1, 1, 5),
            new DiffLongi(157, 1, 1, 9),
            new DiffLongi(158, 1, 1, 13),
            new DiffLongi(159, 1, 1, 17),
        };

        /// <summary>
        /// Latitude corrections in signed minutes for degrees 20 to 50, from -71 up to 95, looked
        /// up by getAssistN and multiplied by getSmallN's factor in getRiseSet.
        /// </summary>
        private static List<DiffLati> diffLati = new List<DiffLati>()
        {
            new DiffLati(20, -71),
            new DiffLati(21, -67),
            new DiffLati(22, -63),
            new DiffLati(22, -59),
            new DiffLati(24, -54),
            new DiffLati(25, -50),
            new DiffLati(26, -46),
            new DiffLati(27, -42),
            new DiffLati(28, -37),
            new DiffLati(29, -33),
            new DiffLati(30, -28),
            new DiffLati(31, -23),
            new DiffLati(32, -19),
            new DiffLati(33, -14),
            new DiffLati(34, -9),
            new DiffLati(35, -3),
            new DiffLati(36, 2),
            new DiffLati(37, 7),
            new DiffLati(38, 13),
            new DiffLati(39, 18),
            new DiffLati(40, 24),
            new DiffLati(41, 30),
            new DiffLati(42, 37),
            new DiffLati(43, 43),
            new DiffLati(44, 50),
            new DiffLati(45, 57),
            new DiffLati(46, 64),
            new DiffLati(47, 71),
            new DiffLati(48, 79),
            new DiffLati(49, 87),
            new DiffLati(50, 95)
        };

        /// <summary>
        /// Returns the signed minute offset for a longitude given in degrees and arc minutes,
        /// interpolating linearly between the two whole-degree rows around it. For 139 degrees 44
        /// minutes, real is 139.733, the rows are 139 (3) and 140 (-1), and the result is 3 + (-4)
        /// * 0.733 / 1 = 0.067 minutes.
        /// </summary>
        static double getAssistM( int deg , int minute )
        {
            DiffLongi head = diffLongi[ 0 ] ;
            DiffLongi tail = diffLongi[ diffLongi.Count - 1 ] ;

		    // Arc minutes become a decimal fraction of a degree, e.g. 44 minutes is 0.733.
		    double real = ( double )deg + ( double )minute / ( double )60 ;

		    // West of the first row the result is clamped to that row's value rather than
		    // extrapolated.
		    if ( head.longi > real ) {
			    return getSerialMinuteSigned( head.sign , head.diffH , head.diffM ) ;
		    }

		    // At or east of the last row's degree the last value is returned, so exactly 159
		    // degrees also takes this branch.
		    if ( tail.longi <= real ) {
			    return getSerialMinuteSigned( tail.sign , tail.diffH , tail.diffM ) ;
		    }
            
		    // The loop stops one short of the end so nextInfo is always a valid row.
		    for( int i = 0 ; i < diffLongi.Count - 1 ; i++ ) {
			    DiffLongi baseInfo = diffLongi[ i ] ;
			    DiffLongi nextInfo = diffLongi[ i + 1 ] ;

			    // The half-open bracket base <= real < next puts each value in exactly one pair of
			    // rows.
			    if ( ( baseInfo.longi <= real ) && ( real < nextInfo.longi ) ) {
				    double distance = ( double )nextInfo.longi - ( double )baseInfo.longi;
				    // Both ends are turned into signed minutes first, so interpolating across the
				    // sign change between 139 and 140 degrees gives -4 rather than a difference of
				    // magnitudes.
				    double diff = ( double )getSerialMinuteSigned( nextInfo.sign , nextInfo.diffH , nextInfo.diffM ) - ( double )getSerialMinuteSigned( baseInfo.sign , baseInfo.diffH , baseInfo.diffM );
				
				    double tmp = real - baseInfo.longi ;

				    // Base value plus the fraction of the way to the next row times the change
				    // between the two rows.
				    return ( double )getSerialMinuteSigned( baseInfo.sign , baseInfo.diffH , baseInfo.diffM ) + diff * tmp / distance ;
			    }
		    }

		    // Fallback when no bracket is found, meaning no correction.
		    return 0 ;
        }

        /// <summary>
        /// Returns the signed latitude minutes for a latitude in degrees and arc minutes,
        /// interpolating between neighbouring rows of diffLati. For 35 degrees 39 minutes, real is
        /// 35.65, the rows are 35 (-3) and 36 (2), and the result is -3 + 5 * 0.65 = 0.25.
        /// </summary>
        static double getAssistN( int deg , int minute )
        {
            DiffLati head = diffLati[ 0 ] ;
            DiffLati tail = diffLati[ diffLati.Count - 1 ] ;
            double real = ( double )deg + ( double )minute / ( double )60 ;

		    // South of the first row the first value is returned unchanged.
		    if ( head.lati > real ) {
			    return head.minute ;
		    }

		    // At or north of the last row the last value is returned.
		    if ( tail.lati <= real ) {
			    return tail.minute ;
		    }

		    for( int i = 0 ; i < diffLati.Count - 1 ; i++ ) {
                DiffLati baseInfo = diffLati[i];
                DiffLati nextInfo = diffLati[i + 1];

			    // Half-open bracket, as in getAssistM, choosing the lower row as the base.
			    if ( ( baseInfo.lati <= real ) && ( real < nextInfo.lati ) ) {
				    double distance = ( double )nextInfo.lati - ( double )baseInfo.lati ;
				    double diff = ( double )nextInfo.minute - ( double )baseInfo.minute ;
				
				    double tmp = real - ( double )baseInfo.lati ;

				    // The fraction of a degree past the base row scales the change to the next
				    // row.
				    return baseInfo.minute + diff * tmp / distance ;
			    }
		    }

		    // Fallback when no bracket is found, giving no latitude correction.
		    return 0 ;
        }

        /// <summary>
        /// Factors for lengths from 4:40 to 7:20 in 10-minute steps; getRiseSet passes half the
        /// base day length, so these are compared against that half, e.g. 294 minutes on 1 January.
        /// </summary>
        private static List<DuringDay> duringDay = new List<DuringDay>()
        {
            new DuringDay(4, 40 ,-0.60), new DuringDay(4, 50 ,-0.53),
            new DuringDay(5, 00 ,-0.45), new DuringDay(5, 10 ,-0.37),
            new DuringDay(5, 20 ,-0.30), new DuringDay(5, 30 ,-0.23),
            new DuringDay(5, 40 ,-0.16), new DuringDay(5, 50 ,-0.09),
            new DuringDay(6, 00 ,-0.02), new DuringDay(6, 10 , 0.05),
            new DuringDay(6, 20 , 0.12), new DuringDay(6, 30 , 0.19),
            new DuringDay(6, 40 , 0.26), new DuringDay(6, 50 , 0.33),
            new DuringDay(7, 00 , 0.41), new DuringDay(7, 10 , 0.48),
            new DuringDay(7, 20 , 0.56)
        };

        /// <summary>
        /// Returns the factor for a length in minutes, clamped to the end rows below 280 or at and
        /// above 440, and interpolated between the two rows around it otherwise. For 294, the rows
        /// are 4:50 (290, -0.53) and 5:00 (300, -0.45), giving -0.53 + 0.08 * 4 / 10 = -0.498.
        /// </summary>
        static double getSmallN( double during )
        {
            DuringDay head = duringDay[ 0 ] ;
            DuringDay tail = duringDay[ duringDay.Count - 1 ] ;
            // Despite its name, realMinute holds the first row's minute count, 280.
            ulong realMinute = getSerialMinute( head.hour , head.minute ) ;
            ulong tailMinute = getSerialMinute(tail.hour, tail.minute);

            // The ulong is converted to double for the comparison, so a fractional length such as
            // 293.5 is compared exactly.
            if ( realMinute > during ) {
                return head.diff ;
		    }

		    // The last row's length, 440, and anything longer take the last factor.
		    if ( tailMinute <= during ) {
                return tail.diff;
		    }

		    for( int i = 0 ; i < duringDay.Count - 1 ; i++ ) {
			    DuringDay baseInfo = duringDay[ i ] ;
			    DuringDay nextInfo = duringDay[ i + 1];

			    ulong headMinute = getSerialMinute( baseInfo.hour , baseInfo.minute )  ;
			    ulong tailMinute2 = getSerialMinute( nextInfo.hour , nextInfo.minute );

			    // A half-open bracket on minute counts; adjacent rows are 10 minutes apart.
			    if ( ( headMinute <= during ) && ( during < tailMinute2 ) ) {
				    // The width of the bracket in minutes, 10 for every pair in this table.
				    int distance = ( int )tailMinute2 - ( int )headMinute ;
				    double diff =nextInfo.diff - baseInfo.diff ;
				
				    // Minutes past the base row, possibly fractional because the length is a half.
				    double tmp = during - headMinute ;

				    // Linear interpolation of the factor across the bracket.
				    return baseInfo.diff + diff * tmp / distance ;
			    }
		    }
            // Fallback when no bracket is found, giving a factor of 0.
            return 0 ;
	    }

        /// <summary>
        /// Turns hours and minutes into a signed minute count, negated when sign equals Sign.Minus
        /// (1); for example (1, 0, 5) gives -5 and (0, 1, 19) gives 79.
        /// </summary>
        static int getSerialMinuteSigned(int sign, int hour, int minute)
        {
            int result = 60 * hour + minute;

            // Only the value 1 counts as negative; 0 and any other value stay positive.
            if (sign == (int)Sign.Minus)
            {
                result *= -1;
            }

            return result;
        }

        /// <summary>
        /// Builds an all-zero coordinate value, which getLongiLati returns when the city number is
        /// unknown.
        /// </summary>
        static LongitudeLatitude createEmptyLongiLati()
        {
            LongitudeLatitude emptyLongiLati;
            emptyLongiLati.city = 0;
            emptyLongiLati.longiDeg = 0;
            emptyLongiLati.longiMinute = 0;
            emptyLongiLati.latiDeg = 0;
            emptyLongiLati.latiMinute = 0;

            return emptyLongiLati;
        }

        /// <summary>
        /// Days per month with a 0 placeholder at index 0, so the month number indexes it directly;
        /// February is 29 to allow the 29 February row in timeAtDate.
        /// </summary>
        static List<int> daysInMonth = new List<int>() { 0, 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// Returns the longiLati row whose city field equals the argument, or the all-zero
        /// coordinates for an unknown city.
        /// </summary>
        static LongitudeLatitude getLongiLati(int city)
        {
            int i;
            LongitudeLatitude emptyLongiLati;

            emptyLongiLati = createEmptyLongiLati();

            // The validity check comes first, so the loop below only runs for a city number that
            // is known to have a matching row.
            if (!isValidCity(city))
            {
                return emptyLongiLati;
            }

		    // Because isValidCity has already found a match, the return inside the loop is reached
		    // before i gets to Count.
		    for( i = 0 ; i <= longiLati.Count ; i++ ) {
			    if ( longiLati[ i ].city == city ) {
				    return longiLati[ i ];
			    }
		    }

            // Reached only if the loop ends without a match.
            return emptyLongiLati;
        }

        /// <summary>
        /// Public entry point: returns the rise, culmination and set clock times for a city number
        /// 0 to 48 and a date, with shiftRise and shiftSet minutes added to rise and set. For city
        /// 36 on 1 January with no shifts, base 411/705/999 plus corrections 0.067 (longitude),
        /// 0.25 (latitude) and -0.498 (factor) gives 6:51, 11:45 and 16:38.
        /// </summary>
        public static RiseSetTime getRiseSet( int city , int month ,  int day , int shiftRise , int shiftSet )
        {
            RiseSetTime result;
            RiseSetMinute time;
            LongitudeLatitude longiLati;

            double assistM;
            double assistN;

            double smallN;

            ulong riseMinute;
            ulong setMinute;
            ulong culminationMinute;

            HourMinute riseHourMinute;
            HourMinute setHourMinute;
            HourMinute culminationHourMinute;

            // Starts from all zeros so both early returns give a zero result that callers can test
            // for.
            result = createEmptyRiseSetTime();

		    // The date is checked before the city; failing either returns the zero result with no
		    // error.
		    if ( !IsValidDate( month , day ) ) {
			    return result ;
		    }

		    // Rejects city numbers that have no row in longiLati.
		    if ( !isValidCity( city ) ) {
			    return result ;
		    }

		    // Base times in minutes since midnight, taken from the date table alone.
		    time = getTokyo( month , day ) ;
		
		    // Cannot return the empty coordinates here, since the city was validated above.
		    longiLati = getLongiLati( city ) ;

		    // Longitude offset in minutes, added to all three times.
		    assistM = getAssistM( longiLati.longiDeg , longiLati.longiMinute ) ;
            // Latitude minutes, used below only after scaling by smallN.
            assistN = getAssistN( longiLati.latiDeg, longiLati.latiMinute );
        
		    // The 2d divisor forces floating-point division, so an odd difference keeps its half
		    // minute: (999 - 411) / 2 = 294.
		    smallN = getSmallN( ( time.set - time.rise ) / 2d ) ;

            // Rise subtracts the scaled latitude term while set adds it, so a positive product
            // moves rise earlier and set later. Example: 411 + 0.067 - 0.25 * -0.498 = 411.19, and
            // the cast to ulong drops the fraction, giving 411.
            riseMinute = ( ulong )( time.rise + assistM - assistN * smallN + shiftRise ) ;
            // Example: 999 + 0.067 + 0.25 * -0.498 = 998.94, truncated to 998, which is 16:38.
            setMinute = ( ulong )( time.set + assistM + assistN * smallN + shiftSet ) ;
            // Culmination gets only the longitude offset, 705.067 truncated to 705 in the example.
            culminationMinute = ( ulong )( time.culmination + assistM );

		    // Each minute count is split into hour and minute for the public result.
		    riseHourMinute = getHourMinute( riseMinute );
		    setHourMinute = getHourMinute( setMinute );
		    culminationHourMinute = getHourMinute( culminationMinute );
		
		    // Copies the split times into the result that was zeroed at the start.
		    result.riseH = riseHourMinute.hour ;
		    result.riseM = riseHourMinute.minute ;
		    result.setH = setHourMinute.hour ;
		    result.setM = setHourMinute.minute ;
		    result.culminationH = culminationHourMinute.hour ;
		    result.culminationM = culminationHourMinute.minute ;

		    return result ;
	    }


    }
}
