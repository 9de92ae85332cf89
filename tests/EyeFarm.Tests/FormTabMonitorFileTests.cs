using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Xunit;

namespace EyeFarm.Tests
{
    /// <summary>
    /// The monitor tab in the main window: a new T6559 project, its monitor file opened from the
    /// explorer, and readings handed to OutsideCommResults as the receive job does. The tab manager is
    /// a private field of the main window and the double-click a protected event, hence the
    /// reflection. Program's type initializer reads Assembly.GetEntryAssembly(), which is null in
    /// an xunit AppDomain, so the tests run in the host's domain (xunit.runner.json: appDomain denied).
    /// </summary>
    public class FormTabMonitorFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FormTabMonitorFileTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        private static T Find<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        /// <summary>
        /// The value text the grid shows in the row of the item with this title.
        /// </summary>
        private static string Shown(DataGridView grid, string title)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => title == (string)r.Cells["Title"].Value);
            return (string)row.Cells["ValueText"].FormattedValue;
        }

        [Fact]
        public void AnOpenMonitorTabShowsTheLatestReading()
        {
            FormMainFrame frame = new FormMainFrame();
            try
            {
                frame.Show();
                SolutionExplorer explorer = Find<SolutionExplorer>(frame);
                var tabManager = (UltraTabbedMdiManager)typeof(FormMainFrame).GetField("tabbedMdiManagerMainFrame", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frame);

                // 新しいプロジェクト (keyFileNewProject の後半)
                FormNewSolution form = new FormNewSolution { CurrentProjectLocation = dir, ProjectName = "温室", SolutionName = "温室" };
                form.SelectUnit = Program.EyeFarmUnitList.Single(u => u.IdentifierCode == EyeFarmUnitDefinition.T6559_header);
                string projectFile = string.Empty;
                Assert.True(EyeFarmSolution.CreateSolution(frame, form, explorer, tabManager, ref projectFile));
                EyeFarmSolution.LoadProjectSolution(frame, explorer, tabManager, projectFile, frame.LoadedSolutions);

                // モニターファイルのノードをダブルクリックする
                SolutionExplorer.SolutionNodeItem item = frame.LoadedSolutions.SelectMany(s => s.SolutionItems)
                    .First(i => SolutionExplorer.Category.MonitorFile == SolutionExplorer.ConvertCategoryToEnum(i));
                EyeFarmSolution project = null;
                frame.GetSolutionNodeItemsByKey(item.Key, ref project);
                // 接続タブが表示時に設定する機種コード
                project.IdentifierCode = EyeFarmUnitDefinition.T6559_header;
                explorer.treeExplorer.SelectedNode = explorer.treeExplorer.GetNodeByKey(item.Key);
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(explorer.treeExplorer, new object[] { EventArgs.Empty });
                Application.DoEvents();
                FormTabMonitorFile tab = (FormTabMonitorFile)tabManager.TabFromKey(item.Key).Form;
                DataGridView grid = Find<UltraGrid>(tab);
                Assert.Equal(string.Empty, Shown(grid, "温度") ?? string.Empty);

                DateTime now = DateTime.Now;
                frame.OutsideCommResults(project, Frames.T6559(now, 251));
                Assert.Equal("251", Shown(grid, "温度"));
                Assert.Equal("5", Shown(grid, "項目2"));
                Assert.Equal(now.ToString("yyyy/MM/dd HH:mm:ss"), Shown(grid, "計測日時"));

                frame.OutsideCommResults(project, Frames.T6559(now.AddMinutes(1), 263));
                Assert.Equal("263", Shown(grid, "温度"));
                Assert.Equal(now.AddMinutes(1).ToString("yyyy/MM/dd HH:mm:ss"), Shown(grid, "計測日時"));
            }
            finally
            {
                frame._timerGarbageCollection.Stop();
                frame.LoadedSolutions.ForEach(s => s.Close());
                frame.Dispose();
            }
        }
    }
}
