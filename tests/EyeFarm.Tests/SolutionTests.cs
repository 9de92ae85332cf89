/*
 * Tests that create EyeFarm projects in a temporary folder with EyeFarmSolution.CreateSolution,
 * then load them back and check the files on disk, the explorer tree nodes, the saved solution
 * items, file locks and the saved tree state. Each test instance gets its own folder,
 * SolutionExplorer and tab manager. Dispose closes every solution collected in loaded, then
 * removes the folder. The tests built on FormMainFrame reach its private explorer and tab manager
 * by reflection through Field, and close the frame's own LoadedSolutions in their finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace EyeFarm.Tests
{
    public class SolutionTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path keeps each test instance's files apart from every
        /// other run.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly SolutionExplorer explorer = new SolutionExplorer();
        private readonly UltraTabbedMdiManager tabs = new UltraTabbedMdiManager();
        /// <summary>
        /// Receives the solutions that LoadProjectSolution opens; CreateAndLoad takes the last
        /// entry as the one it just loaded.
        /// </summary>
        private readonly List<EyeFarmSolution> loaded = new List<EyeFarmSolution>();

        public SolutionTests() { Directory.CreateDirectory(dir); }
        public void Dispose()
        {
            // Solutions are closed before the folder holding their files is deleted recursively.
            loaded.ForEach(s => s.Close());
            explorer.Dispose();
            Directory.Delete(dir, true);
        }

        // File > New > Project with a solution folder; the file to open, or null when creating failed.
        private string Create(string solutionName = "Farm")
        {
            // With CreateSolutionDirectory set, the solution file lands in dir/Farm and the
            // project in dir/Farm/Farm, as the first test checks. SelectUnit needs EyeFarmUnitList
            // to have at least one entry.
            var form = new FormNewSolution { CurrentProjectLocation = dir, ProjectName = "Farm", SolutionName = solutionName,
                CreateSolutionDirectory = true, SelectUnit = Program.EyeFarmUnitList[0] };
            string file = string.Empty;
            // CreateSolution fills file through the ref argument, but that path is only handed
            // back when the call returns true.
            return EyeFarmSolution.CreateSolution(null, form, explorer, tabs, ref file) ? file : null;
        }

        // File > New > Project as FormMainFrame runs it: create, then open what was created.
        private EyeFarmSolution CreateAndLoad()
        {
            string file = Create();
            Assert.NotNull(file);
            // null stands where the FormMainFrame tests pass the frame.
            Assert.True(EyeFarmSolution.LoadProjectSolution(null, explorer, tabs, file, loaded));
            return loaded.Last();
        }

        [Fact]
        public void CreatedProjectHasItsFilesAndLoadsBackWithItsTree()
        {
            EyeFarmSolution project = CreateAndLoad();
            string data = Path.Combine(dir, "Farm", "Farm", "Data");
            Assert.True(File.Exists(Path.Combine(dir, "Farm", "Farm.efsolu")));
            Assert.True(File.Exists(Path.Combine(dir, "Farm", "Farm", "Farm.efproj")));
            // The data folder must hold the record database, the alert mail and diary files, and
            // one starting file in each of the view, graph and monitor subfolders; the path
            // doubles as the failure message.
            foreach (string f in new[] { "record.db", "警報メール.efalertmail", "日誌.efdiary", "ビュー/ビュー 1.efview", "グラフ/グラフ 1.efgraph", "モニター/モニター 1.efmonitor" })
                Assert.True(File.Exists(Path.Combine(data, f)), f);
            Assert.Equal(EyeFarmSolution.SolutionTypes.Project, project.SolutionType);
            Assert.NotNull(project._commProc);
            // The tree shows the project with its connection, record, folders, files, alert mail and diary.
            foreach (SolutionExplorer.Category c in new[] { SolutionExplorer.Category.ProjectFile, SolutionExplorer.Category.Connect, SolutionExplorer.Category.Record,
                SolutionExplorer.Category.ViewDirectory, SolutionExplorer.Category.ViewFile, SolutionExplorer.Category.GraphDirectory, SolutionExplorer.Category.GraphFile,
                SolutionExplorer.Category.MonitorDirectory, SolutionExplorer.Category.MonitorFile, SolutionExplorer.Category.AlertMail, SolutionExplorer.Category.Diary })
                Assert.True(explorer.seekNodeByKey(null, project.FindSolutionItemByCategoryKey(CategoryExt.GetKey(c)).Key) != null, c.ToString());
        }

        [Fact]
        public void ASolutionMadeAgainOverItsProjectListsItAndAFailedOneKeepsTheFolderThatWasThere()
        {
            // Closes the message boxes that a failure shows.
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            // Every 100 ms, any modal form still open is closed, so a failure's message box cannot
            // block the test.
            answer.Tick += (s, e) => {
                // ToList takes a snapshot, because closing a form changes OpenForms while it is
                // being walked.
                foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    box.Close();
            };
            answer.Start();
            try {
                // The solution file was lost, and the same names are given again.
                File.Delete(Create());
                string file = Create();
                Assert.True(EyeFarmSolution.LoadProjectSolution(null, explorer, tabs, file, loaded));
                Assert.Contains(loaded, s => s.SolutionType == EyeFarmSolution.SolutionTypes.Project);

                // A solution named like a folder of the user's own, where a file blocks the project folder.
                string house = Path.Combine(dir, "House");
                Directory.CreateDirectory(house);
                File.WriteAllText(Path.Combine(house, "notes.txt"), "mine");
                // A plain file named Farm sits where the project folder House/Farm would go, so
                // creating must fail and return null.
                File.WriteAllText(Path.Combine(house, "Farm"), "mine");
                Assert.Null(Create("House"));
                // The user's own file in the pre-existing folder must survive the failed create.
                Assert.True(File.Exists(Path.Combine(house, "notes.txt")));
            } finally {
                // The timer is disposed even when an assertion throws.
                answer.Dispose();
            }
        }

        [Fact]
        public void DataFileIsAddedAndDeleted()
        {
            EyeFarmSolution project = CreateAndLoad();
            Assert.True(EyeFarmSolution.CreateDataFile(null, explorer, tabs, dir, project, "ビュー 2", FormNewFile.CreateFileType.ViewFile));
            // The new view file is read as the last entry of SolutionItems.
            SolutionExplorer.SolutionNodeItem item = project.SolutionItems.Last();
            // The item's relative path is resolved against the solution file's location.
            string file = Assist.CreateAbsolutePath(project.SolutionFilePath, item.RelativePath);
            Assert.True(File.Exists(file));
            Assert.NotNull(explorer.seekNodeByKey(null, item.Key));
            var saved = new EyeFarmSolution();
            // Loading into a separate instance shows the item was written to disk, not only held
            // in memory.
            Assert.True(EyeFarmSolution.LoadFile(null, project.SolutionFileName, ref saved));
            Assert.Contains(saved.SolutionItems, i => i.Key == item.Key);
            saved.Close();

            // The explorer's Delete: item, node and file go, and the project is saved without it.
            project.SolutionItems.Remove(item);
            explorer.seekNodeByKey(null, item.Key).Remove();
            File.Delete(file);
            // These steps mirror the explorer's delete by hand, and the project is saved
            // afterwards so the reload below can show the item is gone.
            Assert.True(EyeFarmSolution.SaveFile(null, project.SolutionFileName, project));
            saved = new EyeFarmSolution();
            Assert.True(EyeFarmSolution.LoadFile(null, project.SolutionFileName, ref saved));
            Assert.DoesNotContain(saved.SolutionItems, i => i.Key == item.Key);
            saved.Close();
        }

        /// <summary>
        /// Reads a private instance field of FormMainFrame by name. A wrong name makes GetField
        /// return null, so GetValue then throws.
        /// </summary>
        private static T Field<T>(FormMainFrame frame, string name) =>
            (T)typeof(FormMainFrame).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frame);

        // File > New > Project in the main window, without a solution folder: the project file is opened.
        private string CreateProject(FormMainFrame frame)
        {
            // Without CreateSolutionDirectory the returned file is the project file itself, which
            // the next assertion checks.
            var form = new FormNewSolution { CurrentProjectLocation = dir, ProjectName = "Farm", SolutionName = "Farm", SelectUnit = Program.EyeFarmUnitList[0] };
            string file = string.Empty;
            Assert.True(EyeFarmSolution.CreateSolution(frame, form, Field<SolutionExplorer>(frame, "explorerSolution"), Field<UltraTabbedMdiManager>(frame, "tabbedMdiManagerMainFrame"), ref file));
            Assert.Equal(".efproj", Path.GetExtension(file));
            return file;
        }

        private static void Open(FormMainFrame frame, string file) =>
            EyeFarmSolution.LoadProjectSolution(frame, Field<SolutionExplorer>(frame, "explorerSolution"), Field<UltraTabbedMdiManager>(frame, "tabbedMdiManagerMainFrame"), file, frame.LoadedSolutions);

        [Fact]
        public void ProjectWithoutSolutionFolderIsLoadedOnceWithItsPortAndOpensAgainAfterClose()
        {
            var frame = new FormMainFrame();
            try {
                string file = CreateProject(frame);
                // Two rounds on the same file: the second open proves that closing left nothing
                // behind that would stop the project from opening again.
                for (int i = 0; i < 2; i++) {
                    Open(frame, file);
                    // Single requires exactly one loaded solution, so an open must not add a
                    // duplicate.
                    Assert.NotNull(frame.LoadedSolutions.Single()._commProc);
                    Assert.True(frame.CloseSolution());
                    // After CloseSolution, AtomFileLock must no longer report the project file's
                    // name.
                    Assert.False(AtomFileLock.IsAlreadyName(file));
                }
            } finally {
                frame.LoadedSolutions.ForEach(s => s.Close());
                frame.Dispose();
            }
        }

        [Fact]
        public void SaveAllWritesTheExplorerTreeIntoTheProjectFile()
        {
            var frame = new FormMainFrame();
            try {
                string file = CreateProject(frame);
                Open(frame, file);
                UltraTreeNode node = Field<SolutionExplorer>(frame, "explorerSolution").treeExplorer.Nodes.Cast<UltraTreeNode>().First();
                // Flipping the current state makes the saved value differ from whatever the tree
                // started with.
                bool expanded = !node.Expanded;
                node.Expanded = expanded;

                // File > すべてを保存
                typeof(FormMainFrame).GetMethod("toolbarsManagerMainFrame_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frame, new object[] { null, new ToolClickEventArgs(new ButtonTool("keyFileSaveAll")) });
                frame.CloseSolution();

                var saved = new EyeFarmSolution();
                Assert.True(EyeFarmSolution.LoadFile(null, file, ref saved));
                saved.Close();
                // The tree data is still read after Close, and it is rewound first so LoadFromXml
                // starts at its beginning.
                saved.SolutionExplorerTreeNodeData.Seek(0L, SeekOrigin.Begin);
                // The test's own explorer parses the saved tree, separate from the frame's
                // explorer.
                explorer.LoadFromXml(saved.SolutionExplorerTreeNodeData);
                Assert.Equal(expanded, explorer.treeExplorer.GetNodeByKey(node.Key).Expanded);
            } finally {
                frame.LoadedSolutions.ForEach(s => s.Close());
                frame.Dispose();
            }
        }
    }
}
