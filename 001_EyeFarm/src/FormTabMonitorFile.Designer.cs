namespace EyeFarm
{
    using System;
    
    public partial class FormTabMonitorFile : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        
        private Infragistics.Win.Misc.UltraPanel FormTabMonitorFile_Fill_Panel;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabMonitorFile_Toolbars_Dock_Area_Left;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabMonitorFile_Toolbars_Dock_Area_Right;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabMonitorFile_Toolbars_Dock_Area_Bottom;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabMonitorFile_Toolbars_Dock_Area_Top;
        
        private Infragistics.Win.UltraWinGrid.UltraGrid gridLatestMonitor;
        
        private Infragistics.Win.Misc.UltraLabel labelComment;
        
        private Infragistics.Win.Misc.UltraButton buttonSelectUnitValue;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UnitDataDefinition", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueText");
            this.FormTabMonitorFile_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.buttonSelectUnitValue = new Infragistics.Win.Misc.UltraButton();
            this.labelComment = new Infragistics.Win.Misc.UltraLabel();
            this.gridLatestMonitor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormTabMonitorFile_Fill_Panel.ClientArea.SuspendLayout();
            this.FormTabMonitorFile_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLatestMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormTabMonitorFile_Fill_Panel
            // 
            // 
            // FormTabMonitorFile_Fill_Panel.ClientArea
            // 
            this.FormTabMonitorFile_Fill_Panel.ClientArea.Controls.Add(this.buttonSelectUnitValue);
            this.FormTabMonitorFile_Fill_Panel.ClientArea.Controls.Add(this.labelComment);
            this.FormTabMonitorFile_Fill_Panel.ClientArea.Controls.Add(this.gridLatestMonitor);
            this.FormTabMonitorFile_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormTabMonitorFile_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormTabMonitorFile_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormTabMonitorFile_Fill_Panel.Name = "FormTabMonitorFile_Fill_Panel";
            this.FormTabMonitorFile_Fill_Panel.Size = new System.Drawing.Size(584, 361);
            this.FormTabMonitorFile_Fill_Panel.TabIndex = 0;
            // 
            // buttonSelectUnitValue
            // 
            this.buttonSelectUnitValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectUnitValue.Location = new System.Drawing.Point(470, 15);
            this.buttonSelectUnitValue.Name = "buttonSelectUnitValue";
            this.buttonSelectUnitValue.Size = new System.Drawing.Size(98, 22);
            this.buttonSelectUnitValue.TabIndex = 2;
            this.buttonSelectUnitValue.Text = "項目選択";
            this.buttonSelectUnitValue.Click += new System.EventHandler(this.buttonSelectUnitValue_Click);
            // 
            // labelComment
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.labelComment.Appearance = appearance1;
            this.labelComment.Location = new System.Drawing.Point(10, 15);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(148, 24);
            this.labelComment.TabIndex = 1;
            this.labelComment.Text = "最新データ";
            // 
            // gridLatestMonitor
            // 
            this.gridLatestMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridLatestMonitor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.Caption = "項目";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 200;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.Caption = "値";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.gridLatestMonitor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridLatestMonitor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridLatestMonitor.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gridLatestMonitor.Location = new System.Drawing.Point(10, 45);
            this.gridLatestMonitor.Name = "gridLatestMonitor";
            this.gridLatestMonitor.Size = new System.Drawing.Size(560, 305);
            this.gridLatestMonitor.TabIndex = 0;
            // 
            // _FormTabMonitorFile_Toolbars_Dock_Area_Left
            // 
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left.Name = "_FormTabMonitorFile_Toolbars_Dock_Area_Left";
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 361);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            // 
            // _FormTabMonitorFile_Toolbars_Dock_Area_Right
            // 
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(584, 0);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right.Name = "_FormTabMonitorFile_Toolbars_Dock_Area_Right";
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 361);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabMonitorFile_Toolbars_Dock_Area_Top
            // 
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top.Name = "_FormTabMonitorFile_Toolbars_Dock_Area_Top";
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(584, 0);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabMonitorFile_Toolbars_Dock_Area_Bottom
            // 
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 361);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom.Name = "_FormTabMonitorFile_Toolbars_Dock_Area_Bottom";
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(584, 0);
            this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormTabMonitorFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.FormTabMonitorFile_Fill_Panel);
            this.Controls.Add(this._FormTabMonitorFile_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormTabMonitorFile_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormTabMonitorFile_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormTabMonitorFile_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTabMonitorFile";
            this.ShowInTaskbar = false;
            this.Text = "モニター";
            this.Shown += new System.EventHandler(this.FormTabMonitorFile_Shown);
            this.FormTabMonitorFile_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormTabMonitorFile_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLatestMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
