namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows.Forms;

    /// <summary>
    /// 警報メールファイル(.efalertmail)。警報の項目とメール設定を保存する。
    /// </summary>
    [DataContract]
    public class XmlAlertMail {
        [DataMember(Order = 0)]
        public string UniqueKey { get; set; }
        [DataMember(Order = 1)]
        public string EyeFarmVersion { get; set; }
        [DataMember(Order = 2)]
        public Guid UnitKey { get; internal set; }
        [DataMember(Order = 3)]
        public Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionDictionary { get; set; }
        /// <summary>
        /// メール設定(SendMailSetting.Save で暗号化したもの)。Only this encrypted form is saved.
        /// </summary>
        [DataMember(Order = 4)]
        public MemoryStream MailSettingData { get; set; }
        /// <summary>
        /// メール設定。Not saved: it is rebuilt from MailSettingData when the file is loaded, and is
        /// an empty setting while nothing has been configured.
        /// </summary>
        public SendMailSetting MailSetting { get; set; }

        public XmlAlertMail() {
            Initialize(default(StreamingContext));
        }
        /// <summary>
        /// The definitions are copied one by one, so the file never shares the unit table's objects.
        /// unit may be null (no unit selected), which leaves the dictionary empty.
        /// </summary>
        public XmlAlertMail(Guid unitKey, Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit) : this() {
            UnitKey = unitKey;
            if (unit != null) {
                UnitDataDefinitionDictionary = unit.ToDictionary(pair => pair.Key, pair => new EyeFarmUnitDefinition.UnitDataDefinition(pair.Value));
            }
        }

        /// <summary>
        /// Also runs after loading: MailSetting is decoded here, and members missing from the file are created.
        /// </summary>
        [OnDeserialized]
        private void Initialize(StreamingContext context) {
            UnitDataDefinitionDictionary = UnitDataDefinitionDictionary ?? new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();
            MailSettingData = MailSettingData ?? new MemoryStream();
            if (MailSetting == null) {
                SendMailSetting mailSetting = new SendMailSetting();
                if (0 < MailSettingData.Length) {
                    SendMailSetting.Load(MailSettingData, ref mailSetting);
                }
                MailSetting = mailSetting;
            }
        }

        public static bool SaveFile(IWin32Window owner, string fileName, XmlAlertMail data) {
            bool result = false;
            try {
                result = Assist.DataContractSerializerSave<XmlAlertMail>(fileName, data);
            } catch (Exception ex) {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}", ex.Message, fileName));
            }
            return result;
        }
        /// <summary>
        /// Any error is swallowed like EyeFarmSolution.LoadFile; data is then left as it was.
        /// </summary>
        public static bool LoadFile(IWin32Window owner, string fileName, ref XmlAlertMail data) {
            bool result = false;
            try {
                result = Assist.DataContractSerializerLoad<XmlAlertMail>(fileName, ref data);
            } catch (Exception) {
            }
            return result;
        }
    }
}
