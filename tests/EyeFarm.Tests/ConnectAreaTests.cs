/*
 * Checks that a Connect tab area setting survives closing and reopening a project, and that
 * readings then use it. The test builds the main window and creates a T6663 project in a temporary
 * folder. It opens the Connect tab from the explorer and picks an area in the modal FormSetArea
 * through an idle handler. It then reloads the project and checks the restored tab. Finally it
 * passes one frame to OutsideCommResults and compares two received values with that area's sunrise
 * and sunset.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using Xunit;

namespace EyeFarm.Tests
{
    /// <summary>
    /// The Connect tab's area setting in the main window: a T6663 project in a solution folder, the
    /// area chosen in FormSetArea, the project closed and reopened with its Connect tab restored, then
    /// a reading (runs in the host's domain like FormTabMonitorFileTests).
    /// </summary>
    public class ConnectAreaTests : IDisposable
    {
        /// <summary>
        /// xunit builds a new instance for each test, so every test gets its own random folder
        /// under the temp path.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ConnectAreaTests() { Directory.CreateDirectory(dir); }
        /// <summary>
        /// The delete is recursive because CreateSolution leaves a solution folder with project
        /// files inside the temp folder.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Single throws when no control or more than one control has the name, so a renamed or
        /// duplicated control fails the test instead of matching the wrong one.
        /// </summary>
        private static Control Named(Control parent, string name) { return parent.Controls.Find(name, true).Single(); }

        [Fact]
        public void TheChosenAreaIsShownAfterReopenAndGivesTheSunriseSunset()
        {
            FormMainFrame frame = new FormMainFrame();
            try
            {
                frame.Show();
                SolutionExplorer explorer = (SolutionExplorer)typeof(FormMainFrame).GetField("explorerSolution", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frame);
                var tabManager = (UltraTabbedMdiManager)typeof(FormMainFrame).GetField("tabbedMdiManagerMainFrame", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frame);
                // With CreateSolutionDirectory set, the project goes into a solution folder under
                // dir rather than directly into dir.
                FormNewSolution form = new FormNewSolution { CurrentProjectLocation = dir, ProjectName = "温室", SolutionName = "温室", CreateSolutionDirectory = true };
                form.SelectUnit = Program.EyeFarmUnitList.Single(u => u.IdentifierCode == EyeFarmUnitDefinition.T6663_header);
                string solutionFile = string.Empty;
                Assert.True(EyeFarmSolution.CreateSolution(frame, form, explorer, tabManager, ref solutionFile));
                EyeFarmSolution.LoadProjectSolution(frame, explorer, tabManager, solutionFile, frame.LoadedSolutions);

                // 接続ノードをダブルクリックし、地域設定で札幌を選んで OK
                SolutionExplorer.SolutionNodeItem item = frame.LoadedSolutions.SelectMany(s => s.SolutionItems)
                    .First(i => SolutionExplorer.Category.Connect == SolutionExplorer.ConvertCategoryToEnum(i));
                explorer.treeExplorer.SelectedNode = explorer.treeExplorer.GetNodeByKey(item.Key);
                // OnDoubleClick is protected, so it is invoked by reflection to raise the tree's
                // double-click as a user would; DoEvents then lets the tab open.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(explorer.treeExplorer, new object[] { EventArgs.Empty });
                Application.DoEvents();
                // This runs on every idle of the message loop while the area button's click is in
                // progress. It does nothing until a FormSetArea marked isAlreadyShown is open,
                // then selects Sapporo and presses OK, which closes the dialog.
                EventHandler pick = (s, e) =>
                {
                    FormSetArea dialog = Application.OpenForms.OfType<FormSetArea>().FirstOrDefault(f => f.isAlreadyShown);
                    if (dialog == null) return;
                    ((ComboBox)Named(dialog, "comboArea")).SelectedIndex = (int)SunRiseSet.Area.Sapporo;
                    ((Button)Named(dialog, "buttonOK")).PerformClick();
                };
                // The click below does not return while the dialog is open, so the handler has to
                // be attached first. It is detached afterwards so later idles touch no other
                // dialog.
                Application.Idle += pick;
                ((Button)Named(tabManager.TabFromKey(item.Key).Form, "buttonSetArea")).PerformClick();
                Application.Idle -= pick;

                // 閉じて開き直すと、保存されたタブから接続タブが復元される
                frame.CloseSolution();
                // Reloading restores the Connect tab from the saved tabs, so TabFromKey below
                // returns a newly built form.
                EyeFarmSolution.LoadProjectSolution(frame, explorer, tabManager, solutionFile, frame.LoadedSolutions);
                EyeFarmSolution project = null;
                frame.GetSolutionNodeItemsByKey(item.Key, ref project);
                Assert.Equal(SunRiseSet.Area.Sapporo, project.SunRiseSetArea);
                Assert.Equal("札幌", Named(tabManager.TabFromKey(item.Key).Form, "labelAreaName").Text);

                // A body of the numbers 1 to 73 joined by commas, with a trailing comma.
                string body = string.Join(",", Enumerable.Range(1, 73)) + ",";
                DateTime now = DateTime.Now;
                frame.OutsideCommResults(project, Frames.Of(now, body));
                // Value71 and Value72 are expected as minutes after midnight, for example a rise
                // at 4:55 gives 4*60+55 = 295.
                SunRiseSet.RiseSetTime sapporo = SunRiseSet.getRiseSet((int)SunRiseSet.Area.Sapporo, now.Month, now.Day, 0, 0);
                Assert.Equal((float)(sapporo.riseH * 60 + sapporo.riseM), project.RecvToParam.Value71);
                Assert.Equal((float)(sapporo.setH * 60 + sapporo.setM), project.RecvToParam.Value72);
            }
            finally
            {
                // The garbage collection timer is stopped before disposal so it cannot tick on a
                // disposed frame.
                frame._timerGarbageCollection.Stop();
                frame.LoadedSolutions.ForEach(s => s.Close());
                frame.Dispose();
            }
        }
    }
}
