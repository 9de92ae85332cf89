namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// 日誌ファイル(.efdiary)。カレンダーの予定と日ごとの写真を保存する。
    /// </summary>
    [DataContract]
    public class XmlDiary : XmlDataFile<XmlDiary> {
        /// <summary>
        /// カレンダー(calendarInfo.Save/Load)のデータ。Seek to 0 before use.
        /// </summary>
        [DataMember(Order = 3)]
        public MemoryStream DiaryData { get; set; }
        /// <summary>
        /// 日付(yyyyMMdd) → 写真のソリューションからの相対パス
        /// </summary>
        [DataMember(Order = 4)]
        public Dictionary<string, List<string>> Images { get; set; }

        public XmlDiary() {
            Initialize(default(StreamingContext));
        }
        public XmlDiary(Guid unitKey) : this() {
            UnitKey = unitKey;
        }

        /// <summary>
        /// Also runs after loading, so a file lacking a member still gives a usable instance.
        /// </summary>
        [OnDeserialized]
        private void Initialize(StreamingContext context) {
            DiaryData = DiaryData ?? new MemoryStream();
            Images = Images ?? new Dictionary<string, List<string>>();
        }
    }
}
