/*
 * Turns one received comma-separated record into typed values: a header of identifier code,
 * communication version, unit number and software version, up to 128 float measurement slots, a
 * record time and a result code. The constructor does all the work in one pass. It decodes the raw
 * bytes as UTF-8 and reshapes the field array for some unit codes by rebuilding the header,
 * padding with zeros, or appending sunrise and sunset minutes. It then picks the unit's definition
 * table and copies each enabled definition's field, through reflection, into the property named by
 * the definition's Key. Per-code fixes then turn "h:m" durations into minutes and build RecordTime
 * from date and time fields. Finally RecordTime is checked against the reception time, and
 * ResultsCode ends as 0 for success, -1 for an empty code or any parse failure, or -2 when the two
 * times are too far apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Data.SQLite;

namespace EyeFarm
{
    /***
     * 受信データ格納クラス
     **/
    public class RecvDataToSqlParam
    {
        // 許容時間
        private const int PERMITTED_TIME_DIFF = 300;

        /// <summary>
        /// Time reported by the record itself. Several unit codes build it from date and time
        /// fields in the payload. T6559 copies it from ClientTime, and T6663 truncates ClientTime
        /// to the whole minute. The constructor's last step compares it with ClientTime. When no
        /// branch sets it, it keeps the default DateTime value.
        /// </summary>
        private DateTime _recordTime;
        /// <summary>
        /// Reception time, copied from data.ClientDate at the start of parsing. It is the reference
        /// point for the allowed time difference, and it is the source of RecordTime for the T6559
        /// and T6663 codes.
        /// </summary>
        private DateTime _clientTime;
        /// <summary>
        /// Filled from field 0 after any reshaping. For T6663 it therefore holds the header
        /// constant inserted by the constructor, not the first received field.
        /// </summary>
        private string _identifierCode;
        /// <summary>
        /// The three header integers come from fields 1 to 3 through int.Parse. A non-numeric or
        /// missing field throws inside the constructor's try block, and the record ends with
        /// ResultsCode -1.
        /// </summary>
        private int _commVersion;
        private int _slaveNo;
        private int _softVersion;
        /// <summary>
        /// Float slots 0 to 127 are never written by name in the constructor's main loop. A
        /// definition's Key is resolved with Type.GetProperty, so each ValueN property receives the
        /// field of any definition whose Key equals its name. Slots that no definition reaches keep
        /// the default 0 of a new object.
        /// </summary>
        private float _value0;
        private float _value1;
        private float _value2;
        private float _value3;
        private float _value4;
        private float _value5;
        private float _value6;
        private float _value7;
        private float _value8;
        private float _value9;
        private float _value10;
        private float _value11;
        private float _value12;
        private float _value13;
        private float _value14;
        private float _value15;
        private float _value16;
        private float _value17;
        private float _value18;
        private float _value19;
        private float _value20;
        private float _value21;
        private float _value22;
        private float _value23;
        private float _value24;
        private float _value25;
        private float _value26;
        private float _value27;
        private float _value28;
        private float _value29;
        private float _value30;
        private float _value31;
        private float _value32;
        private float _value33;
        private float _value34;
        private float _value35;
        private float _value36;
        private float _value37;
        private float _value38;
        private float _value39;
        private float _value40;
        private float _value41;
        private float _value42;
        private float _value43;
        private float _value44;
        private float _value45;
        private float _value46;
        private float _value47;
        private float _value48;
        private float _value49;
        private float _value50;
        private float _value51;
        private float _value52;
        private float _value53;
        private float _value54;
        private float _value55;
        private float _value56;
        private float _value57;
        private float _value58;
        private float _value59;
        private float _value60;
        private float _value61;
        private float _value62;
        private float _value63;
        private float _value64;
        private float _value65;
        private float _value66;
        private float _value67;
        private float _value68;
        private float _value69;
        private float _value70;
        private float _value71;
        private float _value72;
        private float _value73;
        private float _value74;
        private float _value75;
        private float _value76;
        private float _value77;
        private float _value78;
        private float _value79;
        private float _value80;
        private float _value81;
        private float _value82;
        private float _value83;
        private float _value84;
        private float _value85;
        private float _value86;
        private float _value87;
        private float _value88;
        private float _value89;
        private float _value90;
        private float _value91;
        private float _value92;
        private float _value93;
        private float _value94;
        private float _value95;
        private float _value96;
        private float _value97;
        private float _value98;
        private float _value99;
        private float _value100;
        private float _value101;
        private float _value102;
        private float _value103;
        private float _value104;
        private float _value105;
        private float _value106;
        private float _value107;
        private float _value108;
        private float _value109;
        private float _value110;
        private float _value111;
        private float _value112;
        private float _value113;
        private float _value114;
        private float _value115;
        private float _value116;
        private float _value117;
        private float _value118;
        private float _value119;
        private float _value120;
        private float _value121;
        private float _value122;
        private float _value123;
        private float _value124;
        private float _value125;
        private float _value126;
        private float _value127;
        /// <summary>
        /// Starts as -1, the NG value. The constructor overwrites it with its final ret on every
        /// path that completes normally, including the path where the identifier code is empty.
        /// </summary>
        private int _resultsCode = -1;

        /// <summary>
        /// 変換結果
        /// </summary>
        public enum ConvertResults {
            /// <summary>
            /// These numbers are exactly the raw codes the constructor stores in ResultsCode, so
            /// ResultsCode can be cast to this enum. 0 means success, -1 an empty code or a parse
            /// failure, and -2 a time difference over the limit.
            /// </summary>
            OK = 0,
            NG = -1,
            /// <summary>
            /// Set only when every field parsed without error. A record that failed parsing reports
            /// -1 even if its times also disagree.
            /// </summary>
            TimeDiffOver = -2
        };

        //***********************************************************************
        // アクセサ
        //***********************************************************************

        public int ResultsCode
        {
            // Exposed as a plain int rather than ConvertResults, so compare it against the enum
            // values cast to int.
            get { return _resultsCode; }
            set { _resultsCode = value; }
        }

        /// <summary>
        /// 記録時間
        /// </summary>
        public DateTime RecordTime
        {
            // Writing RecordTime after construction does not rerun the time check, so ResultsCode
            // keeps the value computed in the constructor.
            get { return _recordTime; }
            set { _recordTime = value; }
        }

        /// <summary>
        /// 受信時間
        /// </summary>
        public DateTime ClientTime
        {
            // Writing ClientTime after construction likewise leaves ResultsCode unchanged.
            get { return _clientTime; }
            set { _clientTime = value; }
        }

        /// <summary>
        /// IdentifierCode
        /// </summary>
        public string IdentifierCode
        {
            get { return _identifierCode; }
            set { _identifierCode = value; }
        }

        /// <summary>
        /// 通信バージョン
        /// </summary>
        public int CommVersion
        {
            // For T6663 records this is always 100, because the constructor inserts a fixed "100"
            // at field 1 before parsing.
            get { return _commVersion; }
            set { _commVersion = value; }
        }

        /// <summary>
        /// 機器番号
        /// </summary>
        public int SlaveNo
        {
            // For T6663 records this is always 1, taken from the fixed field the constructor
            // inserts at position 2.
            get { return _slaveNo; }
            set { _slaveNo = value; }
        }

        /// <summary>
        /// ソフトウエアバージョン
        /// </summary>
        public int SoftVersion
        {
            // For T6663 records this is always 100, taken from the fixed field inserted at
            // position 3.
            get { return _softVersion; }
            set { _softVersion = value; }
        }
        public float Value0
        {
            get
            {
                return this._value0;
            }
            set
            {
                // The guard skips the store only when the new value compares equal to the current
                // one. NaN compares unequal to everything, so it is always stored. Every ValueN
                // setter repeats this pattern.
                if ((value != this._value0))
                {
                    this._value0 = value;
                }
            }
        }

        public float Value1
        {
            get
            {
                return this._value1;
            }
            set
            {
                if ((value != this._value1))
                {
                    this._value1 = value;
                }
            }
        }

        public float Value2
        {
            get
            {
                return this._value2;
            }
            set
            {
                if ((value != this._value2))
                {
                    this._value2 = value;
                }
            }
        }

        public float Value3
        {
            get
            {
                return this._value3;
            }
            set
            {
                if ((value != this._value3))
                {
                    this._value3 = value;
                }
            }
        }

        public float Value4
        {
            get
            {
                return this._value4;
            }
            set
            {
                if ((value != this._value4))
                {
                    this._value4 = value;
                }
            }
        }

        public float Value5
        {
            get
            {
                return this._value5;
            }
            set
            {
                if ((value != this._value5))
                {
                    this._value5 = value;
                }
            }
        }

        public float Value6
        {
            get
            {
                return this._value6;
            }
            set
            {
                if ((value != this._value6))
                {
                    this._value6 = value;
                }
            }
        }

        public float Value7
        {
            get
            {
                return this._value7;
            }
            set
            {
                if ((value != this._value7))
                {
                    this._value7 = value;
                }
            }
        }

        public float Value8
        {
            get
            {
                return this._value8;
            }
            set
            {
                if ((value != this._value8))
                {
                    this._value8 = value;
                }
            }
        }

        public float Value9
        {
            get
            {
                return this._value9;
            }
            set
            {
                if ((value != this._value9))
                {
                    this._value9 = value;
                }
            }
        }

        public float Value10
        {
            get
            {
                return this._value10;
            }
            set
            {
                if ((value != this._value10))
                {
                    this._value10 = value;
                }
            }
        }

        public float Value11
        {
            get
            {
                return this._value11;
            }
            set
            {
                if ((value != this._value11))
                {
                    this._value11 = value;
                }
            }
        }

        public float Value12
        {
            get
            {
                return this._value12;
            }
            set
            {
                if ((value != this._value12))
                {
                    this._value12 = value;
                }
            }
        }

        public float Value13
        {
            get
            {
                return this._value13;
            }
            set
            {
                if ((value != this._value13))
                {
                    this._value13 = value;
                }
            }
        }

        public float Value14
        {
            get
            {
                return this._value14;
            }
            set
            {
                if ((value != this._value14))
                {
                    this._value14 = value;
                }
            }
        }

        public float Value15
        {
            get
            {
                return this._value15;
            }
            set
            {
                if ((value != this._value15))
                {
                    this._value15 = value;
                }
            }
        }

        public float Value16
        {
            get
            {
                return this._value16;
            }
            set
            {
                if ((value != this._value16))
                {
                    this._value16 = value;
                }
            }
        }

        public float Value17
        {
            get
            {
                return this._value17;
            }
            set
            {
                if ((value != this._value17))
                {
                    this._value17 = value;
                }
            }
        }

        public float Value18
        {
            get
            {
                return this._value18;
            }
            set
            {
                if ((value != this._value18))
                {
                    this._value18 = value;
                }
            }
        }

        public float Value19
        {
            get
            {
                return this._value19;
            }
            set
            {
                if ((value != this._value19))
                {
                    this._value19 = value;
                }
            }
        }

        public float Value20
        {
            get
            {
                return this._value20;
            }
            set
            {
                if ((value != this._value20))
                {
                    this._value20 = value;
                }
            }
        }

        public float Value21
        {
            get
            {
                return this._value21;
            }
            set
            {
                if ((value != this._value21))
                {
                    this._value21 = value;
                }
            }
        }

        public float Value22
        {
            get
            {
                return this._value22;
            }
            set
            {
                if ((value != this._value22))
                {
                    this._value22 = value;
                }
            }
        }

        public float Value23
        {
            get
            {
                return this._value23;
            }
            set
            {
                if ((value != this._value23))
                {
                    this._value23 = value;
                }
            }
        }

        public float Value24
        {
            get
            {
                return this._value24;
            }
            set
            {
                if ((value != this._value24))
                {
                    this._value24 = value;
                }
            }
        }

        public float Value25
        {
            get
            {
                return this._value25;
            }
            set
            {
                if ((value != this._value25))
                {
                    this._value25 = value;
                }
            }
        }

        public float Value26
        {
            get
            {
                return this._value26;
            }
            set
            {
                if ((value != this._value26))
                {
                    this._value26 = value;
                }
            }
        }

        public float Value27
        {
            get
            {
                return this._value27;
            }
            set
            {
                if ((value != this._value27))
                {
                    this._value27 = value;
                }
            }
        }

        public float Value28
        {
            get
            {
                return this._value28;
            }
            set
            {
                if ((value != this._value28))
                {
                    this._value28 = value;
                }
            }
        }

        public float Value29
        {
            get
            {
                return this._value29;
            }
            set
            {
                if ((value != this._value29))
                {
                    this._value29 = value;
                }
            }
        }

        public float Value30
        {
            get
            {
                return this._value30;
            }
            set
            {
                if ((value != this._value30))
                {
                    this._value30 = value;
                }
            }
        }

        public float Value31
        {
            get
            {
                return this._value31;
            }
            set
            {
                if ((value != this._value31))
                {
                    this._value31 = value;
                }
            }
        }

        public float Value32
        {
            get
            {
                return this._value32;
            }
            set
            {
                if ((value != this._value32))
                {
                    this._value32 = value;
                }
            }
        }

        public float Value33
        {
            get
            {
                return this._value33;
            }
            set
            {
                if ((value != this._value33))
                {
                    this._value33 = value;
                }
            }
        }

        public float Value34
        {
            get
            {
                return this._value34;
            }
            set
            {
                if ((value != this._value34))
                {
                    this._value34 = value;
                }
            }
        }

        public float Value35
        {
            get
            {
                return this._value35;
            }
            set
            {
                if ((value != this._value35))
                {
                    this._value35 = value;
                }
            }
        }

        public float Value36
        {
            get
            {
                return this._value36;
            }
            set
            {
                if ((value != this._value36))
                {
                    this._value36 = value;
                }
            }
        }

        public float Value37
        {
            get
            {
                return this._value37;
            }
            set
            {
                if ((value != this._value37))
                {
                    this._value37 = value;
                }
            }
        }

        public float Value38
        {
            get
            {
                return this._value38;
            }
            set
            {
                if ((value != this._value38))
                {
                    this._value38 = value;
                }
            }
        }

        public float Value39
        {
            get
            {
                return this._value39;
            }
            set
            {
                if ((value != this._value39))
                {
                    this._value39 = value;
                }
            }
        }

        public float Value40
        {
            get
            {
                return this._value40;
            }
            set
            {
                if ((value != this._value40))
                {
                    this._value40 = value;
                }
            }
        }

        public float Value41
        {
            get
            {
                return this._value41;
            }
            set
            {
                if ((value != this._value41))
                {
                    this._value41 = value;
                }
            }
        }

        public float Value42
        {
            get
            {
                return this._value42;
            }
            set
            {
                if ((value != this._value42))
                {
                    this._value42 = value;
                }
            }
        }

        public float Value43
        {
            get
            {
                return this._value43;
            }
            set
            {
                if ((value != this._value43))
                {
                    this._value43 = value;
                }
            }
        }

        public float Value44
        {
            get
            {
                return this._value44;
            }
            set
            {
                if ((value != this._value44))
                {
                    this._value44 = value;
                }
            }
        }

        public float Value45
        {
            get
            {
                return this._value45;
            }
            set
            {
                if ((value != this._value45))
                {
                    this._value45 = value;
                }
            }
        }

        public float Value46
        {
            get
            {
                return this._value46;
            }
            set
            {
                if ((value != this._value46))
                {
                    this._value46 = value;
                }
            }
        }

        public float Value47
        {
            get
            {
                return this._value47;
            }
            set
            {
                if ((value != this._value47))
                {
                    this._value47 = value;
                }
            }
        }

        public float Value48
        {
            get
            {
                return this._value48;
            }
            set
            {
                if ((value != this._value48))
                {
                    this._value48 = value;
                }
            }
        }

        public float Value49
        {
            get
            {
                return this._value49;
            }
            set
            {
                if ((value != this._value49))
                {
                    this._value49 = value;
                }
            }
        }

        public float Value50
        {
            get
            {
                return this._value50;
            }
            set
            {
                if ((value != this._value50))
                {
                    this._value50 = value;
                }
            }
        }

        public float Value51
        {
            get
            {
                return this._value51;
            }
            set
            {
                if ((value != this._value51))
                {
                    this._value51 = value;
                }
            }
        }

        public float Value52
        {
            get
            {
                return this._value52;
            }
            set
            {
                if ((value != this._value52))
                {
                    this._value52 = value;
                }
            }
        }

        public float Value53
        {
            get
            {
                return this._value53;
            }
            set
            {
                if ((value != this._value53))
                {
                    this._value53 = value;
                }
            }
        }

        public float Value54
        {
            get
            {
                return this._value54;
            }
            set
            {
                if ((value != this._value54))
                {
                    this._value54 = value;
                }
            }
        }

        public float Value55
        {
            get
            {
                return this._value55;
            }
            set
            {
                if ((value != this._value55))
                {
                    this._value55 = value;
                }
            }
        }

        public float Value56
        {
            get
            {
                return this._value56;
            }
            set
            {
                if ((value != this._value56))
                {
                    this._value56 = value;
                }
            }
        }

        public float Value57
        {
            get
            {
                return this._value57;
            }
            set
            {
                if ((value != this._value57))
                {
                    this._value57 = value;
                }
            }
        }

        public float Value58
        {
            get
            {
                return this._value58;
            }
            set
            {
                if ((value != this._value58))
                {
                    this._value58 = value;
                }
            }
        }

        public float Value59
        {
            get
            {
                return this._value59;
            }
            set
            {
                if ((value != this._value59))
                {
                    this._value59 = value;
                }
            }
        }

        public float Value60
        {
            get
            {
                return this._value60;
            }
            set
            {
                if ((value != this._value60))
                {
                    this._value60 = value;
                }
            }
        }

        public float Value61
        {
            get
            {
                return this._value61;
            }
            set
            {
                if ((value != this._value61))
                {
                    this._value61 = value;
                }
            }
        }

        public float Value62
        {
            get
            {
                return this._value62;
            }
            set
            {
                if ((value != this._value62))
                {
                    this._value62 = value;
                }
            }
        }

        public float Value63
        {
            get
            {
                return this._value63;
            }
            set
            {
                if ((value != this._value63))
                {
                    this._value63 = value;
                }
            }
        }

        public float Value64
        {
            get
            {
                return this._value64;
            }
            set
            {
                if ((value != this._value64))
                {
                    this._value64 = value;
                }
            }
        }

        public float Value65
        {
            get
            {
                return this._value65;
            }
            set
            {
                if ((value != this._value65))
                {
                    this._value65 = value;
                }
            }
        }

        public float Value66
        {
            get
            {
                return this._value66;
            }
            set
            {
                if ((value != this._value66))
                {
                    this._value66 = value;
                }
            }
        }

        public float Value67
        {
            get
            {
                return this._value67;
            }
            set
            {
                if ((value != this._value67))
                {
                    this._value67 = value;
                }
            }
        }

        public float Value68
        {
            get
            {
                return this._value68;
            }
            set
            {
                if ((value != this._value68))
                {
                    this._value68 = value;
                }
            }
        }

        public float Value69
        {
            get
            {
                return this._value69;
            }
            set
            {
                if ((value != this._value69))
                {
                    this._value69 = value;
                }
            }
        }

        public float Value70
        {
            get
            {
                return this._value70;
            }
            set
            {
                if ((value != this._value70))
                {
                    this._value70 = value;
                }
            }
        }

        public float Value71
        {
            get
            {
                return this._value71;
            }
            set
            {
                if ((value != this._value71))
                {
                    this._value71 = value;
                }
            }
        }

        public float Value72
        {
            get
            {
                return this._value72;
            }
            set
            {
                if ((value != this._value72))
                {
                    this._value72 = value;
                }
            }
        }

        public float Value73
        {
            get
            {
                return this._value73;
            }
            set
            {
                if ((value != this._value73))
                {
                    this._value73 = value;
                }
            }
        }

        public float Value74
        {
            get
            {
                return this._value74;
            }
            set
            {
                if ((value != this._value74))
                {
                    this._value74 = value;
                }
            }
        }

        public float Value75
        {
            get
            {
                return this._value75;
            }
            set
            {
                if ((value != this._value75))
                {
                    this._value75 = value;
                }
            }
        }

        public float Value76
        {
            get
            {
                return this._value76;
            }
            set
            {
                if ((value != this._value76))
                {
                    this._value76 = value;
                }
            }
        }

        public float Value77
        {
            get
            {
                return this._value77;
            }
            set
            {
                if ((value != this._value77))
                {
                    this._value77 = value;
                }
            }
        }

        public float Value78
        {
            get
            {
                return this._value78;
            }
            set
            {
                if ((value != this._value78))
                {
                    this._value78 = value;
                }
            }
        }

        public float Value79
        {
            get
            {
                return this._value79;
            }
            set
            {
                if ((value != this._value79))
                {
                    this._value79 = value;
                }
            }
        }

        public float Value80
        {
            get
            {
                return this._value80;
            }
            set
            {
                if ((value != this._value80))
                {
                    this._value80 = value;
                }
            }
        }

        public float Value81
        {
            get
            {
                return this._value81;
            }
            set
            {
                if ((value != this._value81))
                {
                    this._value81 = value;
                }
            }
        }

        public float Value82
        {
            get
            {
                return this._value82;
            }
            set
            {
                if ((value != this._value82))
                {
                    this._value82 = value;
                }
            }
        }

        public float Value83
        {
            get
            {
                return this._value83;
            }
            set
            {
                if ((value != this._value83))
                {
                    this._value83 = value;
                }
            }
        }

        public float Value84
        {
            get
            {
                return this._value84;
            }
            set
            {
                if ((value != this._value84))
                {
                    this._value84 = value;
                }
            }
        }

        public float Value85
        {
            get
            {
                return this._value85;
            }
            set
            {
                if ((value != this._value85))
                {
                    this._value85 = value;
                }
            }
        }

        public float Value86
        {
            get
            {
                return this._value86;
            }
            set
            {
                if ((value != this._value86))
                {
                    this._value86 = value;
                }
            }
        }

        public float Value87
        {
            get
            {
                return this._value87;
            }
            set
            {
                if ((value != this._value87))
                {
                    this._value87 = value;
                }
            }
        }

        public float Value88
        {
            get
            {
                return this._value88;
            }
            set
            {
                if ((value != this._value88))
                {
                    this._value88 = value;
                }
            }
        }

        public float Value89
        {
            get
            {
                return this._value89;
            }
            set
            {
                if ((value != this._value89))
                {
                    this._value89 = value;
                }
            }
        }

        public float Value90
        {
            get
            {
                return this._value90;
            }
            set
            {
                if ((value != this._value90))
                {
                    this._value90 = value;
                }
            }
        }

        public float Value91
        {
            get
            {
                return this._value91;
            }
            set
            {
                if ((value != this._value91))
                {
                    this._value91 = value;
                }
            }
        }

        public float Value92
        {
            get
            {
                return this._value92;
            }
            set
            {
                if ((value != this._value92))
                {
                    this._value92 = value;
                }
            }
        }

        public float Value93
        {
            get
            {
                return this._value93;
            }
            set
            {
                if ((value != this._value93))
                {
                    this._value93 = value;
                }
            }
        }

        public float Value94
        {
            get
            {
                return this._value94;
            }
            set
            {
                if ((value != this._value94))
                {
                    this._value94 = value;
                }
            }
        }

        public float Value95
        {
            get
            {
                return this._value95;
            }
            set
            {
                if ((value != this._value95))
                {
                    this._value95 = value;
                }
            }
        }

        public float Value96
        {
            get
            {
                return this._value96;
            }
            set
            {
                if ((value != this._value96))
                {
                    this._value96 = value;
                }
            }
        }

        public float Value97
        {
            get
            {
                return this._value97;
            }
            set
            {
                if ((value != this._value97))
                {
                    this._value97 = value;
                }
            }
        }

        public float Value98
        {
            get
            {
                return this._value98;
            }
            set
            {
                if ((value != this._value98))
                {
                    this._value98 = value;
                }
            }
        }

        public float Value99
        {
            get
            {
                return this._value99;
            }
            set
            {
                if ((value != this._value99))
                {
                    this._value99 = value;
                }
            }
        }

        public float Value100
        {
            get
            {
                return this._value100;
            }
            set
            {
                if ((value != this._value100))
                {
                    this._value100 = value;
                }
            }
        }

        public float Value101
        {
            get
            {
                return this._value101;
            }
            set
            {
                if ((value != this._value101))
                {
                    this._value101 = value;
                }
            }
        }

        public float Value102
        {
            get
            {
                return this._value102;
            }
            set
            {
                if ((value != this._value102))
                {
                    this._value102 = value;
                }
            }
        }

        public float Value103
        {
            get
            {
                return this._value103;
            }
            set
            {
                if ((value != this._value103))
                {
                    this._value103 = value;
                }
            }
        }

        public float Value104
        {
            get
            {
                return this._value104;
            }
            set
            {
                if ((value != this._value104))
                {
                    this._value104 = value;
                }
            }
        }

        public float Value105
        {
            get
            {
                return this._value105;
            }
            set
            {
                if ((value != this._value105))
                {
                    this._value105 = value;
                }
            }
        }

        public float Value106
        {
            get
            {
                return this._value106;
            }
            set
            {
                if ((value != this._value106))
                {
                    this._value106 = value;
                }
            }
        }

        public float Value107
        {
            get
            {
                return this._value107;
            }
            set
            {
                if ((value != this._value107))
                {
                    this._value107 = value;
                }
            }
        }

        public float Value108
        {
            get
            {
                return this._value108;
            }
            set
            {
                if ((value != this._value108))
                {
                    this._value108 = value;
                }
            }
        }

        public float Value109
        {
            get
            {
                return this._value109;
            }
            set
            {
                if ((value != this._value109))
                {
                    this._value109 = value;
                }
            }
        }

        public float Value110
        {
            get
            {
                return this._value110;
            }
            set
            {
                if ((value != this._value110))
                {
                    this._value110 = value;
                }
            }
        }

        public float Value111
        {
            get
            {
                return this._value111;
            }
            set
            {
                if ((value != this._value111))
                {
                    this._value111 = value;
                }
            }
        }

        public float Value112
        {
            get
            {
                return this._value112;
            }
            set
            {
                if ((value != this._value112))
                {
                    this._value112 = value;
                }
            }
        }

        public float Value113
        {
            get
            {
                return this._value113;
            }
            set
            {
                if ((value != this._value113))
                {
                    this._value113 = value;
                }
            }
        }

        public float Value114
        {
            get
            {
                return this._value114;
            }
            set
            {
                if ((value != this._value114))
                {
                    this._value114 = value;
                }
            }
        }

        public float Value115
        {
            get
            {
                return this._value115;
            }
            set
            {
                if ((value != this._value115))
                {
                    this._value115 = value;
                }
            }
        }

        public float Value116
        {
            get
            {
                return this._value116;
            }
            set
            {
                if ((value != this._value116))
                {
                    this._value116 = value;
                }
            }
        }

        public float Value117
        {
            get
            {
                return this._value117;
            }
            set
            {
                if ((value != this._value117))
                {
                    this._value117 = value;
                }
            }
        }

        public float Value118
        {
            get
            {
                return this._value118;
            }
            set
            {
                if ((value != this._value118))
                {
                    this._value118 = value;
                }
            }
        }

        public float Value119
        {
            get
            {
                return this._value119;
            }
            set
            {
                if ((value != this._value119))
                {
                    this._value119 = value;
                }
            }
        }

        public float Value120
        {
            get
            {
                return this._value120;
            }
            set
            {
                if ((value != this._value120))
                {
                    this._value120 = value;
                }
            }
        }

        public float Value121
        {
            get
            {
                return this._value121;
            }
            set
            {
                if ((value != this._value121))
                {
                    this._value121 = value;
                }
            }
        }

        public float Value122
        {
            get
            {
                return this._value122;
            }
            set
            {
                if ((value != this._value122))
                {
                    this._value122 = value;
                }
            }
        }

        public float Value123
        {
            get
            {
                return this._value123;
            }
            set
            {
                if ((value != this._value123))
                {
                    this._value123 = value;
                }
            }
        }

        public float Value124
        {
            get
            {
                return this._value124;
            }
            set
            {
                if ((value != this._value124))
                {
                    this._value124 = value;
                }
            }
        }

        public float Value125
        {
            get
            {
                return this._value125;
            }
            set
            {
                if ((value != this._value125))
                {
                    this._value125 = value;
                }
            }
        }

        public float Value126
        {
            get
            {
                return this._value126;
            }
            set
            {
                if ((value != this._value126))
                {
                    this._value126 = value;
                }
            }
        }

        /// <summary>
        /// Highest float slot. A definition Key beyond Value127 finds no property, and if its field
        /// is present and reaches SetValue, the call throws and the constructor reports -1.
        /// </summary>
        public float Value127
        {
            get
            {
                return this._value127;
            }
            set
            {
                if ((value != this._value127))
                {
                    this._value127 = value;
                }
            }
        }

        // コンストラクタ
        public RecvDataToSqlParam(string identifierCode, RecvSerialData data, EyeFarmSolution project)
        {
            // 機種ごとの定義データ
            Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit = null;
            // ret carries the outcome through every stage. It stays -1 for an empty identifier
            // code and becomes 0 once the payload is split. It drops back to -1 on any exception
            // or malformed time field, and it may become -2 in the final time check. Only then is
            // it stored in ResultsCode.
            int ret = -1;

            // データなしでない場合
            if (identifierCode != String.Empty)
            {
                // The whole payload is decoded as UTF-8 and split on commas without trimming.
                // Spaces or line-end characters stay attached to the fields that carry them. Empty
                // entries are kept, so every field keeps its position even when it is blank.
                string[] splitBase = Encoding.UTF8.GetString(data.ToArray()).Split(',');

                // ret becomes 0 here and is only lowered afterwards. Reaching the end of the try
                // block without a failure therefore means success, subject to the time check.
                if (0 < splitBase.Count())
                {
                    // OK
                    ret = 0;

                    // Everything up to the end of the per-code fixes runs inside one try block. An
                    // out-of-range index, a failed int.Parse, a null property or an invalid
                    // DateTime throws, and the catch turns it into -1. Properties already assigned
                    // before the failure stay in place.
                    try
                    {
                        // 受信時間を受信データの時間にして、先頭データを比較用接頭辞に切り替える
                        ClientTime = data.ClientDate;

                        //************************************
                        // 個別コード時の処理
                        //************************************
                        if (identifierCode == EyeFarmUnitDefinition.T6663_header)
                        {
                            // For T6663 the four header fields are made up here rather than read:
                            // the header constant, communication version 100, unit number 1 and
                            // software version 100. They are followed by every received field
                            // except positions 8 and 9.
                            List<string> fields = new List<string>();
                            fields.Add(EyeFarmUnitDefinition.T6663_header);
                            fields.Add("100");				// 通信バージョン
                            fields.Add("1");				// 機器番号
                            fields.Add("100");				// ソフトウエアバージョン
                            for (int ii = 0; ii < splitBase.Length; ii++) {
                                // Example with 12 received fields r0..r11. The result is header,
                                // 100, 1, 100, r0..r7, r10, r11, which is 14 entries. A received
                                // position p lands at p + 4 when below 8 and at p + 2 from 10 on.
                                // The received r0 is kept as data at position 4.
                                if (ii != 8 && ii != 9) {	// 8,9除外
                                    fields.Add(splitBase[ii]);
                                }
                            }
                            // From here on splitBase is the rebuilt array, so every later position
                            // for T6663, including the loop's i and the 77 cut-off, refers to it
                            // and not to the received order.
                            splitBase = fields.ToArray();
                        }

                        // Fields 0 to 3 form the common header for every code. A payload with
                        // fewer than four fields throws IndexOutOfRangeException here and ends
                        // with -1.
                        IdentifierCode = splitBase[0];
                        CommVersion = int.Parse(splitBase[1]);
                        SlaveNo = int.Parse(splitBase[2]);

                        SoftVersion = int.Parse(splitBase[3]);

                        // The switch uses the identifierCode argument, not the IdentifierCode just
                        // read from field 0. The caller's code therefore decides the definition
                        // table and every later branch, even if the payload's first field differs.
                        switch (identifierCode)
                        {
                            case EyeFarmUnitDefinition.N5271_header:
                                // Each case copies the shared definition table into a new
                                // dictionary, which the loop below only reads.
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataN5271);
                                break;
                            case EyeFarmUnitDefinition.N5299_header:
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataN5299);
                                break;
                            case EyeFarmUnitDefinition.T6547_header:
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataT6547);
                                break;
                            case EyeFarmUnitDefinition.T6485_header:
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataT6485);
                                break;
                            case EyeFarmUnitDefinition.T6554_header:
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataT6554);
                                break;
                            case EyeFarmUnitDefinition.T6559_header:

                                // ダミーデータを挿入（\r\n縛りを回避できない・・・）
                                int split_count = splitBase.Count();
                                // T6559 payloads get 15 "0" fields inserted in front of their last
                                // field. Example with 10 fields (0..9): the array grows to 25, old
                                // field 9 moves to position 24, and positions 9 to 23 become "0".
                                int split_new_count = split_count + 15;
                                Array.Resize(ref splitBase, split_new_count);
                                // The last field must be copied to the new end before the loop
                                // runs, because the loop's first write lands on its old position
                                // and would overwrite it.
                                splitBase[split_new_count - 1] = splitBase[split_count - 1];
                                for (int index = 0; index < 15; index++) {
                                    // The padding fields parse to 0 wherever a definition reads
                                    // them, so they add zero-valued entries rather than causing
                                    // failures.
                                    splitBase[split_count - 1 + index] = 0.ToString();
                                }

                                // RecordTime is set equal to ClientTime for this code. The final
                                // check therefore sees a zero difference and never reports -2 for
                                // T6559.
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataT6559);
                                // 受信データの時間にして比較対象にする
                                RecordTime = ClientTime;
                                break;
                            case EyeFarmUnitDefinition.T6663_header:
                                // RecordTime is ClientTime with seconds and fractions dropped.
                                // ClientTime minus RecordTime is then between 0 and just under 60
                                // seconds, so the 300-second check never fails for T6663.
                                RecordTime = new DateTime(ClientTime.Year, ClientTime.Month, ClientTime.Day, ClientTime.Hour, ClientTime.Minute, 0);
                                // 日出日没時間計算用
                                int sunrise = 6 * 60; // 6:00
                                // Sunrise and sunset are counted in minutes after midnight. The
                                // defaults of 360 and 1080, that is 6:00 and 18:00, stay in place
                                // when CalcSunSetRise returns false.
                                int sunset = 18 * 60; // 18:00
                                DateTime localDate = ClientTime;
                                DateTime start = new DateTime();
                                DateTime end = new DateTime();
                                // CalcSunSetRise fills start and end through ref, and only their
                                // time of day is used afterwards.
                                if (project.CalcSunSetRise(localDate, ref start, ref end))
                                {
                                    // TotalMinutes is truncated by the int cast. A start of
                                    // 5:42:50 gives sunrise 342, the same as 5:42:00.
                                    sunrise = (int)start.TimeOfDay.TotalMinutes;
                                    sunset = (int)end.TimeOfDay.TotalMinutes;
                                }
                                // データ文字数
                                int split_base_count = splitBase.Count();
                                // ダミーデータを挿入
                                int split_new_count_temp = split_base_count + 2;
                                // The array grows by one slot only. With 14 fields it becomes 15:
                                // position 13, the last received field, is replaced by sunrise,
                                // and position 14 receives sunset.
                                Array.Resize(ref splitBase, split_new_count_temp - 1);
                                // Both values are stored as integer text. The T6663 branch of the
                                // loop reads them back with Single.TryParse, so "342" becomes 342,
                                // provided their positions are below the 77 cut-off.
                                splitBase[split_base_count - 1] = sunrise.ToString();
                                splitBase[split_base_count - 1 + 1] = sunset.ToString();
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataT6663);
                                break;
                            case EyeFarmUnitDefinition.N5377_header:
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataN5377);
                                break;
                            // Any code without its own case, including an unrecognized one, uses
                            // the UnitDataOriginal table. These codes also get no per-code fixes
                            // after the loop.
                            default:
                                // 特殊コードでない
                                unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataOriginal);
                                break;
                        }

                        // Reflection target for the loop. Each definition names the property it
                        // fills by Key, so renaming a property makes GetProperty return null for
                        // that Key. The SetValue call for that definition then throws, ending the
                        // record with -1.
                        Type type = typeof(RecvDataToSqlParam);

                        // 定義書のものだけを値を代入
                        foreach (KeyValuePair<string, EyeFarmUnitDefinition.UnitDataDefinition> pair in unit)
                        {
                            // Only enabled definitions with Index 1 or more are used. Index counts
                            // from the first field after the four-field header, so the array
                            // position is i = Index + 3 and Index 1 maps to field 4. A definition
                            // with Index 0 or Enable false is skipped entirely.
                            EyeFarmUnitDefinition.UnitDataDefinition defin = pair.Value;

                            // インデックスは1以上
                            if (1 <= defin.Index && defin.Enable)
                            {
                                // プロパティを取得する
                                PropertyInfo propertyInfo = type.GetProperty(defin.Key);

                                // オブジェクトのインデックスに変更
                                int i = defin.Index + 3;

                                // 特殊コードの定義サイズ以上は処理対象にしない
                                if (identifierCode == EyeFarmUnitDefinition.N5377_header && i >= 56)
                                {
                                    // break leaves the whole foreach, not only this definition.
                                    // Every definition enumerated after the first one at position
                                    // 56 or higher is skipped too, whatever its own position. For
                                    // N5377 the loop never reads positions 56 and above; the fixes
                                    // after the loop use some of them.
                                    break;
                                }

                                // 速度計のデータ部分の指定オーバー
                                if (identifierCode == EyeFarmUnitDefinition.T6663_header && i >= 77)
                                {
                                    // The same whole-loop break applies to T6663 at position 77.
                                    // Appended sunrise and sunset fields are loaded only if their
                                    // positions fall below 77.
                                    break;
                                }

                                // データが存在している
                                if (splitBase.Count() > i)
                                {
                                    // 通常のぶいのうと
                                    if (identifierCode != EyeFarmUnitDefinition.T6663_header)
                                    {
                                        // Reached only when position i exists in the array. A
                                        // definition whose field is missing is skipped and its
                                        // property keeps 0. Non-T6663 codes are converted by the
                                        // definition's Format, and a Format not listed here
                                        // assigns nothing.
                                        switch (defin.Format)
                                        {
                                            // 整数
                                            case DisplayFormat.FormatTypes.Integer:
                                                // Integer fields get a code-specific rule: three
                                                // codes skip certain positions, and every other code
                                                // replaces hexadecimal letters before parsing.
                                                switch (identifierCode)
                                                {
                                                    case EyeFarmUnitDefinition.N5271_header:
                                                        // 前回値、電池電圧は代入しない	
                                                        if (i == 37 || i == 38)
                                                        {
                                                            // continue inside this switch moves to the next
                                                            // definition of the foreach. The integer branch
                                                            // never reads positions 37 and 38 for N5271; the
                                                            // fixes after the loop convert those positions to
                                                            // minutes.
                                                            continue;
                                                        }
                                                        //値を代入
                                                        propertyInfo.SetValue(this, Convert.ToSingle(int.Parse(splitBase[i])));
                                                        break;
                                                    case EyeFarmUnitDefinition.T6547_header:
                                                        // 前回値、電池電圧は代入しない	
                                                        if (i == 72 || i == 73)
                                                        {
                                                            // For T6547 positions 72 and 73 are skipped the same
                                                            // way. After the loop they are converted to minutes
                                                            // into Value68 and Value69.
                                                            continue;
                                                        }
                                                        //値を代入
                                                        propertyInfo.SetValue(this, Convert.ToSingle(int.Parse(splitBase[i])));
                                                        break;
                                                    case EyeFarmUnitDefinition.N5377_header:
                                                        // 前回値、は代入しない
                                                        if (i == 58 || i == 59 || i == 60 || i == 61)
                                                        {
                                                            // Skipped for N5377 in the same way. After the loop
                                                            // these positions supply Value54, Value55 and the
                                                            // record date and time.
                                                            continue;
                                                        }
                                                        //値を代入
                                                        propertyInfo.SetValue(this, Convert.ToSingle(int.Parse(splitBase[i])));
                                                        break;
                                                    // Every other code, including N5299, T6485, T6554,
                                                    // T6559 and those using UnitDataOriginal, parses
                                                    // integer fields through the letter replacement
                                                    // below.
                                                    default:
                                                        // パース後の文字列を用意する
                                                        string parce = splitBase[i];
                                                        // 文字列 A, B, C, D, E, F の16進数の処理
                                                        parce = parce.Replace("A", "10");
                                                        // Upper-case letters A to F are replaced with their
                                                        // decimal values as text before int.Parse. "B"
                                                        // becomes "11" and gives 11, while a field such as
                                                        // "1A" becomes "110" and gives 110. Lower-case
                                                        // letters are not replaced, so they make int.Parse
                                                        // throw and the record ends with -1.
                                                        parce = parce.Replace("B", "11");
                                                        parce = parce.Replace("C", "12");
                                                        parce = parce.Replace("D", "13");
                                                        parce = parce.Replace("E", "14");
                                                        parce = parce.Replace("F", "15");

                                                        //値を代入
                                                        propertyInfo.SetValue(this, Convert.ToSingle(int.Parse(parce)));
                                                        // The parsed int is converted to float before
                                                        // SetValue, matching the float ValueN properties.
                                                        break;
                                                }
                                                break;
                                            // 小数1で分かれている
                                            case DisplayFormat.FormatTypes.Float1:
                                                //値を代入
                                                propertyInfo.SetValue(this, Convert.ToSingle(int.Parse(splitBase[i])) / 10);
                                                // Float1 fields carry one implied decimal: "235"
                                                // parses to 235 and is stored as 23.5, and "-12"
                                                // becomes -1.2. The text goes through int.Parse
                                                // first, so a field that already contains a decimal
                                                // point throws and ends the record with -1.
                                                break;
                                            // 小数2で分かれている
                                            case DisplayFormat.FormatTypes.Float2:
                                                //値を代入
                                                propertyInfo.SetValue(this, Convert.ToSingle(int.Parse(splitBase[i])) / 100);
                                                // Two implied decimals: "1234" becomes 12.34, within
                                                // float precision.
                                                break;
                                            // 小数3で分かれている
                                            case DisplayFormat.FormatTypes.Float3:
                                                //値を代入
                                                propertyInfo.SetValue(this, Convert.ToSingle(int.Parse(splitBase[i])) / 1000);
                                                // Three implied decimals: "1500" becomes 1.5.
                                                break;
                                        }
                                    }
                                    else if (identifierCode == EyeFarmUnitDefinition.T6663_header) {
                                        //値を代入
                                        float real = Single.MaxValue;
                                        // T6663 fields ignore Format and are parsed directly as
                                        // floats. A field that cannot be parsed stores
                                        // Single.MaxValue instead of failing the record, so one
                                        // bad field never turns the whole T6663 record into -1.
                                        float test;
                                        if (Single.TryParse(splitBase[i], out test)) {
                                            real = test;
                                        }
                                        // SetValue receives a boxed float. The property named by
                                        // Key must accept a float, or the call throws and the
                                        // record ends with -1.
                                        propertyInfo.SetValue(this, real);
                                    }
                                }

                            }
                        }

                        //**********************
                        // 個別項目の変更
                        //**********************
                        switch (identifierCode)
                        {
                            // These per-code fixes run after the loop and overwrite anything it
                            // stored in the same properties. For N5271 the "h:m" text at position
                            // 37 becomes minutes in Value33: "5:30" gives 5 * 60 + 30 = 330. Text
                            // without exactly one colon sets ret to -1, but the later fixes in
                            // this case still run. T6559, T6663 and UnitDataOriginal codes have no
                            // case here.
                            case EyeFarmUnitDefinition.N5271_header:
                                // 「昨日日照時間」を分で変更
                                string[] hour33 = splitBase[34 + 3].Split(':');
                                if (2 == hour33.Count())
                                {
                                    Value33 = Convert.ToSingle(int.Parse(hour33[0]) * 60) + Convert.ToSingle(int.Parse(hour33[1]));
                                }
                                else
                                {
                                    ret = -1;
                                }

                                // 「今日日照時間」を分で変更
                                string[] hour34 = splitBase[35 + 3].Split(':');
                                if (2 == hour34.Count())
                                {
                                    // Position 38 becomes minutes in Value34 the same way; "12:05"
                                    // gives 725.
                                    Value34 = Convert.ToSingle(int.Parse(hour34[0]) * 60) + Convert.ToSingle(int.Parse(hour34[1]));
                                }
                                else
                                {
                                    ret = -1;
                                }

                                // 時刻
                                string[] dateA = splitBase[57 + 3].Split('/');
                                string[] timeA = splitBase[58 + 3].Split(':');
                                // The date text at position 60 splits on '/' into year, month and
                                // day, and the time at 61 splits on ':' into hours, minutes and
                                // seconds. 2000 is added to the year part. A payload shorter than
                                // 62 fields throws at the index, and an impossible date or time
                                // throws from the DateTime constructor; either way the catch sets
                                // -1.
                                if (3 == dateA.Count() && 3 == timeA.Count())
                                {
                                    RecordTime = new DateTime((2000 + int.Parse(dateA[0])), int.Parse(dateA[1]), int.Parse(dateA[2]), int.Parse(timeA[0]), int.Parse(timeA[1]), int.Parse(timeA[2]));
                                }
                                else
                                {
                                    ret = -1;
                                }
                                break;
                            // T6547 follows the same pattern at other positions. Minutes go into
                            // Value68 from position 72 and Value69 from 73, and the record time
                            // comes from positions 128 and 129, so a T6547 payload needs at least
                            // 130 fields.
                            case EyeFarmUnitDefinition.T6547_header:
                                // 「昨日日照時間」を分で変更
                                string[] hour68 = splitBase[69 + 3].Split(':');
                                if (2 == hour68.Count())
                                {
                                    Value68 = Convert.ToSingle(int.Parse(hour68[0]) * 60) + Convert.ToSingle(int.Parse(hour68[1]));
                                }
                                else
                                {
                                    ret = -1;
                                }

                                // 「今日日照時間」を分で変更
                                string[] hour69 = splitBase[70 + 3].Split(':');
                                if (2 == hour69.Count())
                                {
                                    Value69 = Convert.ToSingle(int.Parse(hour69[0]) * 60) + Convert.ToSingle(int.Parse(hour69[1]));
                                }
                                else
                                {
                                    ret = -1;
                                }

                                // 時刻
                                string[] dateB = splitBase[125 + 3].Split('/');
                                string[] timeB = splitBase[126 + 3].Split(':');
                                if (3 == dateB.Count() && 3 == timeB.Count())
                                {
                                    RecordTime = new DateTime((2000 + int.Parse(dateB[0])), int.Parse(dateB[1]), int.Parse(dateB[2]), int.Parse(timeB[0]), int.Parse(timeB[1]), int.Parse(timeB[2]));
                                }
                                else
                                {
                                    ret = -1;
                                }
                                break;
                            // Only the record time is fixed for T6485, from the date at position
                            // 38 and the time at 39.
                            case EyeFarmUnitDefinition.T6485_header:
                                // 時刻
                                string[] dateC = splitBase[35 + 3].Split('/');
                                string[] timeC = splitBase[36 + 3].Split(':');
                                if (3 == dateC.Count() && 3 == timeC.Count())
                                {
                                    RecordTime = new DateTime((2000 + int.Parse(dateC[0])), int.Parse(dateC[1]), int.Parse(dateC[2]), int.Parse(timeC[0]), int.Parse(timeC[1]), int.Parse(timeC[2]));
                                }
                                else
                                {
                                    ret = -1;
                                }
                                break;
                            // N5299 takes its record time from the date at position 10 and the
                            // time at 11, so its payload needs at least 12 fields.
                            case EyeFarmUnitDefinition.N5299_header:
                                // 時刻
                                string[] dateD = splitBase[7 + 3].Split('/');
                                string[] timeD = splitBase[8 + 3].Split(':');
                                if (3 == dateD.Count() && 3 == timeD.Count())
                                {
                                    RecordTime = new DateTime((2000 + int.Parse(dateD[0])), int.Parse(dateD[1]), int.Parse(dateD[2]), int.Parse(timeD[0]), int.Parse(timeD[1]), int.Parse(timeD[2]));
                                }
                                else
                                {
                                    ret = -1;
                                }
                                break;
                            // T6554 takes its record time from the date at position 28 and the
                            // time at 29.
                            case EyeFarmUnitDefinition.T6554_header:
                                // 時刻
                                string[] dateE = splitBase[25 + 3].Split('/');
                                string[] timeE = splitBase[26 + 3].Split(':');
                                if (3 == dateE.Count() && 3 == timeE.Count())
                                {
                                    RecordTime = new DateTime((2000 + int.Parse(dateE[0])), int.Parse(dateE[1]), int.Parse(dateE[2]), int.Parse(timeE[0]), int.Parse(timeE[1]), int.Parse(timeE[2]));
                                }
                                else
                                {
                                    ret = -1;
                                }
                                break;
                            // For N5377 positions 58 and 59 become minutes in Value54 and Value55,
                            // and positions 60 and 61 give the record time. All four lie past the
                            // loop's cut-off at 56, so they are read only here.
                            case EyeFarmUnitDefinition.N5377_header:
                                // 「今日日照時間」を分で変更
                                string[] hour54 = splitBase[55 + 3].Split(':');
                                if (2 == hour54.Count())
                                {
                                    Value54 = Convert.ToSingle(int.Parse(hour54[0]) * 60) + Convert.ToSingle(int.Parse(hour54[1]));
                                }
                                else
                                {
                                    ret = -1;
                                }

                                // 「累積気孔開度1」を分で変更
                                string[] hour55 = splitBase[56 + 3].Split(':');
                                if (2 == hour55.Count())
                                {
                                    Value55 = Convert.ToSingle(int.Parse(hour55[0]) * 60) + Convert.ToSingle(int.Parse(hour55[1]));
                                }
                                else
                                {
                                    ret = -1;
                                }

                                // 時刻
                                string[] dateF = splitBase[57 + 3].Split('/');
                                string[] timeF = splitBase[58 + 3].Split(':');
                                if (3 == dateF.Count() && 3 == timeF.Count())
                                {
                                    RecordTime = new DateTime((2000 + int.Parse(dateF[0])), int.Parse(dateF[1]), int.Parse(dateF[2]), int.Parse(timeF[0]), int.Parse(timeF[1]), int.Parse(timeF[2]));
                                }
                                else
                                {
                                    ret = -1;
                                }
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception during parsing ends here with -1. Properties assigned
                        // before the failure are not reset, so an object that failed can still
                        // hold partly filled values.
                        ret = -1;
                    }

                    // 受信時間とデータの時間を比較し、許容時間以上の差があるとアウト
                    if (ret == 0)
                    {
                        // The time check runs only when nothing failed. ClientTime minus
                        // RecordTime is taken as an absolute number of seconds, so a record time
                        // earlier or later than reception counts alike.
                        TimeSpan diffTime = ClientTime.Subtract(RecordTime);

                        // The seconds are truncated to int before the comparison, and only a
                        // difference strictly greater than 300 fails. 300.9 seconds truncates to
                        // 300 and passes, while 301 seconds gives -2.
                        if (PERMITTED_TIME_DIFF < (int)Math.Abs(diffTime.TotalSeconds))
                        {
                            ret = (int)ConvertResults.TimeDiffOver;
                        }
                    }
                }
            }
            // Stored on every path that completes normally, including the empty-code path where
            // ret is still -1.
            ResultsCode = ret;
        }
    }
}
