/*
 * Rows read from the monitor table are held as a plain list of record objects; the list type adds
 * no members, so it behaves exactly as List<EyeFarmRecordData>. Each record carries its
 * identifying columns plus 128 float channels kept in one array. The Value0 to Value127 properties
 * are thin aliases onto that array, so binding by property name and code that indexes Values read
 * and write the same storage, with no copying between them.
 */
using System;
using System.Collections.Generic;

namespace EyeFarm
{
    /// <summary>
    /// レコード一覧。The record and view grids and the graph's record axis take it as DataSource;
    /// SQLiteAssist clears and refills the same instance, and the caller then reloads the grid.
    /// </summary>
    public class EyeFarmDataSourceRecords : List<EyeFarmRecordData>
    {
    }

    /// <summary>
    /// T_Monitor の1行。The grids and the chart bind the columns by these property names.
    /// </summary>
    public class EyeFarmRecordData
    {
        /// <summary>
        /// Value0～Value127 の値 (the properties below read and write this array)
        /// </summary>
        internal readonly float[] Values = new float[128];

        /// <summary>
        /// A 64-bit id, so row ids above int.MaxValue (2,147,483,647) still fit. It stays 0 until
        /// assigned, like every numeric member here.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// RecordTime か CrientTime (SQLiteAssist の isSelectRecordTime で選ぶ)
        /// </summary>
        public DateTime MonitorTime { get; set; }
        /// <summary>
        /// This has no initializer, so it is null until assigned. Display or comparison code must
        /// allow for a record whose code was never set.
        /// </summary>
        public string IdentifierCode { get; set; }
        /// <summary>
        /// CommVersion, SlaveNo and SoftVersion default to 0, and once the record is shown that
        /// default cannot be told apart from a stored 0.
        /// </summary>
        public int CommVersion { get; set; }
        public int SlaveNo { get; set; }
        public int SoftVersion { get; set; }
        /// <summary>
        /// Value0 forwards to Values[0], and every ValueN below uses the index equal to its suffix.
        /// A loop over Values[i] therefore sees what the bound column named Value plus i shows. A
        /// mismatched index would silently show one channel under another channel's name.
        /// </summary>
        public float Value0 { get => Values[0]; set => Values[0] = value; }
        /// <summary>
        /// Channels that are never written keep the array's default of 0f, so an unfilled channel
        /// looks like a measured zero.
        /// </summary>
        public float Value1 { get => Values[1]; set => Values[1] = value; }
        public float Value2 { get => Values[2]; set => Values[2] = value; }
        public float Value3 { get => Values[3]; set => Values[3] = value; }
        public float Value4 { get => Values[4]; set => Values[4] = value; }
        public float Value5 { get => Values[5]; set => Values[5] = value; }
        public float Value6 { get => Values[6]; set => Values[6] = value; }
        public float Value7 { get => Values[7]; set => Values[7] = value; }
        public float Value8 { get => Values[8]; set => Values[8] = value; }
        public float Value9 { get => Values[9]; set => Values[9] = value; }
        public float Value10 { get => Values[10]; set => Values[10] = value; }
        public float Value11 { get => Values[11]; set => Values[11] = value; }
        /// <summary>
        /// The setters store the value exactly as given, with no range check; NaN and infinities
        /// pass straight into the array.
        /// </summary>
        public float Value12 { get => Values[12]; set => Values[12] = value; }
        public float Value13 { get => Values[13]; set => Values[13] = value; }
        public float Value14 { get => Values[14]; set => Values[14] = value; }
        public float Value15 { get => Values[15]; set => Values[15] = value; }
        public float Value16 { get => Values[16]; set => Values[16] = value; }
        public float Value17 { get => Values[17]; set => Values[17] = value; }
        public float Value18 { get => Values[18]; set => Values[18] = value; }
        public float Value19 { get => Values[19]; set => Values[19] = value; }
        public float Value20 { get => Values[20]; set => Values[20] = value; }
        public float Value21 { get => Values[21]; set => Values[21] = value; }
        /// <summary>
        /// Every getter and setter here uses a fixed index from 0 to 127, so none of them can go
        /// out of range of the 128-element array.
        /// </summary>
        public float Value22 { get => Values[22]; set => Values[22] = value; }
        public float Value23 { get => Values[23]; set => Values[23] = value; }
        public float Value24 { get => Values[24]; set => Values[24] = value; }
        public float Value25 { get => Values[25]; set => Values[25] = value; }
        public float Value26 { get => Values[26]; set => Values[26] = value; }
        public float Value27 { get => Values[27]; set => Values[27] = value; }
        public float Value28 { get => Values[28]; set => Values[28] = value; }
        public float Value29 { get => Values[29]; set => Values[29] = value; }
        public float Value30 { get => Values[30]; set => Values[30] = value; }
        public float Value31 { get => Values[31]; set => Values[31] = value; }
        /// <summary>
        /// The class raises no change notification. After a setter runs, a bound grid or chart
        /// shows the new value only once it reads the data again.
        /// </summary>
        public float Value32 { get => Values[32]; set => Values[32] = value; }
        public float Value33 { get => Values[33]; set => Values[33] = value; }
        public float Value34 { get => Values[34]; set => Values[34] = value; }
        public float Value35 { get => Values[35]; set => Values[35] = value; }
        public float Value36 { get => Values[36]; set => Values[36] = value; }
        public float Value37 { get => Values[37]; set => Values[37] = value; }
        public float Value38 { get => Values[38]; set => Values[38] = value; }
        public float Value39 { get => Values[39]; set => Values[39] = value; }
        public float Value40 { get => Values[40]; set => Values[40] = value; }
        public float Value41 { get => Values[41]; set => Values[41] = value; }
        /// <summary>
        /// Each record allocates its own 128-float array, which is 512 bytes of channel data. A
        /// list of 10,000 records therefore holds about 5 MB of values.
        /// </summary>
        public float Value42 { get => Values[42]; set => Values[42] = value; }
        public float Value43 { get => Values[43]; set => Values[43] = value; }
        public float Value44 { get => Values[44]; set => Values[44] = value; }
        public float Value45 { get => Values[45]; set => Values[45] = value; }
        public float Value46 { get => Values[46]; set => Values[46] = value; }
        public float Value47 { get => Values[47]; set => Values[47] = value; }
        public float Value48 { get => Values[48]; set => Values[48] = value; }
        public float Value49 { get => Values[49]; set => Values[49] = value; }
        public float Value50 { get => Values[50]; set => Values[50] = value; }
        public float Value51 { get => Values[51]; set => Values[51] = value; }
        public float Value52 { get => Values[52]; set => Values[52] = value; }
        public float Value53 { get => Values[53]; set => Values[53] = value; }
        public float Value54 { get => Values[54]; set => Values[54] = value; }
        public float Value55 { get => Values[55]; set => Values[55] = value; }
        public float Value56 { get => Values[56]; set => Values[56] = value; }
        public float Value57 { get => Values[57]; set => Values[57] = value; }
        public float Value58 { get => Values[58]; set => Values[58] = value; }
        public float Value59 { get => Values[59]; set => Values[59] = value; }
        public float Value60 { get => Values[60]; set => Values[60] = value; }
        public float Value61 { get => Values[61]; set => Values[61] = value; }
        public float Value62 { get => Values[62]; set => Values[62] = value; }
        public float Value63 { get => Values[63]; set => Values[63] = value; }
        /// <summary>
        /// Because the array field is readonly, its reference never changes after construction;
        /// only its elements do. Code holding one record's Values array keeps pointing at that
        /// record's channels.
        /// </summary>
        public float Value64 { get => Values[64]; set => Values[64] = value; }
        public float Value65 { get => Values[65]; set => Values[65] = value; }
        public float Value66 { get => Values[66]; set => Values[66] = value; }
        public float Value67 { get => Values[67]; set => Values[67] = value; }
        public float Value68 { get => Values[68]; set => Values[68] = value; }
        public float Value69 { get => Values[69]; set => Values[69] = value; }
        public float Value70 { get => Values[70]; set => Values[70] = value; }
        public float Value71 { get => Values[71]; set => Values[71] = value; }
        public float Value72 { get => Values[72]; set => Values[72] = value; }
        public float Value73 { get => Values[73]; set => Values[73] = value; }
        public float Value74 { get => Values[74]; set => Values[74] = value; }
        public float Value75 { get => Values[75]; set => Values[75] = value; }
        public float Value76 { get => Values[76]; set => Values[76] = value; }
        public float Value77 { get => Values[77]; set => Values[77] = value; }
        /// <summary>
        /// Values is internal, so code outside this assembly reaches the channels only through
        /// these properties. The one exception is the EyeFarm.Tests assembly, which the assembly
        /// attributes grant access.
        /// </summary>
        public float Value78 { get => Values[78]; set => Values[78] = value; }
        public float Value79 { get => Values[79]; set => Values[79] = value; }
        public float Value80 { get => Values[80]; set => Values[80] = value; }
        public float Value81 { get => Values[81]; set => Values[81] = value; }
        public float Value82 { get => Values[82]; set => Values[82] = value; }
        public float Value83 { get => Values[83]; set => Values[83] = value; }
        public float Value84 { get => Values[84]; set => Values[84] = value; }
        public float Value85 { get => Values[85]; set => Values[85] = value; }
        public float Value86 { get => Values[86]; set => Values[86] = value; }
        public float Value87 { get => Values[87]; set => Values[87] = value; }
        public float Value88 { get => Values[88]; set => Values[88] = value; }
        public float Value89 { get => Values[89]; set => Values[89] = value; }
        public float Value90 { get => Values[90]; set => Values[90] = value; }
        public float Value91 { get => Values[91]; set => Values[91] = value; }
        /// <summary>
        /// Values are 32-bit floats with about seven significant digits, so assignment rounds; for
        /// example, 1234567.89 is stored as 1234567.875.
        /// </summary>
        public float Value92 { get => Values[92]; set => Values[92] = value; }
        public float Value93 { get => Values[93]; set => Values[93] = value; }
        public float Value94 { get => Values[94]; set => Values[94] = value; }
        public float Value95 { get => Values[95]; set => Values[95] = value; }
        public float Value96 { get => Values[96]; set => Values[96] = value; }
        public float Value97 { get => Values[97]; set => Values[97] = value; }
        public float Value98 { get => Values[98]; set => Values[98] = value; }
        public float Value99 { get => Values[99]; set => Values[99] = value; }
        public float Value100 { get => Values[100]; set => Values[100] = value; }
        public float Value101 { get => Values[101]; set => Values[101] = value; }
        /// <summary>
        /// Assigning from a double needs an explicit (float) cast. The cast rounds to the nearest
        /// float, and it turns magnitudes beyond float's range (about 3.4e38) into infinity.
        /// </summary>
        public float Value102 { get => Values[102]; set => Values[102] = value; }
        public float Value103 { get => Values[103]; set => Values[103] = value; }
        public float Value104 { get => Values[104]; set => Values[104] = value; }
        public float Value105 { get => Values[105]; set => Values[105] = value; }
        public float Value106 { get => Values[106]; set => Values[106] = value; }
        public float Value107 { get => Values[107]; set => Values[107] = value; }
        public float Value108 { get => Values[108]; set => Values[108] = value; }
        public float Value109 { get => Values[109]; set => Values[109] = value; }
        public float Value110 { get => Values[110]; set => Values[110] = value; }
        public float Value111 { get => Values[111]; set => Values[111] = value; }
        /// <summary>
        /// All channels can be copied between records with Array.Copy(src.Values, dst.Values, 128),
        /// which has the same effect as setting all 128 properties one by one.
        /// </summary>
        public float Value112 { get => Values[112]; set => Values[112] = value; }
        public float Value113 { get => Values[113]; set => Values[113] = value; }
        public float Value114 { get => Values[114]; set => Values[114] = value; }
        public float Value115 { get => Values[115]; set => Values[115] = value; }
        public float Value116 { get => Values[116]; set => Values[116] = value; }
        public float Value117 { get => Values[117]; set => Values[117] = value; }
        public float Value118 { get => Values[118]; set => Values[118] = value; }
        public float Value119 { get => Values[119]; set => Values[119] = value; }
        public float Value120 { get => Values[120]; set => Values[120] = value; }
        public float Value121 { get => Values[121]; set => Values[121] = value; }
        public float Value122 { get => Values[122]; set => Values[122] = value; }
        public float Value123 { get => Values[123]; set => Values[123] = value; }
        public float Value124 { get => Values[124]; set => Values[124] = value; }
        public float Value125 { get => Values[125]; set => Values[125] = value; }
        public float Value126 { get => Values[126]; set => Values[126] = value; }
        /// <summary>
        /// Value127 uses the last valid index of the 128-element array. A Value128 written in the
        /// same pattern would compile but would throw IndexOutOfRangeException on first access.
        /// </summary>
        public float Value127 { get => Values[127]; set => Values[127] = value; }
    }
}
