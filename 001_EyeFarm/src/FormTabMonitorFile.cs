/*
 * Shows one grid row per chosen item of the monitor file, each with the project's most recent
 * received value formatted for that item. When the form is shown, the rows are built from DataFile
 * and then filled from Project.RecvToParam. OutsideUpdate refreshes the values again later. The
 * select button lets the user edit a copy of the item definitions; on OK the copy replaces them,
 * the grid is rebuilt and the file is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
//
using Infragistics.Win.UltraWinGrid;

namespace EyeFarm
{
    /// <summary>
    /// モニター。モニターファイルの項目ごとに、プロジェクトの最新の受信値 (Project.RecvToParam) を表示する。
    /// </summary>
    public partial class FormTabMonitorFile : Form
    {
        public delegate void delegateOutsideUpdate();

        /// <summary>
        /// データファイル
        /// </summary>
        public XmlMonitorFile DataFile { get; set; } = null;

        /// <summary>
        /// プロジェクト
        /// </summary>
        public EyeFarmSolution Project { get; set; } = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormTabMonitorFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any failure in resolving the path or writing the file is swallowed, as in FormTabViewFile.
        /// </summary>
        private void SaveDataFile()
        {
            try
            {
                // The file is saved at the path the solution records for this data file's key,
                // resolved against the solution file's location.
                string path = Assist.CreateAbsolutePath(this.Project.SolutionFilePath, this.Project.FindSolutionItemByKey(this.DataFile.UniqueKey.ToString()).RelativePath);
                XmlMonitorFile.SaveFile(this.Owner, path, this.DataFile);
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
            try
            {
                // Any failure is swallowed, so an outside caller never sees an exception from a
                // refresh.
                UpdateLatestValue();
            }
            catch (Exception)
            {
            }
        }

        private void FormTabMonitorFile_Shown(object sender, EventArgs e)
        {
            // Rows must be set first, because UpdateLatestValue reads its items back from the
            // grid's DataSource.
            GridRowSetting();
            UpdateLatestValue();
        }

        /// <summary>
        /// グリッドの行 (表示する項目)。列の選択と同じく NotHide かつ Column の項目を並べる
        /// </summary>
        private void GridRowSetting()
        {
            if (this.DataFile != null)
            {
                // FindAll gives a new List, which is the type UpdateLatestValue casts back to;
                // with no DataFile the DataSource stays as it was.
                this.gridLatestMonitor.DataSource = this.DataFile.UnitDataDefinitionDictionary.Values.ToList().FindAll(unitDef => unitDef.NotHide && unitDef.Column);
            }
        }

        /// <summary>
        /// 最新の受信値を項目の表示形式で表示する
        /// </summary>
        private void UpdateLatestValue()
        {
            RecvDataToSqlParam param = this.Project.RecvToParam;
            var unitList = this.gridLatestMonitor.DataSource as List<EyeFarmUnitDefinition.UnitDataDefinition>;
            // Nothing is shown until a reading has been received and the rows have been set.
            if (param == null || unitList == null)
            {
                return;
            }
            foreach (var unitDef in unitList)
            {
                string format = unitDef.Format.GetFormatText();
                if ("MonitorTime" == unitDef.Key)
                {
                    // 計測日時は記録時間 (FormTabRecord の RecordTime As MonitorTime と同じ)
                    unitDef.ValueText = param.RecordTime.ToString(format);
                }
                else
                {
                    // 値は Key と同名の RecvDataToSqlParam のプロパティ (FormMainFrame.AlertCheck と同じ)
                    float value = (float)(typeof(RecvDataToSqlParam).GetProperty(unitDef.Key).GetValue(param));
                    unitDef.ValueText = DisplayFormat.RoundValue(value, unitDef.Format).ToString(format);
                }
            }
            // ValueText was changed on the bound objects themselves, so the grid must reload to
            // show the new text.
            this.gridLatestMonitor.Rows.Refresh(RefreshRow.ReloadData);
            this.gridLatestMonitor.Refresh();
        }

        private void buttonSelectUnitValue_Click(object sender, EventArgs e)
        {
            SelectUnitValue();
        }

        /// <summary>
        /// 項目の選択 (FormTabViewFile と同じ)。OK のときだけ DataFile を置き換えて保存する
        /// </summary>
        private void SelectUnitValue()
        {
            try
            {
                // The dialog edits a copy, so Cancel leaves DataFile unchanged.
                var unitDataDefCopy = XmlMonitorFile.CopyUnit(this.DataFile.UnitDataDefinitionDictionary);

                // The dialog is offered every visible non-header item, while the grid shows only
                // visible items with Column set.
                var unitList = unitDataDefCopy.Values.ToList().FindAll(unitDef => unitDef.NotHide && !unitDef.Header);

                FormSelectUnitValue form = new FormSelectUnitValue();
                form.MaxSelectCount = unitList.Count;
                form.UnitDataDefinitionList = unitList;
                if (DialogResult.OK == form.ShowDialog(this.Parent))
                {
                    this.DataFile.UnitDataDefinitionDictionary = unitDataDefCopy;
                    GridRowSetting();
                    UpdateLatestValue();

                    SaveDataFile();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
