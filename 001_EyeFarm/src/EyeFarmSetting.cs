namespace EyeFarm {
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// アプリケーション設定(Setting.xml)。FormMainFrame が Assist.DataContractSerializerSave/Load で読み書きする。
    /// </summary>
    [DataContract]
    public class EyeFarmSetting {
        [DataMember(Order = 0)]
        public string CurrentProjectLocation { get; set; }
        [DataMember(Order = 1)]
        public List<string> ProjectLocations { get; set; }
        /// <summary>
        /// Despite the name, this holds the main window's dock layout (dockManagerMainFrame.SaveAsXML).
        /// </summary>
        [DataMember(Order = 2)]
        public MemoryStream SolutionExplorerData { get; set; }

        public EyeFarmSetting() {
            Initialize(default(StreamingContext));
        }

        /// <summary>
        /// DataContractSerializer runs no constructor, so a member missing from the file is created here.
        /// </summary>
        [OnDeserialized]
        private void Initialize(StreamingContext context) {
            CurrentProjectLocation = CurrentProjectLocation ?? string.Empty;
            ProjectLocations = ProjectLocations ?? new List<string>();
            SolutionExplorerData = SolutionExplorerData ?? new MemoryStream();
        }
    }
}
