/*
 * A dialog for choosing a sunrise/sunset area, with a preview of that area's rise and set times.
 * The area combo is bound to SunRiseSet.AreaDisplayName. When the form is shown, it preselects the
 * area stored on DataFile, falling back to the first entry, and runs one preview calculation. OK
 * copies the selected area to DataFile and to Project, skipping whichever is null, then sets
 * DialogResult to OK. Callers must assign DataFile and Project before the form is shown.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace EyeFarm
{
    /// <summary>
    /// FormSetArea
    /// </summary>
    public class FormSetArea : System.Windows.Forms.Form
    {
        /// <summary>
        /// FormSetAreaクラス
        /// </summary>
        public FormSetArea()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            // Initialize the component
            this.comboArea.Items.Clear();
            // Each entry displays its Value, while SelectedItem.DataValue yields its Key. Both the
            // preview and OK cast that Key to SunRiseSet.Area.
            this.comboArea.DisplayMember = "Value";
            this.comboArea.ValueMember = "Key";
            this.comboArea.DataSource = SunRiseSet.AreaDisplayName;
        }

        /// <summary>
        /// Set to true only at the end of the Shown handler.
        /// </summary>
        internal bool isAlreadyShown;

        /// <summary>
        /// データファイル
        /// </summary>
        public EyeFarmSolution DataFile { get; set; }

        /// <summary>
        /// 設定ファイル
        /// </summary>
        public EyeFarmSolution Project { get; set; }

        private void buttonCalcTest_Click(object sender, EventArgs e)
        {
            TestCalcSunSetSunRise();
        }

        /// <summary>
        /// 日の出／日の入計算テスト
        /// </summary>
        public void TestCalcSunSetSunRise()
        {
            // 地域決定
            var area = (SunRiseSet.Area)this.comboArea.SelectedItem.DataValue;

            // 計算実施
            DateTime dt = this.dateTargetDate.DateTime;
            // Only the month and day of the picked date are passed, so the year has no effect. The
            // area enum is passed as its integer value.
            var ret = SunRiseSet.getRiseSet((int)area, dt.Month, dt.Day, 0, 0);

            // D2 zero-pads each part; for example, hour 5 and minute 7 display as "05:07".
            this.labelSunRise.Text = string.Format("{0:D2}:{1:D2}", ret.riseH, ret.riseM);
            this.labelSunSet.Text = string.Format("{0:D2}:{1:D2}", ret.setH, ret.setM);
        }

        /// <summary>
        /// Selection is applied on Shown, after the data-bound combo has been filled.
        /// </summary>
        private void FormSetArea_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.DataFile == null)
                {
                    this.comboArea.SelectedIndex = 0;
                }
                else
                {
                    // -1 marks "not found" for the linear search over the display list. It maps to
                    // index 0 below, so an area missing from the list selects the first entry.
                    int ix = -1;
                    for (int i = 0; i < SunRiseSet.AreaDisplayName.Count(); i++)
                    {
                        if (SunRiseSet.AreaDisplayName[i].Key.Equals(this.DataFile.SunRiseSetArea))
                        {
                            ix = i;
                            break;
                        }
                    }

                    if (ix == -1)
                    {
                        this.comboArea.SelectedIndex = 0;
                    }
                    else
                    {
                        this.comboArea.SelectedIndex = ix;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Any exception raised during selection is swallowed, and the preview still runs on
            // whatever item is selected.
            this.isAlreadyShown = true;
            this.TestCalcSunSetSunRise();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.DataFile != null)
            {
                // The same selected value goes to both targets, so DataFile and Project end up
                // with an identical area.
                this.DataFile.SunRiseSetArea = (SunRiseSet.Area)this.comboArea.SelectedItem.DataValue;
            }

            if (this.Project != null)
            {
                this.Project.SunRiseSetArea = (SunRiseSet.Area)this.comboArea.SelectedItem.DataValue;
            }

            // Close with DialogResult
            this.DialogResult = DialogResult.OK;

            // Hide leaves the form undisposed, so the caller can still read DialogResult and the
            // updated properties.
            this.Hide();
        }

        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager toolbarsManager;
        private UltraPanel FormSetArea_Fill_Panel;
        private UltraToolbarsDockArea _FormSetArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _FormSetArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _FormSetArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _FormSetArea_Toolbars_Dock_Area_Top;
        private UltraLabel labelTagArea;
        private UltraComboEditor comboArea;
        private UltraGroupBox groupCalcTest;
        private UltraLabel labelTagSunSet;
        private UltraLabel labelTagSunRise;
        private UltraLabel labelTagTargetDate;
        private UltraLabel labelSunRise;
        private UltraLabel labelSunSet;
        private UltraDateTimeEditor dateTargetDate;
        private UltraButton buttonCalcTest;
        private UltraButton buttonCancel;
        private UltraButton buttonOK;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the toolbars manager, which is created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.FormSetArea_Fill_Panel = new UltraPanel();
            this.buttonCancel = new UltraButton();
            this.buttonOK = new UltraButton();
            this.groupCalcTest = new UltraGroupBox();
            this.buttonCalcTest = new UltraButton();
            this.dateTargetDate = new UltraDateTimeEditor();
            this.labelSunSet = new UltraLabel();
            this.labelSunRise = new UltraLabel();
            this.labelTagSunSet = new UltraLabel();
            this.labelTagSunRise = new UltraLabel();
            this.labelTagTargetDate = new UltraLabel();
            this.comboArea = new UltraComboEditor();
            this.labelTagArea = new UltraLabel();
            this._FormSetArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this.toolbarsManager = new UltraToolbarsManager(this.components);
            this._FormSetArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._FormSetArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._FormSetArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.FormSetArea_Fill_Panel.ClientArea.SuspendLayout();
            this.FormSetArea_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalcTest)).BeginInit();
            this.groupCalcTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTargetDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormSetArea_Fill_Panel
            // 
            this.FormSetArea_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormSetArea_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormSetArea_Fill_Panel.ClientArea.Controls.Add(this.groupCalcTest);
            this.FormSetArea_Fill_Panel.ClientArea.Controls.Add(this.comboArea);
            this.FormSetArea_Fill_Panel.ClientArea.Controls.Add(this.labelTagArea);
            this.FormSetArea_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormSetArea_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormSetArea_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormSetArea_Fill_Panel.Name = "FormSetArea_Fill_Panel";
            this.FormSetArea_Fill_Panel.Size = new System.Drawing.Size(304, 301);
            this.FormSetArea_Fill_Panel.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(201, 263);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(106, 263);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupCalcTest
            // 
            this.groupCalcTest.Controls.Add(this.buttonCalcTest);
            this.groupCalcTest.Controls.Add(this.dateTargetDate);
            this.groupCalcTest.Controls.Add(this.labelSunSet);
            this.groupCalcTest.Controls.Add(this.labelSunRise);
            this.groupCalcTest.Controls.Add(this.labelTagSunSet);
            this.groupCalcTest.Controls.Add(this.labelTagSunRise);
            this.groupCalcTest.Controls.Add(this.labelTagTargetDate);
            this.groupCalcTest.Location = new System.Drawing.Point(15, 65);
            this.groupCalcTest.Name = "groupCalcTest";
            this.groupCalcTest.Size = new System.Drawing.Size(274, 184);
            this.groupCalcTest.TabIndex = 3;
            this.groupCalcTest.Text = "テスト計算";
            // 
            // buttonCalcTest
            // 
            this.buttonCalcTest.Location = new System.Drawing.Point(175, 140);
            this.buttonCalcTest.Name = "buttonCalcTest";
            this.buttonCalcTest.Size = new System.Drawing.Size(88, 23);
            this.buttonCalcTest.TabIndex = 10;
            this.buttonCalcTest.Text = "計算";
            this.buttonCalcTest.Click += new System.EventHandler(this.buttonCalcTest_Click);
            // 
            // dateTargetDate
            // 
            this.dateTargetDate.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.dateTargetDate.FormatString = "MM/dd";
            this.dateTargetDate.Location = new System.Drawing.Point(90, 30);
            this.dateTargetDate.MaskInput = "mm/dd";
            this.dateTargetDate.Name = "dateTargetDate";
            this.dateTargetDate.Size = new System.Drawing.Size(138, 24);
            this.dateTargetDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement1.Days = 1;
            this.dateTargetDate.SpinIncrement = dateTimeIncrement1;
            this.dateTargetDate.TabIndex = 5;
            // 
            // labelSunSet
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.labelSunSet.Appearance = appearance1;
            this.labelSunSet.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labelSunSet.Location = new System.Drawing.Point(90, 100);
            this.labelSunSet.Name = "labelSunSet";
            this.labelSunSet.Size = new System.Drawing.Size(138, 24);
            this.labelSunSet.TabIndex = 9;
            // 
            // labelSunRise
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.labelSunRise.Appearance = appearance2;
            this.labelSunRise.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labelSunRise.Location = new System.Drawing.Point(90, 70);
            this.labelSunRise.Name = "labelSunRise";
            this.labelSunRise.Size = new System.Drawing.Size(138, 24);
            this.labelSunRise.TabIndex = 7;
            // 
            // labelTagSunSet
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labelTagSunSet.Appearance = appearance3;
            this.labelTagSunSet.Location = new System.Drawing.Point(20, 100);
            this.labelTagSunSet.Name = "labelTagSunSet";
            this.labelTagSunSet.Size = new System.Drawing.Size(68, 24);
            this.labelTagSunSet.TabIndex = 8;
            this.labelTagSunSet.Text = "日の入り";
            // 
            // labelTagSunRise
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.labelTagSunRise.Appearance = appearance4;
            this.labelTagSunRise.Location = new System.Drawing.Point(20, 70);
            this.labelTagSunRise.Name = "labelTagSunRise";
            this.labelTagSunRise.Size = new System.Drawing.Size(68, 24);
            this.labelTagSunRise.TabIndex = 6;
            this.labelTagSunRise.Text = "日の出";
            // 
            // labelTagTargetDate
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.labelTagTargetDate.Appearance = appearance5;
            this.labelTagTargetDate.Location = new System.Drawing.Point(20, 30);
            this.labelTagTargetDate.Name = "labelTagTargetDate";
            this.labelTagTargetDate.Size = new System.Drawing.Size(68, 24);
            this.labelTagTargetDate.TabIndex = 4;
            this.labelTagTargetDate.Text = "対象日";
            // 
            // comboArea
            // 
            this.comboArea.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboArea.Location = new System.Drawing.Point(105, 25);
            this.comboArea.Name = "comboArea";
            this.comboArea.Size = new System.Drawing.Size(138, 24);
            this.comboArea.TabIndex = 2;
            // 
            // labelTagArea
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.labelTagArea.Appearance = appearance6;
            this.labelTagArea.Location = new System.Drawing.Point(35, 25);
            this.labelTagArea.Name = "labelTagArea";
            this.labelTagArea.Size = new System.Drawing.Size(68, 24);
            this.labelTagArea.TabIndex = 1;
            this.labelTagArea.Text = "地域";
            // 
            // _FormSetArea_Toolbars_Dock_Area_Left
            // 
            this._FormSetArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSetArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormSetArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormSetArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSetArea_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormSetArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormSetArea_Toolbars_Dock_Area_Left.Name = "_FormSetArea_Toolbars_Dock_Area_Left";
            this._FormSetArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 301);
            this._FormSetArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Office2013;
            // 
            // _FormSetArea_Toolbars_Dock_Area_Right
            // 
            this._FormSetArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSetArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormSetArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormSetArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSetArea_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormSetArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(312, 31);
            this._FormSetArea_Toolbars_Dock_Area_Right.Name = "_FormSetArea_Toolbars_Dock_Area_Right";
            this._FormSetArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 301);
            this._FormSetArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormSetArea_Toolbars_Dock_Area_Top
            // 
            this._FormSetArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSetArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormSetArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormSetArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSetArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormSetArea_Toolbars_Dock_Area_Top.Name = "_FormSetArea_Toolbars_Dock_Area_Top";
            this._FormSetArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(320, 31);
            this._FormSetArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormSetArea_Toolbars_Dock_Area_Bottom
            // 
            this._FormSetArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSetArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormSetArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormSetArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSetArea_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormSetArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 332);
            this._FormSetArea_Toolbars_Dock_Area_Bottom.Name = "_FormSetArea_Toolbars_Dock_Area_Bottom";
            this._FormSetArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(320, 8);
            this._FormSetArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormSetArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 340);
            this.Controls.Add(this.FormSetArea_Fill_Panel);
            this.Controls.Add(this._FormSetArea_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormSetArea_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormSetArea_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormSetArea_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetArea";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "地域選択";
            this.Shown += new System.EventHandler(this.FormSetArea_Shown);
            this.FormSetArea_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormSetArea_Fill_Panel.ClientArea.PerformLayout();
            this.FormSetArea_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupCalcTest)).EndInit();
            this.groupCalcTest.ResumeLayout(false);
            this.groupCalcTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTargetDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
