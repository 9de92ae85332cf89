/*
 * Builds an N5299 project in memory on top of a new SQLite record file in a temporary directory,
 * opens the record tab on it and checks which grid columns are visible. The constructor creates
 * the directory and Dispose deletes it with its contents, so each test instance gets its own
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace EyeFarm.Tests
{
    public class FormTabRecordTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path keeps repeated or parallel runs from sharing files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FormTabRecordTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// The record tab of an N5299 project shows only the columns its unit definition makes
        /// visible (not Id, the frame's header fields, the date and time fields or the unused values).
        /// </summary>
        [Fact]
        public void RecordTabShowsTheColumnsTheDefinitionMakesVisible()
        {
            // The definitions are copied into a new dictionary so the project does not share the
            // N5299 table. The single solution item has the Record category and names record.db
            // relative to the project file, which is how the tab locates the database.
            var project = new EyeFarmSolution { SolutionFilePath = Path.Combine(dir, "N5299.efproj"),
                UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(EyeFarmUnitDefinition.UnitDataN5299),
                SolutionItems = new List<SolutionExplorer.SolutionNodeItem> {
                    new SolutionExplorer.SolutionNodeItem("r", CategoryExt.GetKey(SolutionExplorer.Category.Record), "record.db") } };
            // Creates the empty record database that the solution item points to. The test stops
            // here if creation fails.
            Assert.True(SQLiteAssist.CreateSQLite(null, Path.Combine(dir, "record.db")));

            using (var tab = new FormTabRecord { DataFile = project, Solution = project })
            {
                // Show plus one pass of the message loop lets the form run its load handling
                // before the grid is searched.
                tab.Show();
                Application.DoEvents();
                // Find searches child controls recursively by control name, and Single fails if
                // the grid is absent or duplicated.
                DataGridView grid = tab.Controls.Find("gridLatestMonitor", true).OfType<UltraGrid>().Single();
                Assert.Equal(new[] { "計測日時", "項目1", "項目2", "項目3", "項目4", "項目5", "項目6" },
                    grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            }
        }
    }
}
