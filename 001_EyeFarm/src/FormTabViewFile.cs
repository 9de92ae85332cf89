/*
 * Shows records from the solution's record database in a grid, limited to a date range stored in a
 * view file (DataFile) along with per-column definitions. Solution and DataFile must be set before
 * the form is shown, because Shown copies the stored range into the date editors, applies the
 * column definitions and runs the first query. Date edits and column choices are written back to
 * DataFile and saved at once. The update button reruns the query, and the CSV button hands the
 * current range and definitions to a separate dialog.
 */
using EyeFarm;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EyeFarm
{
    public partial class FormTabViewFile : Form
    {
        public XmlViewFile DataFile { get; set; } = null;

        public EyeFarmSolution Solution { get; set; } = null;

        internal bool isAlreadyShown = false;

        private void SaveDataFile()
        {
            try
            {
                // The path comes from the solution item whose key matches DataFile.UniqueKey,
                // resolved against the solution file; any exception, including a missing item, is
                // swallowed, so the save is simply skipped.
                string path = Assist.CreateAbsolutePath(this.Solution.SolutionFilePath, this.Solution.FindSolutionItemByKey(this.DataFile.UniqueKey.ToString()).RelativePath);
                XmlViewFile.SaveFile(this.Owner, path, this.DataFile);
            }
            catch(Exception)
            {}
        }


        public FormTabViewFile()
        {
            this.InitializeComponent();
            // Clears the binding source the designer assigned, so that UpdateLatestRecord creates
            // its own EyeFarmDataSourceRecords on the first query and reuses it afterwards.
            this.gridLatestMonitor.DataSource = null;
        }

        /// <summary>
        /// グリッドの列情報
        /// </summary>
        private void GridColumnSetting()
        {
            if (this.DataFile != null)
            {
                List<string> keyList = this.DataFile.UnitDataDefinitionDictionary.Keys.ToList();

                foreach (string key in keyList)
                {
                    var data = this.DataFile.UnitDataDefinitionDictionary[key];

                    // Definitions whose key has no matching column in band 0 are ignored, and
                    // columns without a definition keep their current settings.
                    if (this.gridLatestMonitor.DisplayLayout.Bands[0].Columns.Exists(key))
                    {
                        UltraGridColumn gridColMoni = this.gridLatestMonitor.DisplayLayout.Bands[0].Columns[key];
                        {
                            gridColMoni.Header.Caption = data.Title;
                            gridColMoni.Format = DisplayFormat.GetFormatText(data.Format);

                            // A column is shown only when both flags are true; for example,
                            // NotHide true with Column false hides it.
                            if (data.NotHide && data.Column)
                            {
                                gridColMoni.Hidden = false;
                            }
                            else
                            {
                                gridColMoni.Hidden = true;
                            }
                        }
                    }
                }
            }
        }

        private void FormTabViewFile_Shown(object sender, EventArgs e)
        {
            // 再描画停止
            Assist.SetControlRedraw(this.gridLatestMonitor, false);

            this.dateRangeBegin.DateTime = this.DataFile.RangeBegin;
            this.dateRangeEnd.DateTime = this.DataFile.RangeEnd;

            this.GridColumnSetting();
            this.UpdateLatestRecord();

            // 再描画再開
            Assist.SetControlRedraw(this.gridLatestMonitor, true);
            this.gridLatestMonitor.Refresh();

            this.isAlreadyShown = true;
        }

        /// <summary>
        /// 更新ボタン
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this.UpdateLatestRecord();
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// 検索処理と表示
        /// </summary>
        private void UpdateLatestRecord()
        {
            // The button stays disabled while the query runs; the catch swallows exceptions, so
            // execution normally reaches the re-enable at the end.
            this.buttonUpdate.Enabled = false;
            try
            {
                string dataPath = Assist.CreateAbsolutePath(this.Solution.SolutionFilePath, this.Solution.GetRelativeRecordFileName());
                DateTime begin = this.dateRangeBegin.DateTime;
                DateTime end = this.dateRangeEnd.DateTime;

                EyeFarmDataSourceRecords dataSource = null;
                if (this.gridLatestMonitor.DataSource == null)
                {
                    this.gridLatestMonitor.DataSource = new EyeFarmDataSourceRecords();
                }
                dataSource = (EyeFarmDataSourceRecords)this.gridLatestMonitor.DataSource;

                // Fills the existing data source in place for the chosen range; the grid is
                // reloaded only when this reports success, otherwise it keeps showing the previous
                // rows.
                bool result = SQLiteAssist.FillRecordByDateRange(this, dataSource, SQLiteAssist.GetDBConnectionString(dataPath), begin, end, true);

                if(result)
                {
                    this.gridLatestMonitor.Rows.Refresh(RefreshRow.ReloadData);
                    this.gridLatestMonitor.Refresh();
                }
            }
            catch (Exception)
            {}
            finally
            {
                // When the main frame exists, a garbage collection request goes to it after every
                // query, whether or not the query succeeded.
                if(Program._mainFrame != null)
                {
                    Program._mainFrame.OrederAutoGarbageCollection();
                }
            }

            this.buttonUpdate.Enabled = true;
        }


        /// <summary>
        /// 項目の選択
        /// 計器の監視値
        /// </summary>
        private void buttonSelectUnitValue_Click(object sender, EventArgs e)
        {
            this.SelectUnitValue();
        }

        /// <summary>
        /// 単位の選択を行う
        /// </summary>
        private void SelectUnitValue()
        {
            try
            {
                // Works on copies made with the copy constructor, so a cancelled dialog leaves
                // DataFile's definitions untouched.
                Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> tempDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();

                {
                    List<string> keyList = this.DataFile.UnitDataDefinitionDictionary.Keys.ToList();
                    List<EyeFarmUnitDefinition.UnitDataDefinition> valueList = this.DataFile.UnitDataDefinitionDictionary.Values.ToList();

                    for(int i = 0; i < keyList.Count; i++)
                    {
                        tempDictionary.Add(keyList[i], new EyeFarmUnitDefinition.UnitDataDefinition(valueList[i]));
                    }
                }


                // Only definitions that may be shown and are not header fields are offered, and
                // MaxSelectCount equals their number; if 5 pass this filter, up to 5 can be
                // selected.
                List<EyeFarmUnitDefinition.UnitDataDefinition> tempDicValueList = tempDictionary.Values.ToList().FindAll(unitDef =>
                {
                    if (unitDef.NotHide && !unitDef.Header) 
                        return true;
                    
                    return false;
                }
                );

                FormSelectUnitValue form = new FormSelectUnitValue();

                form.MaxSelectCount = tempDicValueList.Count;
                form.UnitDataDefinitionList = tempDicValueList;

                if (System.Windows.Forms.DialogResult.OK == form.ShowDialog(this.Parent))
                {
                    // On OK, the copies, carrying the edits made through the list entries they
                    // share with the dialog, replace the stored definitions; the grid columns are
                    // then reapplied and the view file saved.
                    this.DataFile.UnitDataDefinitionDictionary.Clear();

                    this.DataFile.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(tempDictionary);
                    {
                        this.GridColumnSetting();

                        this.SaveDataFile();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void buttonOutputCSV_Click(object sender, EventArgs e)
        {
            this.OutputCSV();
        }


        private void OutputCSV()
        {
            try
            {
                FormOutputCSV form = new FormOutputCSV();
                {
                    form.Solution = this.Solution;
                    // The live dictionary and the editors' current dates are passed, so the export
                    // uses the range on screen even if the grid has not been requeried for it.
                    form.UnitDataDefinition = this.DataFile.UnitDataDefinitionDictionary;
                    form.DateRangeBegin = this.dateRangeBegin.DateTime;
                    form.DateRangeEnd = this.dateRangeEnd.DateTime;
                }

                form.ShowDialog(this.Parent);
            }
            catch (Exception)
            {
            }
        }





        private void dateRangeBegin_ValueChanged(object sender, EventArgs e)
        {
            // Each date change is stored in DataFile and saved immediately; the grid is not
            // requeried until the update button is pressed.
            this.DataFile.RangeBegin = this.dateRangeBegin.DateTime;

            this.SaveDataFile();
        }

        private void dateRangeEnd_ValueChanged(object sender, EventArgs e)
        {
            this.DataFile.RangeEnd = this.dateRangeEnd.DateTime;

            this.SaveDataFile();
        }
    }
}
