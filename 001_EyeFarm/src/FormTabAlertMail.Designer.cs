namespace EyeFarm
{
    partial class FormTabAlertMail
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTabAlertMail));
            this.FormTabAlertMail_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.buttonMailServerSetting = new Infragistics.Win.Misc.UltraButton();
            this.buttonSelectUnitValue = new Infragistics.Win.Misc.UltraButton();
            this._FormTabAlertMail_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabAlertMail_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabAlertMail_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.gridDataLayer = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.unitDataDefinitionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.FormTabAlertMail_Fill_Panel.ClientArea.SuspendLayout();
            this.FormTabAlertMail_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitDataDefinitionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormTabAlertMail_Fill_Panel
            // 
            // 
            // FormTabAlertMail_Fill_Panel.ClientArea
            // 
            this.FormTabAlertMail_Fill_Panel.ClientArea.Controls.Add(this.gridDataLayer);
            this.FormTabAlertMail_Fill_Panel.ClientArea.Controls.Add(this.buttonMailServerSetting);
            this.FormTabAlertMail_Fill_Panel.ClientArea.Controls.Add(this.buttonSelectUnitValue);
            this.FormTabAlertMail_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormTabAlertMail_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormTabAlertMail_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormTabAlertMail_Fill_Panel.Name = "FormTabAlertMail_Fill_Panel";
            this.FormTabAlertMail_Fill_Panel.Size = new System.Drawing.Size(584, 361);
            this.FormTabAlertMail_Fill_Panel.TabIndex = 0;
            // 
            // buttonMailServerSetting
            // 
            this.buttonMailServerSetting.Location = new System.Drawing.Point(10, 10);
            this.buttonMailServerSetting.Name = "buttonMailServerSetting";
            this.buttonMailServerSetting.Size = new System.Drawing.Size(98, 22);
            this.buttonMailServerSetting.TabIndex = 14;
            this.buttonMailServerSetting.Text = "メール設定";
            this.buttonMailServerSetting.Click += new System.EventHandler(this.buttonMailServerSetting_Click);
            // 
            // buttonSelectUnitValue
            // 
            this.buttonSelectUnitValue.Location = new System.Drawing.Point(470, 10);
            this.buttonSelectUnitValue.Name = "buttonSelectUnitValue";
            this.buttonSelectUnitValue.Size = new System.Drawing.Size(98, 22);
            this.buttonSelectUnitValue.TabIndex = 13;
            this.buttonSelectUnitValue.Text = "項目選択";
            this.buttonSelectUnitValue.Click += new System.EventHandler(this.buttonSelectUnitValue_Click);
            // 
            // _FormTabAlertMail_Toolbars_Dock_Area_Left
            // 
            this._FormTabAlertMail_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabAlertMail_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabAlertMail_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormTabAlertMail_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabAlertMail_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormTabAlertMail_Toolbars_Dock_Area_Left.Name = "_FormTabAlertMail_Toolbars_Dock_Area_Left";
            this._FormTabAlertMail_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 361);
            this._FormTabAlertMail_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabAlertMail_Toolbars_Dock_Area_Right
            // 
            this._FormTabAlertMail_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabAlertMail_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabAlertMail_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormTabAlertMail_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabAlertMail_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(584, 0);
            this._FormTabAlertMail_Toolbars_Dock_Area_Right.Name = "_FormTabAlertMail_Toolbars_Dock_Area_Right";
            this._FormTabAlertMail_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 361);
            this._FormTabAlertMail_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabAlertMail_Toolbars_Dock_Area_Top
            // 
            this._FormTabAlertMail_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabAlertMail_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabAlertMail_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormTabAlertMail_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabAlertMail_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormTabAlertMail_Toolbars_Dock_Area_Top.Name = "_FormTabAlertMail_Toolbars_Dock_Area_Top";
            this._FormTabAlertMail_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(584, 0);
            this._FormTabAlertMail_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabAlertMail_Toolbars_Dock_Area_Bottom
            // 
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 361);
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom.Name = "_FormTabAlertMail_Toolbars_Dock_Area_Bottom";
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(584, 0);
            this._FormTabAlertMail_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // gridDataLayer
            // 
            this.gridDataLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDataLayer.DataSource = this.unitDataDefinitionBindingSource;
            this.gridDataLayer.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.Caption = "No.";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 28;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "表示";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 40;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9.Header.Caption = "タイトル";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 163;
            ultraGridColumn10.Header.Caption = "色";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 62;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn12.Header.Caption = "値";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 88;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn16.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn18.Header.Caption = "範囲";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 72;
            ultraGridColumn19.Header.Caption = "下限警報有効";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Width = 93;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn20.Header.Caption = "下限警報値";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Width = 84;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 76;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 108;
            ultraGridColumn23.Header.Caption = "上限警報有効";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Width = 87;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn24.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn24.Header.Caption = "上限警報値";
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Width = 86;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 98;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 94;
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
            this.gridDataLayer.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridDataLayer.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridDataLayer.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gridDataLayer.Location = new System.Drawing.Point(10, 45);
            this.gridDataLayer.Name = "gridDataLayer";
            this.gridDataLayer.Size = new System.Drawing.Size(562, 304);
            this.gridDataLayer.TabIndex = 12;
            this.gridDataLayer.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridDataLayer_DoubleClickCell);
            this.gridDataLayer.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridDataLayer_CellChange);
            // 
            // unitDataDefinitionBindingSource
            // 
            this.unitDataDefinitionBindingSource.DataSource = typeof(EyeFarmUnitDefinition.UnitDataDefinition);
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            // 
            // FormTabAlertMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.FormTabAlertMail_Fill_Panel);
            this.Controls.Add(this._FormTabAlertMail_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormTabAlertMail_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormTabAlertMail_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormTabAlertMail_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTabAlertMail";
            this.ShowInTaskbar = false;
            this.Text = "警報メール";
            this.Shown += new System.EventHandler(this.FormTabAlertMail_Shown);
            this.FormTabAlertMail_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormTabAlertMail_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDataLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitDataDefinitionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormTabAlertMail_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabAlertMail_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabAlertMail_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabAlertMail_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabAlertMail_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraButton buttonSelectUnitValue;
        private System.Windows.Forms.BindingSource unitDataDefinitionBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridDataLayer;
        private Infragistics.Win.Misc.UltraButton buttonMailServerSetting;
    }
}
