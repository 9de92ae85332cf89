namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// 警報メールファイル(.efalertmail)。警報の項目とメール設定を保存する。
    /// </summary>
    [DataContract]
    public class XmlAlertMail : XmlDataFile<XmlAlertMail> {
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
        public XmlAlertMail(Guid unitKey, Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit) : this() {
            UnitKey = unitKey;
            UnitDataDefinitionDictionary = CopyUnit(unit);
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
    }
}
