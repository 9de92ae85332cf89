namespace EyeFarm
{
    partial class FormTabGraphFile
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UnitDataDefinition", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumValue");
            Infragistics.Win.DataVisualization.CategoryDateTimeXAxis categoryDateTimeXAxis1 = new Infragistics.Win.DataVisualization.CategoryDateTimeXAxis();
            Infragistics.Win.DataVisualization.CategoryDateTimeXAxis categoryDateTimeXAxis2 = new Infragistics.Win.DataVisualization.CategoryDateTimeXAxis();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("2e6b9a12-27ce-4c15-9c9f-2c3693536642"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8f3a2c38-c91f-4f55-bc9e-3eaf17f0c523"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("06826d77-6325-464a-ba22-2532ba8dd836"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("efef2565-dbca-4e6d-98b0-337f7bc443c5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("b590e11e-cc7a-4428-805a-fad91cc86c7a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane6 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("78f24fc6-431c-41e1-8506-a9387d8afae0"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane7 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("3e01f2a4-8960-4fb0-92dc-9fd1a52ba61a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane8 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c429e2bc-36fb-4220-b7e2-93780f537ee5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("498f7796-bb94-4dce-b9c9-4c1a9a6e051f"), -1);
            this.FormTabGraphFile_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.chartGraphFile = new Infragistics.Win.DataVisualization.UltraDataChart();
            this.gridDataLayer = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lableCursorDateTime = new Infragistics.Win.Misc.UltraLabel();
            this.optionSetBasePoint = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.labelBasePoint = new Infragistics.Win.Misc.UltraLabel();
            this.checkHeavyThickness = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkClearAtRightEnd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkAutoUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.buttonSelectUnitValue = new Infragistics.Win.Misc.UltraButton();
            this.buttonForward = new Infragistics.Win.Misc.UltraButton();
            this.buttonUpdate = new Infragistics.Win.Misc.UltraButton();
            this.buttonRewind = new Infragistics.Win.Misc.UltraButton();
            this.comboViewTimeSpan = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.labelViewTimeSpan = new Infragistics.Win.Misc.UltraLabel();
            this.dateViewDateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.labelViewDateTime = new Infragistics.Win.Misc.UltraLabel();
            this.easyMonitor1 = new EyeFarm.EasyMonitorControl();
            this.easyMonitor2 = new EyeFarm.EasyMonitorControl();
            this.easyMonitor3 = new EyeFarm.EasyMonitorControl();
            this.easyMonitor4 = new EyeFarm.EasyMonitorControl();
            this.easyMonitor5 = new EyeFarm.EasyMonitorControl();
            this.easyMonitor6 = new EyeFarm.EasyMonitorControl();
            this.easyMonitor7 = new EyeFarm.EasyMonitorControl();
            this.easyMonitor8 = new EyeFarm.EasyMonitorControl();
            this._FormTabGraphFile_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormTabGraphFile_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabGraphFile_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.dockManagerGraphFile = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this.FormTabGraphFile_Fill_Panel.ClientArea.SuspendLayout();
            this.FormTabGraphFile_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartGraphFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionSetBasePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHeavyThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkClearAtRightEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboViewTimeSpan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateViewDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerGraphFile)).BeginInit();
            this.SuspendLayout();
            // 
            // FormTabGraphFile_Fill_Panel
            // 
            // 
            // FormTabGraphFile_Fill_Panel.ClientArea
            // 
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.chartGraphFile);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.gridDataLayer);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.lableCursorDateTime);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.optionSetBasePoint);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.labelBasePoint);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.checkHeavyThickness);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.checkClearAtRightEnd);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.checkAutoUpdate);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.buttonSelectUnitValue);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.buttonForward);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.buttonUpdate);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.buttonRewind);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.comboViewTimeSpan);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.labelViewTimeSpan);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.dateViewDateTime);
            this.FormTabGraphFile_Fill_Panel.ClientArea.Controls.Add(this.labelViewDateTime);
            this.FormTabGraphFile_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormTabGraphFile_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormTabGraphFile_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormTabGraphFile_Fill_Panel.Name = "FormTabGraphFile_Fill_Panel";
            this.FormTabGraphFile_Fill_Panel.Size = new System.Drawing.Size(734, 461);
            this.FormTabGraphFile_Fill_Panel.TabIndex = 0;
            // 
            // chartGraphFile
            // 
            this.chartGraphFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            categoryDateTimeXAxis1.DateTimeMemberPath = "MonitorTime";
            categoryDateTimeXAxis1.Label = "{MonitorTime:MM/dd HH:mm}";
            categoryDateTimeXAxis1.Name = "XAxisTimeScale";
            categoryDateTimeXAxis2.DateTimeMemberPath = "MonitorTime";
            categoryDateTimeXAxis2.LabelsVisible = false;
            categoryDateTimeXAxis2.Name = "XAxisRecordTime";
            this.chartGraphFile.Axes.Add(categoryDateTimeXAxis1);
            this.chartGraphFile.Axes.Add(categoryDateTimeXAxis2);
            this.chartGraphFile.Location = new System.Drawing.Point(240, 75);
            this.chartGraphFile.Name = "chartGraphFile";
            this.chartGraphFile.Size = new System.Drawing.Size(484, 376);
            this.chartGraphFile.TabIndex = 15;
            // 
            // gridDataLayer
            // 
            this.gridDataLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridDataLayer.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.Caption = "タイトル";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.Header.Caption = "下限";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 50;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4.Header.Caption = "上限";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 50;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.gridDataLayer.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridDataLayer.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridDataLayer.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gridDataLayer.Location = new System.Drawing.Point(10, 75);
            this.gridDataLayer.Name = "gridDataLayer";
            this.gridDataLayer.Size = new System.Drawing.Size(220, 376);
            this.gridDataLayer.TabIndex = 14;
            this.gridDataLayer.AfterRowActivate += new System.EventHandler(this.gridDataLayer_AfterRowActivate);
            this.gridDataLayer.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridDataLayer_DoubleClickCell);
            // 
            // lableCursorDateTime
            // 
            this.lableCursorDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lableCursorDateTime.Appearance = appearance1;
            this.lableCursorDateTime.Location = new System.Drawing.Point(564, 42);
            this.lableCursorDateTime.Name = "lableCursorDateTime";
            this.lableCursorDateTime.Size = new System.Drawing.Size(160, 24);
            this.lableCursorDateTime.TabIndex = 13;
            // 
            // optionSetBasePoint
            // 
            this.optionSetBasePoint.Items.Add(0, "左端");
            this.optionSetBasePoint.Items.Add(1, "中央");
            this.optionSetBasePoint.Items.Add(2, "右端");
            this.optionSetBasePoint.Location = new System.Drawing.Point(355, 42);
            this.optionSetBasePoint.Name = "optionSetBasePoint";
            this.optionSetBasePoint.Size = new System.Drawing.Size(200, 26);
            this.optionSetBasePoint.TabIndex = 12;
            this.optionSetBasePoint.ValueChanged += new System.EventHandler(this.optionSetBasePoint_ValueChanged);
            // 
            // labelBasePoint
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labelBasePoint.Appearance = appearance2;
            this.labelBasePoint.Location = new System.Drawing.Point(285, 42);
            this.labelBasePoint.Name = "labelBasePoint";
            this.labelBasePoint.Size = new System.Drawing.Size(63, 24);
            this.labelBasePoint.TabIndex = 11;
            this.labelBasePoint.Text = "基準日時";
            // 
            // checkHeavyThickness
            // 
            this.checkHeavyThickness.BackColor = System.Drawing.Color.Transparent;
            this.checkHeavyThickness.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkHeavyThickness.Location = new System.Drawing.Point(205, 42);
            this.checkHeavyThickness.Name = "checkHeavyThickness";
            this.checkHeavyThickness.Size = new System.Drawing.Size(70, 24);
            this.checkHeavyThickness.TabIndex = 10;
            this.checkHeavyThickness.Text = "太線";
            this.checkHeavyThickness.CheckStateChanged += new System.EventHandler(this.checkHeavyThickness_CheckStateChanged);
            // 
            // checkClearAtRightEnd
            // 
            this.checkClearAtRightEnd.BackColor = System.Drawing.Color.Transparent;
            this.checkClearAtRightEnd.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkClearAtRightEnd.Location = new System.Drawing.Point(95, 42);
            this.checkClearAtRightEnd.Name = "checkClearAtRightEnd";
            this.checkClearAtRightEnd.Size = new System.Drawing.Size(105, 24);
            this.checkClearAtRightEnd.TabIndex = 9;
            this.checkClearAtRightEnd.Text = "右端でクリア";
            this.checkClearAtRightEnd.CheckStateChanged += new System.EventHandler(this.checkClearAtRightEnd_CheckStateChanged);
            // 
            // checkAutoUpdate
            // 
            this.checkAutoUpdate.BackColor = System.Drawing.Color.Transparent;
            this.checkAutoUpdate.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkAutoUpdate.Location = new System.Drawing.Point(10, 42);
            this.checkAutoUpdate.Name = "checkAutoUpdate";
            this.checkAutoUpdate.Size = new System.Drawing.Size(80, 24);
            this.checkAutoUpdate.TabIndex = 8;
            this.checkAutoUpdate.Text = "自動更新";
            this.checkAutoUpdate.CheckStateChanged += new System.EventHandler(this.checkAutoUpdate_CheckStateChanged);
            // 
            // buttonSelectUnitValue
            // 
            this.buttonSelectUnitValue.Location = new System.Drawing.Point(635, 11);
            this.buttonSelectUnitValue.Name = "buttonSelectUnitValue";
            this.buttonSelectUnitValue.Size = new System.Drawing.Size(70, 22);
            this.buttonSelectUnitValue.TabIndex = 16;
            this.buttonSelectUnitValue.Text = "項目選択";
            this.buttonSelectUnitValue.Click += new System.EventHandler(this.buttonSelectUnitValue_Click);
            // 
            // buttonForward
            // 
            this.buttonForward.Location = new System.Drawing.Point(560, 11);
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.Size = new System.Drawing.Size(70, 22);
            this.buttonForward.TabIndex = 7;
            this.buttonForward.Text = "進む";
            this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(485, 11);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(70, 22);
            this.buttonUpdate.TabIndex = 6;
            this.buttonUpdate.Text = "更新";
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonRewind
            // 
            this.buttonRewind.Location = new System.Drawing.Point(410, 11);
            this.buttonRewind.Name = "buttonRewind";
            this.buttonRewind.Size = new System.Drawing.Size(70, 22);
            this.buttonRewind.TabIndex = 5;
            this.buttonRewind.Text = "戻る";
            this.buttonRewind.Click += new System.EventHandler(this.buttonRewind_Click);
            // 
            // comboViewTimeSpan
            // 
            this.comboViewTimeSpan.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboViewTimeSpan.Location = new System.Drawing.Point(305, 10);
            this.comboViewTimeSpan.Name = "comboViewTimeSpan";
            this.comboViewTimeSpan.Size = new System.Drawing.Size(95, 24);
            this.comboViewTimeSpan.TabIndex = 4;
            this.comboViewTimeSpan.SelectionChanged += new System.EventHandler(this.comboViewTimeSpan_SelectionChanged);
            // 
            // labelViewTimeSpan
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labelViewTimeSpan.Appearance = appearance3;
            this.labelViewTimeSpan.Location = new System.Drawing.Point(235, 10);
            this.labelViewTimeSpan.Name = "labelViewTimeSpan";
            this.labelViewTimeSpan.Size = new System.Drawing.Size(63, 24);
            this.labelViewTimeSpan.TabIndex = 3;
            this.labelViewTimeSpan.Text = "表示期間";
            // 
            // dateViewDateTime
            // 
            this.dateViewDateTime.FormatString = "yyyy/MM/dd HH:mm";
            this.dateViewDateTime.Location = new System.Drawing.Point(80, 10);
            this.dateViewDateTime.MaskInput = "yyyy/mm/dd hh:mm";
            this.dateViewDateTime.Name = "dateViewDateTime";
            this.dateViewDateTime.Size = new System.Drawing.Size(150, 24);
            this.dateViewDateTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dateViewDateTime.TabIndex = 2;
            // 
            // labelViewDateTime
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.labelViewDateTime.Appearance = appearance4;
            this.labelViewDateTime.Location = new System.Drawing.Point(10, 10);
            this.labelViewDateTime.Name = "labelViewDateTime";
            this.labelViewDateTime.Size = new System.Drawing.Size(63, 24);
            this.labelViewDateTime.TabIndex = 1;
            this.labelViewDateTime.Text = "表示日時";
            // 
            // easyMonitor1
            // 
            this.easyMonitor1.Location = new System.Drawing.Point(0, 0);
            this.easyMonitor1.Name = "easyMonitor1";
            this.easyMonitor1.Size = new System.Drawing.Size(150, 52);
            this.easyMonitor1.TabIndex = 0;
            // 
            // easyMonitor2
            // 
            this.easyMonitor2.Location = new System.Drawing.Point(0, 0);
            this.easyMonitor2.Name = "easyMonitor2";
            this.easyMonitor2.Size = new System.Drawing.Size(150, 52);
            this.easyMonitor2.TabIndex = 0;
            // 
            // easyMonitor3
            // 
            this.easyMonitor3.Location = new System.Drawing.Point(0, 0);
            this.easyMonitor3.Name = "easyMonitor3";
            this.easyMonitor3.Size = new System.Drawing.Size(150, 52);
            this.easyMonitor3.TabIndex = 0;
            // 
            // easyMonitor4
            // 
            this.easyMonitor4.Location = new System.Drawing.Point(0, 0);
            this.easyMonitor4.Name = "easyMonitor4";
            this.easyMonitor4.Size = new System.Drawing.Size(150, 52);
            this.easyMonitor4.TabIndex = 0;
            // 
            // easyMonitor5
            // 
            this.easyMonitor5.Location = new System.Drawing.Point(0, 0);
            this.easyMonitor5.Name = "easyMonitor5";
            this.easyMonitor5.Size = new System.Drawing.Size(150, 52);
            this.easyMonitor5.TabIndex = 0;
            // 
            // easyMonitor6
            // 
            this.easyMonitor6.Location = new System.Drawing.Point(0, 0);
            this.easyMonitor6.Name = "easyMonitor6";
            this.easyMonitor6.Size = new System.Drawing.Size(150, 52);
            this.easyMonitor6.TabIndex = 0;
            // 
            // easyMonitor7
            // 
            this.easyMonitor7.Location = new System.Drawing.Point(0, 0);
            this.easyMonitor7.Name = "easyMonitor7";
            this.easyMonitor7.Size = new System.Drawing.Size(150, 52);
            this.easyMonitor7.TabIndex = 0;
            // 
            // easyMonitor8
            // 
            this.easyMonitor8.Location = new System.Drawing.Point(0, 0);
            this.easyMonitor8.Name = "easyMonitor8";
            this.easyMonitor8.Size = new System.Drawing.Size(150, 52);
            this.easyMonitor8.TabIndex = 0;
            // 
            // _FormTabGraphFile_Toolbars_Dock_Area_Left
            // 
            this._FormTabGraphFile_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabGraphFile_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabGraphFile_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormTabGraphFile_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabGraphFile_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormTabGraphFile_Toolbars_Dock_Area_Left.Name = "_FormTabGraphFile_Toolbars_Dock_Area_Left";
            this._FormTabGraphFile_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 461);
            this._FormTabGraphFile_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            // 
            // _FormTabGraphFile_Toolbars_Dock_Area_Right
            // 
            this._FormTabGraphFile_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabGraphFile_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabGraphFile_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormTabGraphFile_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabGraphFile_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(884, 0);
            this._FormTabGraphFile_Toolbars_Dock_Area_Right.Name = "_FormTabGraphFile_Toolbars_Dock_Area_Right";
            this._FormTabGraphFile_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 461);
            this._FormTabGraphFile_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabGraphFile_Toolbars_Dock_Area_Top
            // 
            this._FormTabGraphFile_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabGraphFile_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabGraphFile_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormTabGraphFile_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabGraphFile_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormTabGraphFile_Toolbars_Dock_Area_Top.Name = "_FormTabGraphFile_Toolbars_Dock_Area_Top";
            this._FormTabGraphFile_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(884, 0);
            this._FormTabGraphFile_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabGraphFile_Toolbars_Dock_Area_Bottom
            // 
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 461);
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom.Name = "_FormTabGraphFile_Toolbars_Dock_Area_Bottom";
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(884, 0);
            this._FormTabGraphFile_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // dockManagerGraphFile
            // 
            this.dockManagerGraphFile.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.VeryFast;
            this.dockManagerGraphFile.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2010;
            this.dockManagerGraphFile.CompressUnpinnedTabs = false;
            dockableControlPane1.Control = this.easyMonitor1;
            dockableControlPane1.Key = "Layer1";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 150, 52);
            dockableControlPane1.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "簡易モニター1";
            dockableControlPane2.Control = this.easyMonitor2;
            dockableControlPane2.Key = "Layer2";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 150, 52);
            dockableControlPane2.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane2.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "簡易モニター2";
            dockableControlPane3.Control = this.easyMonitor3;
            dockableControlPane3.Key = "Layer3";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 150, 52);
            dockableControlPane3.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            dockableControlPane3.Text = "簡易モニター3";
            dockableControlPane4.Control = this.easyMonitor4;
            dockableControlPane4.Key = "Layer4";
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 150, 52);
            dockableControlPane4.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Size = new System.Drawing.Size(100, 100);
            dockableControlPane4.Text = "簡易モニター4";
            dockableControlPane5.Control = this.easyMonitor5;
            dockableControlPane5.Key = "Layer5";
            dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 150, 52);
            dockableControlPane5.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane5.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane5.Size = new System.Drawing.Size(100, 100);
            dockableControlPane5.Text = "簡易モニター5";
            dockableControlPane6.Control = this.easyMonitor6;
            dockableControlPane6.Key = "Layer6";
            dockableControlPane6.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 150, 52);
            dockableControlPane6.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane6.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane6.Size = new System.Drawing.Size(100, 100);
            dockableControlPane6.Text = "簡易モニター6";
            dockableControlPane7.Control = this.easyMonitor7;
            dockableControlPane7.Key = "Layer7";
            dockableControlPane7.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 150, 52);
            dockableControlPane7.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane7.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane7.Size = new System.Drawing.Size(100, 100);
            dockableControlPane7.Text = "簡易モニター7";
            dockableControlPane8.Control = this.easyMonitor8;
            dockableControlPane8.Key = "Layer8";
            dockableControlPane8.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 150, 52);
            dockableControlPane8.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane8.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane8.Size = new System.Drawing.Size(100, 100);
            dockableControlPane8.Text = "簡易モニター8";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3,
            dockableControlPane4,
            dockableControlPane5,
            dockableControlPane6,
            dockableControlPane7,
            dockableControlPane8});
            dockAreaPane1.Size = new System.Drawing.Size(150, 461);
            this.dockManagerGraphFile.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.dockManagerGraphFile.HostControl = this;
            this.dockManagerGraphFile.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2010;
            // 
            // FormTabGraphFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.FormTabGraphFile_Fill_Panel);
            this.Controls.Add(this._FormTabGraphFile_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormTabGraphFile_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormTabGraphFile_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormTabGraphFile_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTabGraphFile";
            this.ShowInTaskbar = false;
            this.Text = "グラフ";
            this.Shown += new System.EventHandler(this.FormTabGraphFile_Shown);
            this.FormTabGraphFile_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormTabGraphFile_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartGraphFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionSetBasePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHeavyThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkClearAtRightEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboViewTimeSpan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateViewDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerGraphFile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormTabGraphFile_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabGraphFile_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabGraphFile_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabGraphFile_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabGraphFile_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel labelViewDateTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateViewDateTime;
        private Infragistics.Win.Misc.UltraLabel labelViewTimeSpan;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboViewTimeSpan;
        private Infragistics.Win.Misc.UltraButton buttonRewind;
        private Infragistics.Win.Misc.UltraButton buttonUpdate;
        private Infragistics.Win.Misc.UltraButton buttonForward;
        private Infragistics.Win.Misc.UltraButton buttonSelectUnitValue;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkAutoUpdate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkClearAtRightEnd;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkHeavyThickness;
        private Infragistics.Win.Misc.UltraLabel labelBasePoint;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optionSetBasePoint;
        private Infragistics.Win.Misc.UltraLabel lableCursorDateTime;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridDataLayer;
        private Infragistics.Win.DataVisualization.UltraDataChart chartGraphFile;
        private Infragistics.Win.UltraWinDock.UltraDockManager dockManagerGraphFile;
        private EyeFarm.EasyMonitorControl easyMonitor1;
        private EyeFarm.EasyMonitorControl easyMonitor2;
        private EyeFarm.EasyMonitorControl easyMonitor3;
        private EyeFarm.EasyMonitorControl easyMonitor4;
        private EyeFarm.EasyMonitorControl easyMonitor5;
        private EyeFarm.EasyMonitorControl easyMonitor6;
        private EyeFarm.EasyMonitorControl easyMonitor7;
        private EyeFarm.EasyMonitorControl easyMonitor8;
    }
}
