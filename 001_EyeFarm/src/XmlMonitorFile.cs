namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows.Forms;

    /// <summary>
    /// モニターファイル(.efmonitor)。モニターに表示する項目を保存する。
    /// </summary>
    [DataContract]
    public class XmlMonitorFile {
        [DataMember(Order = 0)]
        public string UniqueKey { get; set; }
        [DataMember(Order = 1)]
        public string EyeFarmVersion { get; set; }
        [DataMember(Order = 2)]
        public Guid UnitKey { get; internal set; }
        [DataMember(Order = 3)]
        public Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionDictionary { get; set; }

        public XmlMonitorFile() {
            Initialize(default(StreamingContext));
        }
        /// <summary>
        /// The definitions are copied one by one, so the file never shares the unit table's objects.
        /// unit may be null (no unit selected), which leaves the dictionary empty.
        /// </summary>
        public XmlMonitorFile(Guid unitKey, Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit) : this() {
            UnitKey = unitKey;
            if (unit != null) {
                UnitDataDefinitionDictionary = unit.ToDictionary(pair => pair.Key, pair => new EyeFarmUnitDefinition.UnitDataDefinition(pair.Value));
            }
        }

        /// <summary>
        /// Also runs after loading, so a file lacking the dictionary still gives a usable instance.
        /// </summary>
        [OnDeserialized]
        private void Initialize(StreamingContext context) {
            UnitDataDefinitionDictionary = UnitDataDefinitionDictionary ?? new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();
        }

        public static bool SaveFile(IWin32Window owner, string fileName, XmlMonitorFile data) {
            bool result = false;
            try {
                result = Assist.DataContractSerializerSave<XmlMonitorFile>(fileName, data);
            } catch (Exception ex) {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}", ex.Message, fileName));
            }
            return result;
        }
        /// <summary>
        /// Any error is swallowed like EyeFarmSolution.LoadFile; data is then left as it was.
        /// </summary>
        public static bool LoadFile(IWin32Window owner, string fileName, ref XmlMonitorFile data) {
            bool result = false;
            try {
                result = Assist.DataContractSerializerLoad<XmlMonitorFile>(fileName, ref data);
            } catch (Exception) {
            }
            return result;
        }
    }
}
