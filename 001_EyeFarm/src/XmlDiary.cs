namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Windows.Forms;

    /// <summary>
    /// 日誌ファイル(.efdiary)。カレンダーの予定と日ごとの写真を保存する。
    /// </summary>
    [DataContract]
    public class XmlDiary {
        [DataMember(Order = 0)]
        public string UniqueKey { get; set; }
        [DataMember(Order = 1)]
        public string EyeFarmVersion { get; set; }
        [DataMember(Order = 2)]
        public Guid UnitKey { get; internal set; }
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

        public static bool SaveFile(IWin32Window owner, string fileName, XmlDiary data) {
            bool result = false;
            try {
                result = Assist.DataContractSerializerSave<XmlDiary>(fileName, data);
            } catch (Exception ex) {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}", ex.Message, fileName));
            }
            return result;
        }
        /// <summary>
        /// Any error is swallowed like EyeFarmSolution.LoadFile; data is then left as it was.
        /// </summary>
        public static bool LoadFile(IWin32Window owner, string fileName, ref XmlDiary data) {
            bool result = false;
            try {
                result = Assist.DataContractSerializerLoad<XmlDiary>(fileName, ref data);
            } catch (Exception) {
            }
            return result;
        }
    }
}
