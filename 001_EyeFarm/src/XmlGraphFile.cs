namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// グラフファイル(.efgraph)。グラフの項目、レイヤー、表示期間と画面配置を保存する。
    /// </summary>
    [DataContract]
    public class XmlGraphFile : XmlDataFile<XmlGraphFile> {
        /// <summary>
        /// 表示期間。ViewSpan is the width of the chart window, SubSpan the axis interval and the
        /// rewind/forward/auto-follow step.
        /// </summary>
        public class ViewTime {
            public string Title { get; private set; }
            public TimeSpan ViewSpan { get; private set; }
            public TimeSpan SubSpan { get; private set; }

            public ViewTime(string title, TimeSpan viewSpan, TimeSpan subSpan) {
                Title = title;
                ViewSpan = viewSpan;
                SubSpan = subSpan;
            }
        }

        /// <summary>
        /// FormTabGraphFile relies on the positions: 0 is below 10 minutes (no auto-update),
        /// 1 to 6 are at least an hour and shorter than a day (the auto-follow jumps to the hour),
        /// 7 is one day (it jumps to midnight), and later ones are too long to auto-follow.
        /// </summary>
        public static readonly IList<ViewTime> ViewTimeList = new[] {
            new ViewTime("5分", TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(1)),
            new ViewTime("1時間", TimeSpan.FromHours(1), TimeSpan.FromMinutes(10)),
            new ViewTime("2時間", TimeSpan.FromHours(2), TimeSpan.FromMinutes(20)),
            new ViewTime("3時間", TimeSpan.FromHours(3), TimeSpan.FromMinutes(30)),
            new ViewTime("4時間", TimeSpan.FromHours(4), TimeSpan.FromMinutes(30)),
            new ViewTime("6時間", TimeSpan.FromHours(6), TimeSpan.FromHours(1)),
            new ViewTime("12時間", TimeSpan.FromHours(12), TimeSpan.FromHours(2)),
            new ViewTime("1日", TimeSpan.FromDays(1), TimeSpan.FromHours(3)),
            new ViewTime("3日", TimeSpan.FromDays(3), TimeSpan.FromHours(12)),
            new ViewTime("1週間", TimeSpan.FromDays(7), TimeSpan.FromDays(1)),
        };

        /// <summary>
        /// Keys of the layers, which are also the keys of the easy-monitor panes of the graph tab.
        /// </summary>
        private static readonly string[] LayerKeys = Enumerable.Range(1, 8).Select(n => "Layer" + n).ToArray();

        [DataMember(Order = 3)]
        public Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionDictionary { get; set; }
        /// <summary>レイヤーキー → 項目の Key (未割当は "")</summary>
        [DataMember(Order = 4)]
        public Dictionary<string, string> LayerToUnique { get; set; }
        /// <summary>簡易モニターのペインキー → 項目の Key (未割当は "")</summary>
        [DataMember(Order = 5)]
        public Dictionary<string, string> EasyMonitorToUnique { get; set; }
        /// <summary>ViewTimeList の位置</summary>
        [DataMember(Order = 6)]
        public int ViewTimeIndex { get; set; }
        /// <summary>0:左端 1:中央 2:右端</summary>
        [DataMember(Order = 7)]
        public int BasePointIndex { get; set; }
        [DataMember(Order = 8)]
        public DateTime ViewDateTime { get; set; }
        [DataMember(Order = 9)]
        public DateTime LeftEndDateTime { get; set; }
        [DataMember(Order = 10)]
        public bool AutoUpdate { get; set; }
        [DataMember(Order = 11)]
        public bool HeavyThickness { get; set; }
        [DataMember(Order = 12)]
        public bool ClearAtRightEnd { get; set; }
        /// <summary>
        /// Dock layout of the graph tab (dockManagerGraphFile.SaveAsXML); seek to 0 before use.
        /// </summary>
        [DataMember(Order = 13)]
        public MemoryStream DockManagerData { get; set; }

        public XmlGraphFile() {
            ViewTimeIndex = 1;
            Initialize(default(StreamingContext));
        }
        public XmlGraphFile(Guid unitKey, Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit) : this() {
            UnitKey = unitKey;
            UnitDataDefinitionDictionary = CopyUnit(unit);
        }

        /// <summary>
        /// Also runs after loading, so a file lacking a member still gives a usable instance.
        /// </summary>
        [OnDeserialized]
        private void Initialize(StreamingContext context) {
            UnitDataDefinitionDictionary = UnitDataDefinitionDictionary ?? new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();
            LayerToUnique = LayerToUnique ?? LayerKeys.ToDictionary(key => key, key => string.Empty);
            EasyMonitorToUnique = EasyMonitorToUnique ?? LayerKeys.ToDictionary(key => key, key => string.Empty);
            DockManagerData = DockManagerData ?? new MemoryStream();
            if (ViewDateTime == DateTime.MinValue) {
                // 現在時刻の正時
                DateTime now = DateTime.Now;
                ViewDateTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0);
            }
            if (LeftEndDateTime == DateTime.MinValue) LeftEndDateTime = ViewDateTime;
        }
    }
}
