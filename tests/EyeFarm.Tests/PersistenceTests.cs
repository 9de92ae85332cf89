/*
 * Round-trips the program's data-contract files (global setting, view, graph, monitor, alert mail
 * and diary) through save and load in a temporary directory. It also checks that XML lacking newer
 * elements still loads into objects whose collections and streams are usable. Unit supplies a
 * two-entry definition dictionary that the view, graph and alert tests share. Each LoadFile or
 * DataContractSerializerLoad receives its target by ref, and the test reads the result through
 * that variable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace EyeFarm.Tests
{
    public class PersistenceTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public PersistenceTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Insertion order matters: the view test expects the keys back as MonitorTime, then
        /// Value5.
        /// </summary>
        private static Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> Unit()
        {
            var unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();
            unit.Add("MonitorTime", new EyeFarmUnitDefinition.UnitDataDefinition("MonitorTime", 0, false, true, true, true, false, true, "日時", Color.Black,
                DisplayFormat.FormatTypes.DateTime, 0, 0, 0, 0, false, 0, false, 0));
            // The alert test expects LowAlertEnable to be true on this entry after a round trip,
            // so the flags passed here carry that setting into the saved file.
            unit.Add("Value5", new EyeFarmUnitDefinition.UnitDataDefinition("Value5", 6, false, true, true, true, true, true, "温度", "#FF0000",
                DisplayFormat.FormatTypes.Float1, -10, 50, 0, 40, true, 5, false, 0));
            return unit;
        }

        [Fact]
        public void SettingKeepsLocationsAndLayoutAndIsUsableFromAFileLackingThem()
        {
            string file = Path.Combine(dir, "Setting.xml");
            // The three layout bytes are written into the existing SolutionExplorerData stream
            // rather than replacing it.
            var setting = new EyeFarmSetting { CurrentProjectLocation = "/farm" };
            setting.ProjectLocations.Add("/farm");
            setting.SolutionExplorerData.Write(new byte[] { 1, 2, 3 }, 0, 3);
            Assist.DataContractSerializerSave(file, setting);

            var loaded = new EyeFarmSetting();
            Assist.DataContractSerializerLoad(file, ref loaded);
            Assert.Equal("/farm", loaded.CurrentProjectLocation);
            Assert.Equal(new[] { "/farm" }, loaded.ProjectLocations);
            Assert.Equal(new byte[] { 1, 2, 3 }, loaded.SolutionExplorerData.ToArray());

            // An empty root element in the data-contract namespace stands for a file with no
            // members. Loading it must still give an empty ProjectLocations and a non-null
            // SolutionExplorerData, so callers need no null checks.
            File.WriteAllText(file, "<EyeFarmSetting xmlns=\"http://schemas.datacontract.org/2004/07/EyeFarm\"/>");
            Assist.DataContractSerializerLoad(file, ref loaded);
            Assert.Empty(loaded.ProjectLocations);
            Assert.NotNull(loaded.SolutionExplorerData);
        }

        [Fact]
        public void ViewGraphAndMonitorFilesLoadBackWhatWasSaved()
        {
            Guid unitKey = Guid.NewGuid();
            var unit = Unit();

            var view = new XmlViewFile(unitKey, unit) { UniqueKey = "view", RangeBegin = new DateTime(2024, 6, 1), RangeEnd = new DateTime(2024, 6, 3) };
            // The view copies each definition it is given, so later edits to the caller's
            // dictionary do not reach the saved view.
            Assert.NotSame(unit["Value5"], view.UnitDataDefinitionDictionary["Value5"]);
            // These files are saved and loaded with a null first argument, and LoadFile reports
            // success by returning true.
            XmlViewFile.SaveFile(null, Path.Combine(dir, "v.efview"), view);
            var loadedView = new XmlViewFile();
            Assert.True(XmlViewFile.LoadFile(null, Path.Combine(dir, "v.efview"), ref loadedView));
            Assert.Equal(new[] { "MonitorTime", "Value5" }, loadedView.UnitDataDefinitionDictionary.Keys);
            Assert.Equal("温度", loadedView.UnitDataDefinitionDictionary["Value5"].Title);
            Assert.Equal(DisplayFormat.FormatTypes.Float1, loadedView.UnitDataDefinitionDictionary["Value5"].Format);
            Assert.Equal(new DateTime(2024, 6, 3), loadedView.RangeEnd);
            Assert.Equal(unitKey, loadedView.UnitKey);

            var graph = new XmlGraphFile(unitKey, unit) { UniqueKey = "graph", ViewTimeIndex = 7, AutoUpdate = true };
            // LayerToUnique already holds layer keys after construction; the test rebinds the
            // first existing key to Value5.
            graph.LayerToUnique[graph.LayerToUnique.Keys.First()] = "Value5";
            graph.DockManagerData.WriteByte(42);
            XmlGraphFile.SaveFile(null, Path.Combine(dir, "g.efgraph"), graph);
            var loadedGraph = new XmlGraphFile();
            Assert.True(XmlGraphFile.LoadFile(null, Path.Combine(dir, "g.efgraph"), ref loadedGraph));
            // ViewTimeIndex is stored as a plain index into the static ViewTimeList, so the loaded
            // 7 resolves to the entry titled 1日.
            Assert.Equal("1日", XmlGraphFile.ViewTimeList[loadedGraph.ViewTimeIndex].Title);
            Assert.True(loadedGraph.AutoUpdate);
            Assert.Equal("Value5", loadedGraph.LayerToUnique.Values.First());
            // The easy-monitor map must come back keyed by the same layers as the layer map.
            Assert.Equal(loadedGraph.LayerToUnique.Keys, loadedGraph.EasyMonitorToUnique.Keys);
            Assert.Equal(new byte[] { 42 }, loadedGraph.DockManagerData.ToArray());

            // A monitor built with a null definition dictionary loads back with an empty one, not
            // null.
            var monitor = new XmlMonitorFile(unitKey, null) { UniqueKey = "monitor" };
            XmlMonitorFile.SaveFile(null, Path.Combine(dir, "m.efmonitor"), monitor);
            var loadedMonitor = new XmlMonitorFile();
            Assert.True(XmlMonitorFile.LoadFile(null, Path.Combine(dir, "m.efmonitor"), ref loadedMonitor));
            Assert.Equal("monitor", loadedMonitor.UniqueKey);
            Assert.Empty(loadedMonitor.UnitDataDefinitionDictionary);
        }

        [Fact]
        public void AlertMailSettingsSurviveOnlyAsTheirEncryptedStream()
        {
            // A new alert file already carries a MailSetting object.
            var alertMail = new XmlAlertMail(Guid.NewGuid(), Unit()) { UniqueKey = "alert" };
            Assert.NotNull(alertMail.MailSetting);
            // SendMailSetting.Save turns the settings into a stream, and that stream is what the
            // alert file keeps as MailSettingData.
            var setting = new SendMailSetting { Host = "127.0.0.1", Port = 2525, Password = "secret-word", To1 = "farm@example.com" };
            MemoryStream stream = new MemoryStream();
            Assert.True(SendMailSetting.Save(ref stream, setting));
            alertMail.MailSettingData = stream;
            alertMail.MailSetting = setting;
            string file = Path.Combine(dir, "警報メール.efalertmail");
            XmlAlertMail.SaveFile(null, file, alertMail);
            // The password's plain text must not appear anywhere in the saved file.
            Assert.DoesNotContain("secret-word", File.ReadAllText(file));

            var loaded = new XmlAlertMail();
            // Loading rebuilds MailSetting from the stored stream, which is how host, port and
            // password come back.
            Assert.True(XmlAlertMail.LoadFile(null, file, ref loaded));
            Assert.Equal("127.0.0.1", loaded.MailSetting.Host);
            Assert.Equal(2525, loaded.MailSetting.Port);
            Assert.Equal("secret-word", loaded.MailSetting.Password);
            // The unit definitions are saved along with their alert flags.
            Assert.True(loaded.UnitDataDefinitionDictionary["Value5"].LowAlertEnable);
        }

        [Fact]
        public void DiaryKeepsCalendarAndPhotosAndIsUsableFromAFileLackingThem()
        {
            var diary = new XmlDiary(Guid.NewGuid()) { UniqueKey = "diary" };
            diary.DiaryData.Write(new byte[] { 7, 8 }, 0, 2);
            // Images maps a day key to the list of photo paths for that day.
            diary.Images.Add("20240601", new List<string> { "Data\\Photo\\a.jpg" });
            string file = Path.Combine(dir, "日誌.efdiary");
            XmlDiary.SaveFile(null, file, diary);

            var loaded = new XmlDiary();
            Assert.True(XmlDiary.LoadFile(null, file, ref loaded));
            Assert.Equal(new byte[] { 7, 8 }, loaded.DiaryData.ToArray());
            Assert.Equal("Data\\Photo\\a.jpg", loaded.Images["20240601"].Single());

            // The file mimics an old diary holding only UniqueKey. It must load with an empty
            // image map and an existing diary stream; Seek returning 0 also proves the stream is
            // not null.
            File.WriteAllText(file, "<XmlDiary xmlns=\"http://schemas.datacontract.org/2004/07/EyeFarm\"><UniqueKey>old</UniqueKey></XmlDiary>");
            Assert.True(XmlDiary.LoadFile(null, file, ref loaded));
            Assert.Equal("old", loaded.UniqueKey);
            Assert.Equal(0, loaded.DiaryData.Seek(0, SeekOrigin.Begin));
            Assert.Empty(loaded.Images);
        }
    }
}
