namespace EyeFarm
{
    partial class FormSelectUnitValue
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UnitDataDefinition", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Index");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NotHide");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Layer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Visible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DrawColor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DrawColorText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Format");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumRangeValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumRangeValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueRangeInfo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LowAlertEnable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LowAlertSetValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LowDetectCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LowAlertStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HighAlertEnable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HighAlertSetValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HighDetectCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HighAlertStatus");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.FormSelectUnitValue_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.labelCountInfo = new Infragistics.Win.Misc.UltraLabel();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.gridSelectUnitValue = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.unitDataDefinitionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelTagSelectUnit = new Infragistics.Win.Misc.UltraLabel();
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormSelectUnitValue_Fill_Panel.ClientArea.SuspendLayout();
            this.FormSelectUnitValue_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectUnitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitDataDefinitionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormSelectUnitValue_Fill_Panel
            // 
            // 
            // FormSelectUnitValue_Fill_Panel.ClientArea
            // 
            this.FormSelectUnitValue_Fill_Panel.ClientArea.Controls.Add(this.labelCountInfo);
            this.FormSelectUnitValue_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormSelectUnitValue_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormSelectUnitValue_Fill_Panel.ClientArea.Controls.Add(this.gridSelectUnitValue);
            this.FormSelectUnitValue_Fill_Panel.ClientArea.Controls.Add(this.labelTagSelectUnit);
            this.FormSelectUnitValue_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormSelectUnitValue_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormSelectUnitValue_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormSelectUnitValue_Fill_Panel.Name = "FormSelectUnitValue_Fill_Panel";
            this.FormSelectUnitValue_Fill_Panel.Size = new System.Drawing.Size(624, 441);
            this.FormSelectUnitValue_Fill_Panel.TabIndex = 0;
            // 
            // labelCountInfo
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labelCountInfo.Appearance = appearance1;
            this.labelCountInfo.Location = new System.Drawing.Point(510, 10);
            this.labelCountInfo.Name = "labelCountInfo";
            this.labelCountInfo.Size = new System.Drawing.Size(98, 23);
            this.labelCountInfo.TabIndex = 12;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(522, 410);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(427, 410);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // gridSelectUnitValue
            // 
            this.gridSelectUnitValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSelectUnitValue.DataSource = this.unitDataDefinitionBindingSource;
            this.gridSelectUnitValue.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "選択";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 55;
            ultraGridColumn7.Header.Caption = "選択";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 93;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9.Header.Caption = "タイトル";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 226;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn10.Header.Caption = "色";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 200;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 80;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 49;
            ultraGridColumn21.Header.VisiblePosition = 22;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 65;
            ultraGridColumn22.Header.VisiblePosition = 20;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 90;
            ultraGridColumn23.Header.VisiblePosition = 21;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 95;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 77;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 96;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 109;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.gridSelectUnitValue.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridSelectUnitValue.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSelectUnitValue.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gridSelectUnitValue.Location = new System.Drawing.Point(15, 40);
            this.gridSelectUnitValue.Name = "gridSelectUnitValue";
            this.gridSelectUnitValue.Size = new System.Drawing.Size(595, 360);
            this.gridSelectUnitValue.TabIndex = 1;
            this.gridSelectUnitValue.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridSelectUnitValue_CellChange);
            this.gridSelectUnitValue.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridSelectUnitValue_BeforeEnterEditMode);
            // 
            // unitDataDefinitionBindingSource
            // 
            this.unitDataDefinitionBindingSource.DataSource = typeof(EyeFarmUnitDefinition.UnitDataDefinition);
            // 
            // labelTagSelectUnit
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.labelTagSelectUnit.Appearance = appearance2;
            this.labelTagSelectUnit.Location = new System.Drawing.Point(15, 10);
            this.labelTagSelectUnit.Name = "labelTagSelectUnit";
            this.labelTagSelectUnit.Size = new System.Drawing.Size(138, 23);
            this.labelTagSelectUnit.TabIndex = 0;
            this.labelTagSelectUnit.Text = "項目を選択してください。";
            // 
            // _FormSelectUnitValue_Toolbars_Dock_Area_Left
            // 
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.Name = "_FormSelectUnitValue_Toolbars_Dock_Area_Left";
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 441);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardWithRibbon;
            // 
            // _FormSelectUnitValue_Toolbars_Dock_Area_Right
            // 
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 31);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.Name = "_FormSelectUnitValue_Toolbars_Dock_Area_Right";
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 441);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormSelectUnitValue_Toolbars_Dock_Area_Top
            // 
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top.Name = "_FormSelectUnitValue_Toolbars_Dock_Area_Top";
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(640, 31);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormSelectUnitValue_Toolbars_Dock_Area_Bottom
            // 
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 472);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.Name = "_FormSelectUnitValue_Toolbars_Dock_Area_Bottom";
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(640, 8);
            this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormSelectUnitValue
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.FormSelectUnitValue_Fill_Panel);
            this.Controls.Add(this._FormSelectUnitValue_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormSelectUnitValue_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormSelectUnitValue_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormSelectUnitValue_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectUnitValue";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "項目選択";
            this.Shown += new System.EventHandler(this.FormSelectUnitValue_Shown);
            this.FormSelectUnitValue_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormSelectUnitValue_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectUnitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitDataDefinitionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormSelectUnitValue_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormSelectUnitValue_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormSelectUnitValue_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormSelectUnitValue_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormSelectUnitValue_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel labelTagSelectUnit;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridSelectUnitValue;
        private System.Windows.Forms.BindingSource unitDataDefinitionBindingSource;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraLabel labelCountInfo;
    }
}
