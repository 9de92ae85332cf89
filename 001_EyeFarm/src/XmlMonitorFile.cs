/*
 * Holds the item definitions that a monitor file (.efmonitor) keeps. Construction and loading both
 * pass through Initialize, so the dictionary is set right after either one.
 */
namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// モニターファイル(.efmonitor)。モニターに表示する項目を保存する。
    /// </summary>
    [DataContract]
    public class XmlMonitorFile : XmlDataFile<XmlMonitorFile> {
        [DataMember(Order = 3)]
        public Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionDictionary { get; set; }

        public XmlMonitorFile() {
            Initialize(default(StreamingContext));
        }
        public XmlMonitorFile(Guid unitKey, Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit) : this() {
            UnitKey = unitKey;
            // CopyUnit gives a new dictionary of copied definitions, or an empty one when unit is
            // null, so later edits to the unit's table do not reach this file.
            UnitDataDefinitionDictionary = CopyUnit(unit);
        }

        /// <summary>
        /// Also runs after loading, so a file lacking the dictionary still gives a usable instance.
        /// </summary>
        [OnDeserialized]
        private void Initialize(StreamingContext context) {
            UnitDataDefinitionDictionary = UnitDataDefinitionDictionary ?? new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();
        }
    }
}
