namespace EyeFarm
{
    partial class FormNewSolution
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormNewSolution_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormNewSolution_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormNewSolution_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormNewSolution_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormNewSolution_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textProjectName;
        private Infragistics.Win.Misc.UltraLabel labelTagProjectName;
        private Infragistics.Win.Misc.UltraLabel labelTagSolutionName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textSolutionName;
        private Infragistics.Win.Misc.UltraLabel labelTagUnit;
        private Infragistics.Win.Misc.UltraLabel labelTagProjectLocations;
        private Infragistics.Win.Misc.UltraButton buttonReferLocation;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboProjectLocations;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkCreateSolutionDirectory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSolution;
        private Infragistics.Win.Misc.UltraLabel labelTagSolution;
        private Infragistics.Win.Misc.UltraLabel labelUnitName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckUnit5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckUnit2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckUnit3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckUnit4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckUnit0;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckUnit1;
        private Infragistics.Win.Misc.UltraLabel labelTagUnitName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckUnit6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckUnit7;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNewSolution));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.FormNewSolution_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraCheckUnit7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckUnit6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.labelTagUnitName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckUnit0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckUnit1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckUnit2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckUnit3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckUnit4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckUnit5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.labelUnitName = new Infragistics.Win.Misc.UltraLabel();
            this.comboSolution = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.labelTagSolution = new Infragistics.Win.Misc.UltraLabel();
            this.checkCreateSolutionDirectory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.comboProjectLocations = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.buttonReferLocation = new Infragistics.Win.Misc.UltraButton();
            this.labelTagSolutionName = new Infragistics.Win.Misc.UltraLabel();
            this.textSolutionName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelTagUnit = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagProjectLocations = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagProjectName = new Infragistics.Win.Misc.UltraLabel();
            this.textProjectName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this._FormNewSolution_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormNewSolution_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormNewSolution_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormNewSolution_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormNewSolution_Fill_Panel.ClientArea.SuspendLayout();
            this.FormNewSolution_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateSolutionDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProjectLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSolutionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormNewSolution_Fill_Panel.ClientArea
            // 
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.ultraCheckUnit7);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.ultraCheckUnit6);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.labelTagUnitName);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.ultraCheckUnit0);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.ultraCheckUnit1);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.ultraCheckUnit2);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.ultraCheckUnit3);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.ultraCheckUnit4);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.ultraCheckUnit5);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.labelUnitName);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.comboSolution);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.labelTagSolution);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.checkCreateSolutionDirectory);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.comboProjectLocations);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.buttonReferLocation);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.labelTagSolutionName);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.textSolutionName);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.labelTagUnit);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.labelTagProjectLocations);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.labelTagProjectName);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.textProjectName);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormNewSolution_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormNewSolution_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormNewSolution_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormNewSolution_Fill_Panel.ForeColor = System.Drawing.Color.DimGray;
            this.FormNewSolution_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormNewSolution_Fill_Panel.Name = "FormNewSolution_Fill_Panel";
            this.FormNewSolution_Fill_Panel.Size = new System.Drawing.Size(584, 577);
            this.FormNewSolution_Fill_Panel.TabIndex = 0;
            // 
            // ultraCheckUnit7
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            appearance4.BorderColor = System.Drawing.Color.Gainsboro;
            appearance4.BorderColor2 = System.Drawing.Color.Gainsboro;
            appearance4.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            appearance4.Image = global::EyeFarm.Properties.Resources.unit07;
            this.ultraCheckUnit7.Appearance = appearance4;
            this.ultraCheckUnit7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit7.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit7.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(247)))), ((int)(((byte)(189)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(220)))), ((int)(((byte)(120)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.Color.Gainsboro;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ultraCheckUnit7.CheckedAppearance = appearance6;
            this.ultraCheckUnit7.Location = new System.Drawing.Point(325, 280);
            this.ultraCheckUnit7.Name = "ultraCheckUnit7";
            this.ultraCheckUnit7.Size = new System.Drawing.Size(206, 72);
            this.ultraCheckUnit7.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            this.ultraCheckUnit7.TabIndex = 9;
            this.ultraCheckUnit7.Tag = "7";
            this.ultraCheckUnit7.Text = "換気NAVI";
            this.ultraCheckUnit7.CheckedChanged += new System.EventHandler(this.ultraCheckUnit_CheckedChanged);
            this.ultraCheckUnit7.Click += new System.EventHandler(this.ultraCheckUnit_Click);
            // 
            // ultraCheckUnit6
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            appearance1.BorderColor = System.Drawing.Color.Gainsboro;
            appearance1.BorderColor2 = System.Drawing.Color.Gainsboro;
            appearance1.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            appearance1.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.ultraCheckUnit6.Appearance = appearance1;
            this.ultraCheckUnit6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit6.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit6.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(247)))), ((int)(((byte)(189)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(220)))), ((int)(((byte)(120)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.Gainsboro;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ultraCheckUnit6.CheckedAppearance = appearance3;
            this.ultraCheckUnit6.Location = new System.Drawing.Point(115, 280);
            this.ultraCheckUnit6.Name = "ultraCheckUnit6";
            this.ultraCheckUnit6.Size = new System.Drawing.Size(206, 72);
            this.ultraCheckUnit6.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            this.ultraCheckUnit6.TabIndex = 8;
            this.ultraCheckUnit6.Tag = "6";
            this.ultraCheckUnit6.Text = "潅水NAVI";
            this.ultraCheckUnit6.CheckedChanged += new System.EventHandler(this.ultraCheckUnit_CheckedChanged);
            this.ultraCheckUnit6.Click += new System.EventHandler(this.ultraCheckUnit_Click);
            // 
            // labelTagUnitName
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labelTagUnitName.Appearance = appearance2;
            this.labelTagUnitName.Location = new System.Drawing.Point(10, 360);
            this.labelTagUnitName.Name = "labelTagUnitName";
            this.labelTagUnitName.Size = new System.Drawing.Size(103, 23);
            this.labelTagUnitName.TabIndex = 10;
            this.labelTagUnitName.Text = "ユニット";
            // 
            // ultraCheckUnit0
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            appearance13.BorderColor = System.Drawing.Color.Gainsboro;
            appearance13.BorderColor2 = System.Drawing.Color.Gainsboro;
            appearance13.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            appearance13.Image = global::EyeFarm.Properties.Resources.unit00;
            this.ultraCheckUnit0.Appearance = appearance13;
            this.ultraCheckUnit0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit0.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit0.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(247)))), ((int)(((byte)(189)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(220)))), ((int)(((byte)(120)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.Color.Gainsboro;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ultraCheckUnit0.CheckedAppearance = appearance14;
            this.ultraCheckUnit0.Location = new System.Drawing.Point(115, 55);
            this.ultraCheckUnit0.Name = "ultraCheckUnit0";
            this.ultraCheckUnit0.Size = new System.Drawing.Size(206, 72);
            this.ultraCheckUnit0.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            this.ultraCheckUnit0.TabIndex = 2;
            this.ultraCheckUnit0.Tag = "0";
            this.ultraCheckUnit0.Text = "CO2 NAVI";
            this.ultraCheckUnit0.CheckedChanged += new System.EventHandler(this.ultraCheckUnit_CheckedChanged);
            this.ultraCheckUnit0.Click += new System.EventHandler(this.ultraCheckUnit_Click);
            // 
            // ultraCheckUnit1
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            appearance15.BorderColor = System.Drawing.Color.Gainsboro;
            appearance15.BorderColor2 = System.Drawing.Color.Gainsboro;
            appearance15.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            appearance15.Image = global::EyeFarm.Properties.Resources.unit01;
            this.ultraCheckUnit1.Appearance = appearance15;
            this.ultraCheckUnit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit1.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(247)))), ((int)(((byte)(189)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(220)))), ((int)(((byte)(120)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.Color.Gainsboro;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ultraCheckUnit1.CheckedAppearance = appearance7;
            this.ultraCheckUnit1.Location = new System.Drawing.Point(325, 55);
            this.ultraCheckUnit1.Name = "ultraCheckUnit1";
            this.ultraCheckUnit1.Size = new System.Drawing.Size(206, 72);
            this.ultraCheckUnit1.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            this.ultraCheckUnit1.TabIndex = 3;
            this.ultraCheckUnit1.Tag = "1";
            this.ultraCheckUnit1.Text = "CO2 NAVI-ADVANCE";
            this.ultraCheckUnit1.CheckedChanged += new System.EventHandler(this.ultraCheckUnit_CheckedChanged);
            this.ultraCheckUnit1.Click += new System.EventHandler(this.ultraCheckUnit_Click);
            // 
            // ultraCheckUnit2
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            appearance8.BorderColor = System.Drawing.Color.Gainsboro;
            appearance8.BorderColor2 = System.Drawing.Color.Gainsboro;
            appearance8.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            appearance8.Image = global::EyeFarm.Properties.Resources.unit02;
            this.ultraCheckUnit2.Appearance = appearance8;
            this.ultraCheckUnit2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit2.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(247)))), ((int)(((byte)(189)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(220)))), ((int)(((byte)(120)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.Color.Gainsboro;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ultraCheckUnit2.CheckedAppearance = appearance9;
            this.ultraCheckUnit2.Location = new System.Drawing.Point(115, 130);
            this.ultraCheckUnit2.Name = "ultraCheckUnit2";
            this.ultraCheckUnit2.Size = new System.Drawing.Size(206, 72);
            this.ultraCheckUnit2.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            this.ultraCheckUnit2.TabIndex = 4;
            this.ultraCheckUnit2.Tag = "2";
            this.ultraCheckUnit2.Text = "Heat NAVI";
            this.ultraCheckUnit2.CheckedChanged += new System.EventHandler(this.ultraCheckUnit_CheckedChanged);
            this.ultraCheckUnit2.Click += new System.EventHandler(this.ultraCheckUnit_Click);
            // 
            // ultraCheckUnit3
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            appearance10.BorderColor = System.Drawing.Color.Gainsboro;
            appearance10.BorderColor2 = System.Drawing.Color.Gainsboro;
            appearance10.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            appearance10.Image = global::EyeFarm.Properties.Resources.unit03;
            this.ultraCheckUnit3.Appearance = appearance10;
            this.ultraCheckUnit3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit3.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(247)))), ((int)(((byte)(189)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(220)))), ((int)(((byte)(120)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.Color.Gainsboro;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ultraCheckUnit3.CheckedAppearance = appearance11;
            this.ultraCheckUnit3.Location = new System.Drawing.Point(325, 130);
            this.ultraCheckUnit3.Name = "ultraCheckUnit3";
            this.ultraCheckUnit3.Size = new System.Drawing.Size(206, 72);
            this.ultraCheckUnit3.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            this.ultraCheckUnit3.TabIndex = 5;
            this.ultraCheckUnit3.Tag = "3";
            this.ultraCheckUnit3.Text = "飽差プラス";
            this.ultraCheckUnit3.CheckedChanged += new System.EventHandler(this.ultraCheckUnit_CheckedChanged);
            this.ultraCheckUnit3.Click += new System.EventHandler(this.ultraCheckUnit_Click);
            // 
            // ultraCheckUnit4
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            appearance5.BorderColor = System.Drawing.Color.Gainsboro;
            appearance5.BorderColor2 = System.Drawing.Color.Gainsboro;
            appearance5.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            appearance5.Image = global::EyeFarm.Properties.Resources.unit04;
            this.ultraCheckUnit4.Appearance = appearance5;
            this.ultraCheckUnit4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit4.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(247)))), ((int)(((byte)(189)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(220)))), ((int)(((byte)(120)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.Color.Gainsboro;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ultraCheckUnit4.CheckedAppearance = appearance12;
            this.ultraCheckUnit4.Location = new System.Drawing.Point(115, 205);
            this.ultraCheckUnit4.Name = "ultraCheckUnit4";
            this.ultraCheckUnit4.Size = new System.Drawing.Size(206, 72);
            this.ultraCheckUnit4.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            this.ultraCheckUnit4.TabIndex = 6;
            this.ultraCheckUnit4.Tag = "4";
            this.ultraCheckUnit4.Text = "HouseNavi";
            this.ultraCheckUnit4.CheckedChanged += new System.EventHandler(this.ultraCheckUnit_CheckedChanged);
            this.ultraCheckUnit4.Click += new System.EventHandler(this.ultraCheckUnit_Click);
            // 
            // ultraCheckUnit5
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            appearance16.BorderColor = System.Drawing.Color.Gainsboro;
            appearance16.BorderColor2 = System.Drawing.Color.Gainsboro;
            appearance16.BorderColor3DBase = System.Drawing.Color.Gainsboro;
            appearance16.Image = global::EyeFarm.Properties.Resources.unit05;
            this.ultraCheckUnit5.Appearance = appearance16;
            this.ultraCheckUnit5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit5.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.ultraCheckUnit5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(247)))), ((int)(((byte)(189)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(220)))), ((int)(((byte)(120)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.Color.Gainsboro;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ultraCheckUnit5.CheckedAppearance = appearance17;
            this.ultraCheckUnit5.Location = new System.Drawing.Point(325, 205);
            this.ultraCheckUnit5.Name = "ultraCheckUnit5";
            this.ultraCheckUnit5.Size = new System.Drawing.Size(206, 72);
            this.ultraCheckUnit5.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            this.ultraCheckUnit5.TabIndex = 7;
            this.ultraCheckUnit5.Tag = "5";
            this.ultraCheckUnit5.Text = "EyeFARM box";
            this.ultraCheckUnit5.CheckedChanged += new System.EventHandler(this.ultraCheckUnit_CheckedChanged);
            this.ultraCheckUnit5.Click += new System.EventHandler(this.ultraCheckUnit_Click);
            // 
            // labelUnitName
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance18.BorderColor = System.Drawing.Color.Gainsboro;
            appearance18.TextVAlignAsString = "Middle";
            this.labelUnitName.Appearance = appearance18;
            this.labelUnitName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.labelUnitName.Location = new System.Drawing.Point(115, 360);
            this.labelUnitName.Name = "labelUnitName";
            this.labelUnitName.Size = new System.Drawing.Size(373, 23);
            this.labelUnitName.TabIndex = 11;
            // 
            // comboSolution
            // 
            this.comboSolution.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboSolution.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboSolution.Location = new System.Drawing.Point(115, 450);
            this.comboSolution.Name = "comboSolution";
            this.comboSolution.Size = new System.Drawing.Size(373, 24);
            this.comboSolution.TabIndex = 18;
            // 
            // labelTagSolution
            // 
            appearance19.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.labelTagSolution.Appearance = appearance19;
            this.labelTagSolution.Location = new System.Drawing.Point(10, 450);
            this.labelTagSolution.Name = "labelTagSolution";
            this.labelTagSolution.Size = new System.Drawing.Size(103, 23);
            this.labelTagSolution.TabIndex = 17;
            this.labelTagSolution.Text = "ソリューション(&S)";
            // 
            // checkCreateSolutionDirectory
            // 
            appearance20.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.checkCreateSolutionDirectory.Appearance = appearance20;
            this.checkCreateSolutionDirectory.BackColor = System.Drawing.Color.Transparent;
            this.checkCreateSolutionDirectory.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkCreateSolutionDirectory.Checked = true;
            this.checkCreateSolutionDirectory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCreateSolutionDirectory.Location = new System.Drawing.Point(115, 510);
            this.checkCreateSolutionDirectory.Name = "checkCreateSolutionDirectory";
            this.checkCreateSolutionDirectory.Size = new System.Drawing.Size(373, 24);
            this.checkCreateSolutionDirectory.TabIndex = 21;
            this.checkCreateSolutionDirectory.Text = "ソリューションのディレクトリを作成(&D)";
            this.checkCreateSolutionDirectory.UseMnemonics = true;
            this.checkCreateSolutionDirectory.CheckedChanged += new System.EventHandler(this.checkSolutionDirectory_CheckedChanged);
            this.checkCreateSolutionDirectory.Click += new System.EventHandler(this.checkSolutionDirectory_Click);
            // 
            // comboProjectLocations
            // 
            this.comboProjectLocations.Location = new System.Drawing.Point(115, 420);
            this.comboProjectLocations.MaxLength = 104;
            this.comboProjectLocations.Name = "comboProjectLocations";
            this.comboProjectLocations.Size = new System.Drawing.Size(373, 24);
            this.comboProjectLocations.TabIndex = 15;
            this.comboProjectLocations.TextChanged += new System.EventHandler(this.comboProjectLocations_TextChanged);
            // 
            // buttonReferLocation
            // 
            this.buttonReferLocation.Location = new System.Drawing.Point(495, 420);
            this.buttonReferLocation.Name = "buttonReferLocation";
            this.buttonReferLocation.Size = new System.Drawing.Size(63, 23);
            this.buttonReferLocation.TabIndex = 16;
            this.buttonReferLocation.Text = "参照(&B)";
            this.buttonReferLocation.Click += new System.EventHandler(this.buttonReferLocation_Click);
            // 
            // labelTagSolutionName
            // 
            appearance21.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            this.labelTagSolutionName.Appearance = appearance21;
            this.labelTagSolutionName.Location = new System.Drawing.Point(10, 480);
            this.labelTagSolutionName.Name = "labelTagSolutionName";
            this.labelTagSolutionName.Size = new System.Drawing.Size(103, 23);
            this.labelTagSolutionName.TabIndex = 19;
            this.labelTagSolutionName.Text = "ソリューション名(&M)";
            // 
            // textSolutionName
            // 
            this.textSolutionName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textSolutionName.Location = new System.Drawing.Point(115, 480);
            this.textSolutionName.MaxLength = 40;
            this.textSolutionName.Name = "textSolutionName";
            this.textSolutionName.NullText = "<名前を入力してください>";
            this.textSolutionName.Size = new System.Drawing.Size(373, 24);
            this.textSolutionName.TabIndex = 20;
            this.textSolutionName.WordWrap = false;
            this.textSolutionName.TextChanged += new System.EventHandler(this.textSolutionName_TextChanged);
            // 
            // labelTagUnit
            // 
            appearance22.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance22.TextVAlignAsString = "Middle";
            this.labelTagUnit.Appearance = appearance22;
            this.labelTagUnit.Location = new System.Drawing.Point(20, 20);
            this.labelTagUnit.Name = "labelTagUnit";
            this.labelTagUnit.Size = new System.Drawing.Size(209, 23);
            this.labelTagUnit.TabIndex = 1;
            this.labelTagUnit.Text = "測定するコントローラを選択してください。";
            // 
            // labelTagProjectLocations
            // 
            appearance23.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.labelTagProjectLocations.Appearance = appearance23;
            this.labelTagProjectLocations.Location = new System.Drawing.Point(10, 420);
            this.labelTagProjectLocations.Name = "labelTagProjectLocations";
            this.labelTagProjectLocations.Size = new System.Drawing.Size(103, 23);
            this.labelTagProjectLocations.TabIndex = 14;
            this.labelTagProjectLocations.Text = "場所(&L)";
            // 
            // labelTagProjectName
            // 
            appearance24.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.labelTagProjectName.Appearance = appearance24;
            this.labelTagProjectName.Location = new System.Drawing.Point(10, 390);
            this.labelTagProjectName.Name = "labelTagProjectName";
            this.labelTagProjectName.Size = new System.Drawing.Size(103, 23);
            this.labelTagProjectName.TabIndex = 12;
            this.labelTagProjectName.Text = "名前(&N)";
            // 
            // textProjectName
            // 
            this.textProjectName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textProjectName.Location = new System.Drawing.Point(115, 390);
            this.textProjectName.MaxLength = 40;
            this.textProjectName.Name = "textProjectName";
            this.textProjectName.NullText = "<名前を入力してください>";
            this.textProjectName.Size = new System.Drawing.Size(373, 24);
            this.textProjectName.TabIndex = 13;
            this.textProjectName.WordWrap = false;
            this.textProjectName.TextChanged += new System.EventHandler(this.textProjectName_TextChanged);
            this.textProjectName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textProjectName_KeyDown);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(482, 546);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 23;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(387, 546);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 22;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // _FormNewSolution_Toolbars_Dock_Area_Left
            // 
            this._FormNewSolution_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormNewSolution_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormNewSolution_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormNewSolution_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormNewSolution_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormNewSolution_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormNewSolution_Toolbars_Dock_Area_Left.Name = "_FormNewSolution_Toolbars_Dock_Area_Left";
            this._FormNewSolution_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 577);
            this._FormNewSolution_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.DotNetCompliant;
            // 
            // _FormNewSolution_Toolbars_Dock_Area_Right
            // 
            this._FormNewSolution_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormNewSolution_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormNewSolution_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormNewSolution_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormNewSolution_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormNewSolution_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(592, 31);
            this._FormNewSolution_Toolbars_Dock_Area_Right.Name = "_FormNewSolution_Toolbars_Dock_Area_Right";
            this._FormNewSolution_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 577);
            this._FormNewSolution_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormNewSolution_Toolbars_Dock_Area_Top
            // 
            this._FormNewSolution_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormNewSolution_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormNewSolution_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormNewSolution_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormNewSolution_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormNewSolution_Toolbars_Dock_Area_Top.Name = "_FormNewSolution_Toolbars_Dock_Area_Top";
            this._FormNewSolution_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(600, 31);
            this._FormNewSolution_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormNewSolution_Toolbars_Dock_Area_Bottom
            // 
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 608);
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.Name = "_FormNewSolution_Toolbars_Dock_Area_Bottom";
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(600, 8);
            this._FormNewSolution_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormNewSolution
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(600, 616);
            this.Controls.Add(this.FormNewSolution_Fill_Panel);
            this.Controls.Add(this._FormNewSolution_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormNewSolution_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormNewSolution_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormNewSolution_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewSolution";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新しいプロジェクト";
            this.Shown += new System.EventHandler(this.FormNewSolution_Shown);
            this.FormNewSolution_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormNewSolution_Fill_Panel.ClientArea.PerformLayout();
            this.FormNewSolution_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckUnit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateSolutionDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProjectLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSolutionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
