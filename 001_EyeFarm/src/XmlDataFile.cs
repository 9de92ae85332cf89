namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows.Forms;

    /// <summary>
    /// データファイル(.efview, .efgraph, .efmonitor, .efalertmail, .efdiary)の保存と読み込み。
    /// </summary>
    [DataContract]
    public abstract class XmlDataFile<T> where T : XmlDataFile<T> {
        [DataMember(Order = 0)]
        public string UniqueKey { get; set; }
        [DataMember(Order = 1)]
        public string EyeFarmVersion { get; set; }
        [DataMember(Order = 2)]
        public Guid UnitKey { get; internal set; }
        public static bool SaveFile(IWin32Window owner, string fileName, T data) {
            bool result = false;
            try {
                result = Assist.DataContractSerializerSave<T>(fileName, data);
            } catch (Exception ex) {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}", ex.Message, fileName));
            }
            return result;
        }
        /// <summary>
        /// Any error is swallowed like EyeFarmSolution.LoadFile; data is then left as it was.
        /// </summary>
        public static bool LoadFile(IWin32Window owner, string fileName, ref T data) {
            bool result = false;
            try {
                result = Assist.DataContractSerializerLoad<T>(fileName, ref data);
            } catch (Exception) {
            }
            return result;
        }
        /// <summary>
        /// The definitions are copied one by one, so the file never shares the unit table's objects.
        /// unit may be null (no unit selected), which gives an empty dictionary.
        /// </summary>
        internal static Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> CopyUnit(Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit) {
            return unit == null ? new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>()
                : unit.ToDictionary(pair => pair.Key, pair => new EyeFarmUnitDefinition.UnitDataDefinition(pair.Value));
        }
    }
}
