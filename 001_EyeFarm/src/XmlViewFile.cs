/*
 * Stores the item definitions and the date range of a view file (.efview). Construction and
 * loading both run Initialize, which fills in an empty dictionary and today's date for any range
 * end still at DateTime.MinValue. The unit constructor then replaces the dictionary with copies of
 * the unit's definitions.
 */
namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// ビューファイル(.efview)。表示する項目と表示範囲を保存する。
    /// </summary>
    [DataContract]
    public class XmlViewFile : XmlDataFile<XmlViewFile> {
        [DataMember(Order = 3)]
        public Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionDictionary { get; set; }
        [DataMember(Order = 4)]
        public DateTime RangeBegin { get; set; }
        [DataMember(Order = 5)]
        public DateTime RangeEnd { get; set; }

        public XmlViewFile() {
            Initialize(default(StreamingContext));
        }
        public XmlViewFile(Guid unitKey, Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit) : this() {
            UnitKey = unitKey;
            UnitDataDefinitionDictionary = CopyUnit(unit);
        }

        /// <summary>
        /// Also runs after loading: members missing from the file get their defaults (today's date range).
        /// </summary>
        [OnDeserialized]
        private void Initialize(StreamingContext context) {
            UnitDataDefinitionDictionary = UnitDataDefinitionDictionary ?? new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();
            // Loading does not run the constructor, so a date missing from the file stays at
            // DateTime.MinValue and is caught here; a stored MinValue is replaced the same way. If
            // both are missing, both ends become midnight of the same day.
            if (RangeBegin == DateTime.MinValue) RangeBegin = DateTime.Today;
            if (RangeEnd == DateTime.MinValue) RangeEnd = DateTime.Today;
        }
    }
}
