/*
 * A modal dialog that lets the user tick items from a list of unit data definitions, either
 * through the Column flag or the Layer flag depending on the mode, and checks the ticked count
 * against a maximum before closing with OK. The caller sets SelectType, MaxSelectCount and
 * UnitDataDefinitionList before showing it. On Shown the grid columns are switched for the mode
 * and the list is bound. Edits are committed to the bound objects at once, so the running count
 * label stays current, and OK rechecks the same count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace EyeFarm
{
    public partial class FormSelectUnitValue : Form
    {
        #region プロパティ
        /// <summary>
        /// SelectLayer and SelectLayer2 count the same Layer flag; they differ only in whether the
        /// DrawColor column is shown.
        /// </summary>
        public enum SelectUnit
        {
            SelectColumn,
            SelectLayer,
            SelectLayer2
        }
        public SelectUnit SelectType { get; set; }
        /// <summary>
        /// If left at 0, no selection can pass InputCheck, since zero picks and any positive count
        /// are both rejected.
        /// </summary>
        public int MaxSelectCount { get; set; }
        /// <summary>
        /// Must be set before the form is shown, because Shown counts over it right after binding.
        /// </summary>
        public List<EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionList { get; set; }
        #endregion

        #region コンストラクタ(1)
        public FormSelectUnitValue()
        {
            InitializeComponent();
        }
        #endregion

        #region CreateParams
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams result = base.CreateParams;
                // Adds the drop-shadow class style from Program to the window class when the
                // handle is created.
                result.ClassStyle |= Program.CS_DROPSHADOW;
                return result;
            }
        }
        #endregion

        #region Shown
        internal bool isAlreadyShown = false;
        private void FormSelectUnitValue_Shown(object sender, EventArgs e)
        {
            #region 選択種別により列の表示/非表示を切替
            UltraGridColumn ugc_Column = null;
            UltraGridColumn ugc_Layer = null;
            UltraGridColumn ugc_DrawColor = null;
            if (gridSelectUnitValue.DisplayLayout.Bands[0].Columns.Exists("Column"))
            {
                ugc_Column = gridSelectUnitValue.DisplayLayout.Bands[0].Columns["Column"];
            }
            if (gridSelectUnitValue.DisplayLayout.Bands[0].Columns.Exists("Layer"))
            {
                ugc_Layer = gridSelectUnitValue.DisplayLayout.Bands[0].Columns["Layer"];
            }
            if (gridSelectUnitValue.DisplayLayout.Bands[0].Columns.Exists("DrawColor"))
            {
                ugc_DrawColor = gridSelectUnitValue.DisplayLayout.Bands[0].Columns["DrawColor"];
            }
            // The columns are only toggled when all three exist in band 0; otherwise the designer
            // layout stays, with Column, Layer and DrawColor all visible.
            if (ugc_Column != null && ugc_Layer != null && ugc_DrawColor != null)
            {
                switch (SelectType)
                {
                    case SelectUnit.SelectColumn:
                        ugc_Column.Hidden = false;
                        ugc_Layer.Hidden = true;
                        ugc_DrawColor.Hidden = true;
                        break;

                    case SelectUnit.SelectLayer:
                        ugc_Column.Hidden = true;
                        ugc_Layer.Hidden = false;
                        ugc_DrawColor.Hidden = false;
                        break;

                    case SelectUnit.SelectLayer2:
                        ugc_Column.Hidden = true;
                        ugc_Layer.Hidden = false;
                        ugc_DrawColor.Hidden = true;    // 単色
                        break;
                }
            }
            #endregion

            // Binding happens after the column visibility is set and replaces the design-time
            // BindingSource; the grid binds the list's own items, so checkbox edits change the
            // caller's objects.
            gridSelectUnitValue.DataSource = UnitDataDefinitionList;
            UpdateCountInfo();
            isAlreadyShown = true;
        }
        #endregion

        #region キャンセル押下
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button already carries DialogResult.Cancel from the designer; setting it
            // here and closing makes ShowDialog return Cancel either way.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region 選択/項目数更新
        private void UpdateCountInfo()
        {
            int count = 0;
            // Example: with MaxSelectCount 5 and three items whose Layer is true in SelectLayer
            // mode, the label shows "3/5".
            switch (SelectType)
            {
                case SelectUnit.SelectColumn:
                    count = GetSelectColumnCount();
                    break;

                case SelectUnit.SelectLayer:
                case SelectUnit.SelectLayer2:
                    count = GetSelectLayerCount();
                    break;
            }
            labelCountInfo.Text = string.Format("{0}/{1}", count.ToString(), MaxSelectCount.ToString());
        }
        #endregion

        #region CellChange
        private void gridSelectUnitValue_CellChange(object sender, CellEventArgs e)
        {
            #region Data更新
            // Commits the edited cell to the bound object at once; without this the toggled
            // checkbox would not yet be in the list and the count would lag one edit behind.
            gridSelectUnitValue.UpdateData();
            #endregion

            #region UnitDataDefinitionを参照しているCellなら情報表示を更新する
            // Only the two selection flags affect the count, so other cell changes skip the label
            // refresh; the key match ignores case.
            if (StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "Column")
             || StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "Layer"))
            {
                UpdateCountInfo();
            }
            #endregion
        }
        #endregion

        #region BeforeEnterEditMode
        private void gridSelectUnitValue_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            UltraGridRow ugr = gridSelectUnitValue.ActiveRow;
            if (ugr != null)
            {
                // Cells[0] is the hidden Key column; a row whose Key is "MonitorTime" cannot enter
                // edit mode, so its selection flags stay as the caller supplied them.
                string column0 = ugr.Cells[0].Value.ToString();
                if ("MonitorTime" == column0)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region UnitDataDefinitionListから選択済みの選択項目数を求める
        private int GetSelectColumnCount()
        {
            // Counts every item with Column set, including items the user never touched.
            return UnitDataDefinitionList.Count(unitDef => { if (unitDef.Column) return true; else return false; });
        }
        #endregion

        #region UnitDataDefinitionListから選択済みの選択項目数を求める
        private int GetSelectLayerCount()
        {
            return UnitDataDefinitionList.Count(unitDef => { if (unitDef.Layer) return true; else return false; });

        }
        #endregion

        #region 入力チェック
        /// <summary>
        /// Returns true only when 1 &lt;= count &lt;= MaxSelectCount. Each failure is thrown with
        /// its message text and caught here to show a warning, so nothing propagates to the caller.
        /// Example: 6 picked with a maximum of 5 gives the "up to 5" message with "6/5".
        /// </summary>
        private bool InputCheck()
        {
            bool result = false;
            int count = 0;
            try
            {
                // Commits any pending cell edit first, so a checkbox still in edit mode is
                // counted.
                gridSelectUnitValue.UpdateData();
                switch (SelectType)
                {
                    case SelectUnit.SelectColumn:
                        count = GetSelectColumnCount();
                        break;

                    case SelectUnit.SelectLayer:
                    case SelectUnit.SelectLayer2:
                        count = GetSelectLayerCount();
                        break;
                }
                if (count == 0)
                {
                    throw new Exception(string.Format("項目を選択してください。\n\n{0}/{1}", count.ToString(), MaxSelectCount.ToString()));
                }
                if (MaxSelectCount < count)
                {
                    throw new Exception(string.Format("項目選択数は{0}までとします。\n\n{1}/{2}", MaxSelectCount.ToString(), count.ToString(), MaxSelectCount.ToString()));
                }
                result = true;
            }
            catch (Exception ex)
            {
                Program.MessageBoxExclamation(this, ex.Message);
            }
            return result;
        }
        #endregion

        #region OK押下
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // On a failed check the dialog stays open and DialogResult is left unchanged.
            if (InputCheck())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
