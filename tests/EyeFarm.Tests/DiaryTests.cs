/*
 * Round-trips the diary tab through its file, using a temporary folder that already holds the
 * photo folder of the day key 20240601. The first test adds an entry and a photo to a FormTabDiary
 * and closes the tab to save. It then loads the file with XmlDiary.LoadFile into a second tab and
 * a FormDiaryEdit and checks both. The second test shows that calendar data the tab cannot load
 * leaves no diary file behind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

namespace EyeFarm.Tests
{
    public class DiaryTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DiaryTests() { Directory.CreateDirectory(Path.Combine(dir, "Farm", "Data", "Photo", "20240601")); }
        public void Dispose() { Directory.Delete(dir, true); }

        private static T Field<T>(object form, string name)
        {
            // Private fields are read by name; a wrong name makes GetField return null, and
            // GetValue then throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Shows the form and lets its Shown handler run.
        private static void Show(Form form)
        {
            form.Show();
            // Shown is raised through a posted message, so its handler runs only once the queue is
            // pumped here.
            Application.DoEvents();
        }

        // A project as CreateSolution lays it out: paths relative to the project's folder path.
        private EyeFarmSolution Project()
        {
            // The tests read the diary back from dir\Farm\Data, so these Farm-prefixed item paths
            // are expected to resolve against the folder above SolutionFilePath.
            var project = new EyeFarmSolution { SolutionFilePath = Path.Combine(dir, "Farm") };
            project.SolutionItems = new List<SolutionExplorer.SolutionNodeItem> {
                new SolutionExplorer.SolutionNodeItem("diary", SolutionExplorer.Category.Diary.GetKey(), @"Farm\Data\日誌.efdiary"),
                new SolutionExplorer.SolutionNodeItem("photo", SolutionExplorer.Category.PhotoDirectory.GetKey(), @"Farm\Data\Photo") };
            return project;
        }

        [Fact]
        public void AnEntryWithAPhotoSavedByTheDiaryTabLoadsBackWithBoth()
        {
            var project = Project();
            // The image is blank; only its file name, red.png, is checked later.
            using (var bitmap = new Bitmap(8, 6)) bitmap.Save(Path.Combine(dir, "Farm", "Data", "Photo", "20240601", "red.png"), ImageFormat.Png);

            // What FormTabDiary and FormDiaryEdit hold after OK on a day with an added photo; closing the tab saves.
            var tab = new FormTabDiary { Project = project, DataFile = new XmlDiary { UniqueKey = "diary" } };
            Show(tab);
            var day = new DateTime(2024, 6, 1);
            // The DataKey matches the key in Images below and the photo folder's name.
            Field<UltraCalendarInfo>(tab, "calendarInfo").Appointments.Add(new Appointment(day, day) { Subject = "Tomato", Location = "House A", Description = "Leaves fine", DataKey = "20240601", AllDayEvent = true });
            tab.DataFile.Images["20240601"] = new List<string> { @"Farm\Data\Photo\20240601\red.png" };
            tab.Close();

            var loaded = new XmlDiary();
            // LoadFile reports success with its result and fills loaded through the ref argument.
            Assert.True(XmlDiary.LoadFile(null, Path.Combine(dir, "Farm", "Data", "日誌.efdiary"), ref loaded));
            var reopened = new FormTabDiary { Project = project, DataFile = loaded };
            Show(reopened);
            var entry = Field<UltraCalendarInfo>(reopened, "calendarInfo").Appointments.Cast<Appointment>().Single();
            Assert.Equal(new[] { "Tomato", "House A", "Leaves fine", "20240601" }, new[] { entry.Subject, entry.Location, entry.Description, entry.DataKey });
            Assert.Equal(day, entry.StartDateTime);

            // The editor for that day shows the photo's thumbnail.
            var edit = new FormDiaryEdit { Project = project, DataFile = loaded, Appoint = entry };
            Show(edit);
            // The thumbnail item's text is the photo's file name, not its stored relative path.
            Assert.Equal("red.png", Field<ListView>(edit, "listThumbnail").Items.Cast<ListViewItem>().Single().Text);
            edit.Close();
            reopened.Close();
        }

        [Fact]
        public void CalendarDataThatFailsToLoadIsNotSavedOver()
        {
            var diary = new XmlDiary { UniqueKey = "diary" };
            // A single zero byte stands for calendar data that fails to load.
            diary.DiaryData.WriteByte(0);
            var tab = new FormTabDiary { Project = Project(), DataFile = diary };
            Show(tab);
            tab.Close();
            Assert.False(File.Exists(Path.Combine(dir, "Farm", "Data", "日誌.efdiary")));
        }
    }
}
