using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTree;

namespace EyeFarm {
    public partial class EyeFarmUnitDefinition {
        // 機種コード (Program.EyeFarmUnitList の IdentifierCode と同じ値)
        public const string N5271_header = "N5271";
        public const string N5299_header = "N5299";
        public const string T6547_header = "T6547";
        public const string T6485_header = "T6485";
        public const string T6554_header = "T6554";
        public const string T6559_header = "T6559";
        public const string T6663_header = "T6663";
        public const string N5377_header = "N5377";

        // 機種ごとの定義書 (Index = 受信データの項目番号 - 3、Key = "Value" + (Index - 1))
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataN5271 = CreateUnitData(58, DisplayFormat.FormatTypes.Integer,
            (34, "昨日日照時間", DisplayFormat.FormatTypes.Integer), (35, "今日日照時間", DisplayFormat.FormatTypes.Integer),
            (57, "日付", DisplayFormat.FormatTypes.Date), (58, "時刻", DisplayFormat.FormatTypes.Time));
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataN5299 = CreateUnitData(8, DisplayFormat.FormatTypes.Integer,
            (7, "日付", DisplayFormat.FormatTypes.Date), (8, "時刻", DisplayFormat.FormatTypes.Time));
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataT6547 = CreateUnitData(126, DisplayFormat.FormatTypes.Integer,
            (69, "昨日日照時間", DisplayFormat.FormatTypes.Integer), (70, "今日日照時間", DisplayFormat.FormatTypes.Integer),
            (125, "日付", DisplayFormat.FormatTypes.Date), (126, "時刻", DisplayFormat.FormatTypes.Time));
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataT6485 = CreateUnitData(36, DisplayFormat.FormatTypes.Integer,
            (35, "日付", DisplayFormat.FormatTypes.Date), (36, "時刻", DisplayFormat.FormatTypes.Time));
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataT6554 = CreateUnitData(26, DisplayFormat.FormatTypes.Integer,
            (25, "日付", DisplayFormat.FormatTypes.Date), (26, "時刻", DisplayFormat.FormatTypes.Time));
        // Index 55～69 は受信時に挿入するダミー (日出・日没と平均値の格納先)
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataT6559 = CreateUnitData(69, DisplayFormat.FormatTypes.Integer,
            (6, "温度", DisplayFormat.FormatTypes.Integer), (55, "日出", DisplayFormat.FormatTypes.Integer), (56, "日没", DisplayFormat.FormatTypes.Integer));
        // 値は実数で受信する。Index 72, 73 は受信時に計算する日出・日没 (分)
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataT6663 = CreateUnitData(73, DisplayFormat.FormatTypes.Float1,
            (4, "条件値1", DisplayFormat.FormatTypes.Float1), (9, "条件値2", DisplayFormat.FormatTypes.Float1),
            (10, "条件値3", DisplayFormat.FormatTypes.Float1), (11, "条件値4", DisplayFormat.FormatTypes.Float1),
            (72, "日出", DisplayFormat.FormatTypes.Integer), (73, "日没", DisplayFormat.FormatTypes.Integer));
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataN5377 = CreateUnitData(58, DisplayFormat.FormatTypes.Integer,
            (55, "今日日照時間", DisplayFormat.FormatTypes.Integer), (56, "累積気孔開度1", DisplayFormat.FormatTypes.Integer),
            (57, "日付", DisplayFormat.FormatTypes.Date), (58, "時刻", DisplayFormat.FormatTypes.Time));
        // 特殊コードでない機種
        public static readonly Dictionary<string, UnitDataDefinition> UnitDataOriginal = CreateUnitData(128, DisplayFormat.FormatTypes.Integer);

        /// <summary>
        /// MonitorTime (Index 0) の後に Index 1～lastIndex を昇順に並べる。named にない項目は番号の名称と format。
        /// 日付・時刻など数値でない項目は受信値を代入しないので、無効・非表示とする。
        /// グリッドの他の列 (Id, 受信データの先頭, lastIndex より後の Value) も無効・非表示の項目として持つ。
        /// </summary>
        private static Dictionary<string, UnitDataDefinition> CreateUnitData(int lastIndex, DisplayFormat.FormatTypes format, params (int index, string title, DisplayFormat.FormatTypes format)[] named) {
            Dictionary<string, UnitDataDefinition> unit = new Dictionary<string, UnitDataDefinition>();
            unit.Add("MonitorTime", new UnitDataDefinition("MonitorTime", 0, false, true, true, true, false, true, "計測日時", Color.Black,
                DisplayFormat.FormatTypes.DateTime, float.NaN, float.NaN, float.NaN, float.NaN, false, 0, false, 0));
            for (int index = 1; index <= lastIndex; index++) {
                string key = "Value" + (index - 1);
                string title = "項目" + index;
                DisplayFormat.FormatTypes type = format;
                foreach (var item in named) {
                    if (item.index == index) {
                        title = item.title;
                        type = item.format;
                    }
                }
                // 数値は Integer, Float1～3。header, enable, notHide, column, layer, visible の順
                bool numeric = DisplayFormat.FormatTypes.Integer <= type;
                unit.Add(key, new UnitDataDefinition(key, index, !numeric, numeric, numeric, numeric, false, numeric, title, Color.Black,
                    type, float.NaN, float.NaN, float.NaN, float.NaN, false, 0, false, 0));
            }
            foreach (string key in new[] { "Id", "IdentifierCode", "CommVersion", "SlaveNo", "SoftVersion" }.Concat(Enumerable.Range(lastIndex, 128 - lastIndex).Select(n => "Value" + n))) {
                int index = key.StartsWith("Value") ? int.Parse(key.Substring(5)) + 1 : 0;
                unit.Add(key, new UnitDataDefinition(key, index, index == 0, false, false, false, false, false, key, Color.Black,
                    DisplayFormat.FormatTypes.None, float.NaN, float.NaN, float.NaN, float.NaN, false, 0, false, 0));
            }
            return unit;
        }
    }
}
