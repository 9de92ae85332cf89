/*
 * Shows the latest records from the solution's record file in a grid and lets the user reload
 * them, open a CSV export dialog, and choose which value columns are visible. Solution and
 * DataFile must be set before the form is shown, because the Shown handler applies column settings
 * from DataFile and then loads records. A column choice accepted in the dialog is written back
 * into DataFile and saved to its solution file. Exceptions in these paths are caught and dropped,
 * so failures leave the grid or the file unchanged without any message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
//
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace EyeFarm
{
    public partial class FormTabRecord : Form
    {
        /// <summary>
        /// Matches the parameterless signature of OutsideUpdate.
        /// </summary>
        public delegate void delegateOutsideUpdate();

        /// <summary>
        /// ソリューション
        /// </summary>
        public EyeFarmSolution DataFile { get; set; }
        
        /// <summary>
        /// ソリューション
        /// </summary>
        public EyeFarmSolution Solution { get; set; }

        /// <summary>
        /// 単位選択をソリューションに保存する
        /// </summary>
        private void SaveDataFile()
        {
            // ファイルのフルパスを得る
            try
            {
                // The file path combines the solution file path with the relative path of the
                // solution item whose key is DataFile.UniqueKey as a string; if that item or the
                // save fails, the exception is ignored and nothing is written.
                string filePath = Assist.CreateAbsolutePath(
                    Solution.SolutionFilePath,
                    Solution.FindSolutionItemByKey(DataFile.UniqueKey.ToString()).RelativePath);

                // ファイルを保存する
                EyeFarmSolution.SaveFile(this.Owner, filePath, DataFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 外部から最新のデータを更新
        /// </summary>
        public void OutsideUpdate()
        {
            // Lets other code trigger the same reload as the update button; any error is
            // discarded.
            try
            {
                UpdateLatestRecord();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormTabRecord()
        {
            // The designer binds the grid to a BindingSource; clearing it here makes the first
            // UpdateLatestRecord call create an EyeFarmDataSourceRecords in its place.
            InitializeComponent();
            //
            this.gridLatestMonitor.DataSource = null;
        }

        /// <summary>
        /// グリッドカラム設定
        /// </summary>
        private void GridColumnSetting()
        {
            // Only dictionary keys that exist as grid column names, such as "Value5", are applied;
            // keys without a column are skipped.
            if (this.DataFile != null)
            {
                foreach (var key in this.DataFile.UnitDataDefinitionDictionary.Keys.ToList())
                {
                    var unitDef = this.DataFile.UnitDataDefinitionDictionary[key];
                    //
                    if (this.gridLatestMonitor.DisplayLayout.Bands[0].Columns.Exists(key))
                    {
                        var column = this.gridLatestMonitor.DisplayLayout.Bands[0].Columns[key];
                        // The format comes from the definition's Format through
                        // DisplayFormat.GetFormatText.
                        column.Header.Caption = unitDef.Title;
                        //
                        column.Format = EyeFarm.DisplayFormat.GetFormatText(unitDef.Format);
                        //
                        if (unitDef.NotHide && unitDef.Column)
                        {
                            // A column is visible only when NotHide and Column are both true;
                            // every other case hides it.
                            column.Hidden = false;
                        }
                        else
                        {
                            column.Hidden = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Redraw stays off while the columns are configured and the records load, so the grid is
        /// painted once with captions and hidden columns already set.
        /// </summary>
        private void FormTabRecord_Shown(object sender, EventArgs e)
        {
            Assist.SetControlRedraw(this.gridLatestMonitor, false);
            GridColumnSetting();
            // 最終レコード更新
            UpdateLatestRecord();
            Assist.SetControlRedraw(this.gridLatestMonitor, true);
            this.gridLatestMonitor.Refresh();
            // Set only after the first load has run.
            this.isAlreadyShown = true;
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // 最終レコード更新
                UpdateLatestRecord();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 最新データを更新
        /// </summary>
        private void UpdateLatestRecord()
        {
            // Disabled while loading so a second click cannot start an overlapping reload.
            this.buttonUpdate.Enabled = false;
            try
            {
                string dbFilePath = Assist.CreateAbsolutePath(
                    this.Solution.SolutionFilePath,
                    this.Solution.GetRelativeRecordFileName());
                //
                EyeFarmDataSourceRecords dataSourceRecords = null;
                // The record source is created on the first call and reused afterwards;
                // FillLatestRecords refills that same object.
                if (this.gridLatestMonitor.DataSource == null)
                {
                    this.gridLatestMonitor.DataSource = new EyeFarmDataSourceRecords();
                }
                dataSourceRecords = (EyeFarmDataSourceRecords)this.gridLatestMonitor.DataSource;
                //
                if(SQLiteAssist.FillLatestRecords(this, dataSourceRecords, SQLiteAssist.GetDBConnectionString(dbFilePath), true))
                {
                    // The grid rows reload only when FillLatestRecords returns true.
                    this.gridLatestMonitor.Rows.Refresh(RefreshRow.ReloadData);
                    this.gridLatestMonitor.Refresh();
                }
                //
                dataSourceRecords = null;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs whether or not loading threw, provided the main frame exists.
                if (Program._mainFrame != null) Program._mainFrame.OrederAutoGarbageCollection();
            }
            this.buttonUpdate.Enabled = true;
        }

        private void buttonOutputCSV_Click(object sender, EventArgs e)
        {
            try
            {
                OutputCSV();
            }
            catch (Exception)
            {
            }
        }

        private void OutputCSV()
        {
            try
            {
                FormOutputCSV form = new FormOutputCSV();
                form.Solution = this.Solution;
                // The dialog gets the definitions held by Solution, not the copy in DataFile.
                form.UnitDataDefinition = this.Solution.UnitDataDefinitionDictionary;

                form.ShowDialog(this.Parent);
            }
            catch (Exception)
            {
            }
        }

        private void buttonSelectUnitValue_Click(object sender, EventArgs e)
        {
            SelectUnitValue();
        }

        private void SelectUnitValue()
        {
            try
            {
                // Each definition is copied with its copy constructor, so changes made in the
                // dialog reach DataFile only after OK; Cancel discards them.
                var unitDataDefCopy = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();
                var unitDataDefCopyKeys = this.DataFile.UnitDataDefinitionDictionary.Keys.ToList();
                // Keys and Values are read from the same unchanged dictionary, so index i in both
                // lists refers to one entry.
                var unitDataDefCopyValues = this.DataFile.UnitDataDefinitionDictionary.Values.ToList();

                for (int i = 0; i < unitDataDefCopyKeys.Count(); ++i)
                {
                    unitDataDefCopy.Add(
                        unitDataDefCopyKeys[i],
                        new EyeFarmUnitDefinition.UnitDataDefinition(unitDataDefCopyValues[i]));
                }

                // Only definitions with NotHide set and Header not set are offered; MaxSelectCount
                // equals their number, so every offered item can be selected.
                var unitList = unitDataDefCopy.Values.ToList().FindAll(delegate (EyeFarmUnitDefinition.UnitDataDefinition unitDef)
                {
                    if (unitDef.NotHide && !unitDef.Header)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                });

                FormSelectUnitValue form = new FormSelectUnitValue();
                form.MaxSelectCount = unitList.Count;
                form.UnitDataDefinitionList = unitList;
                // 単位選択フォームを表示する
                if (DialogResult.OK == form.ShowDialog(this.Parent))
                {
                    // 単位定義の選択を更新する
                    this.DataFile.UnitDataDefinitionDictionary.Clear();
                    // The edited copies replace DataFile's definitions, including those that were
                    // not offered; the columns are then set up again and the file is saved.
                    this.DataFile.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(unitDataDefCopy);
                    // グリッドカラムのセットアップを実施する
                    GridColumnSetting();

                    // ソリューションに保存する
                    SaveDataFile();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
