namespace EyeFarm
{
    partial class FormTabDiary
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTabDiary));
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.FormTabDiary_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.monthViewDiary = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.calendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this._FormTabDiary_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabDiary_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabDiary_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabDiary_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.FormTabDiary_Fill_Panel.ClientArea.SuspendLayout();
            this.FormTabDiary_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthViewDiary)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            // 
            // FormTabDiary_Fill_Panel
            // 
            // 
            // FormTabDiary_Fill_Panel.ClientArea
            // 
            this.FormTabDiary_Fill_Panel.ClientArea.Controls.Add(this.monthViewDiary);
            this.FormTabDiary_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormTabDiary_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormTabDiary_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormTabDiary_Fill_Panel.Name = "FormTabDiary_Fill_Panel";
            this.FormTabDiary_Fill_Panel.Size = new System.Drawing.Size(784, 561);
            this.FormTabDiary_Fill_Panel.TabIndex = 0;
            // 
            // monthViewDiary
            // 
            this.monthViewDiary.AutoAppointmentDialog = false;
            this.monthViewDiary.CalendarInfo = this.calendarInfo;
            this.monthViewDiary.DayDisplayStyle = ((Infragistics.Win.UltraWinSchedule.DayDisplayStyleEnum)(1));
            this.monthViewDiary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monthViewDiary.Location = new System.Drawing.Point(0, 0);
            this.monthViewDiary.Name = "monthViewDiary";
            this.monthViewDiary.Size = new System.Drawing.Size(784, 561);
            this.monthViewDiary.TabIndex = 0;
            this.monthViewDiary.TimeDisplayStyle = ((Infragistics.Win.UltraWinSchedule.TimeDisplayStyleEnum)(1));
            this.monthViewDiary.WeekendDisplayStyle = ((Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum)(1));
            this.monthViewDiary.YearDisplayStyle = ((Infragistics.Win.UltraWinSchedule.YearDisplayStyleEnum)(1));
            this.monthViewDiary.AfterAppointmentEdit += new Infragistics.Win.UltraWinSchedule.AfterAppointmentEditEventHandler(this.monthViewDiary_AfterAppointmentEdit);
            this.monthViewDiary.DoubleClick += new System.EventHandler(this.monthViewDiary_DoubleClick);
            // 
            // calendarInfo
            // 
            this.calendarInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.calendarInfo.DataBindingsForOwners.BindingContextControl = this;
            // 
            // _FormTabDiary_Toolbars_Dock_Area_Left
            // 
            this._FormTabDiary_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabDiary_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabDiary_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormTabDiary_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabDiary_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormTabDiary_Toolbars_Dock_Area_Left.Name = "_FormTabDiary_Toolbars_Dock_Area_Left";
            this._FormTabDiary_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
            this._FormTabDiary_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabDiary_Toolbars_Dock_Area_Right
            // 
            this._FormTabDiary_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabDiary_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabDiary_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormTabDiary_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabDiary_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
            this._FormTabDiary_Toolbars_Dock_Area_Right.Name = "_FormTabDiary_Toolbars_Dock_Area_Right";
            this._FormTabDiary_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
            this._FormTabDiary_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabDiary_Toolbars_Dock_Area_Top
            // 
            this._FormTabDiary_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabDiary_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabDiary_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormTabDiary_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabDiary_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormTabDiary_Toolbars_Dock_Area_Top.Name = "_FormTabDiary_Toolbars_Dock_Area_Top";
            this._FormTabDiary_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
            this._FormTabDiary_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabDiary_Toolbars_Dock_Area_Bottom
            // 
            this._FormTabDiary_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabDiary_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabDiary_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormTabDiary_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabDiary_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
            this._FormTabDiary_Toolbars_Dock_Area_Bottom.Name = "_FormTabDiary_Toolbars_Dock_Area_Bottom";
            this._FormTabDiary_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._FormTabDiary_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormTabDiary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.FormTabDiary_Fill_Panel);
            this.Controls.Add(this._FormTabDiary_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormTabDiary_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormTabDiary_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormTabDiary_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTabDiary";
            this.ShowInTaskbar = false;
            this.Text = "日誌";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTabDiary_FormClosing);
            this.Shown += new System.EventHandler(this.FormTabDiary_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.FormTabDiary_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormTabDiary_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.monthViewDiary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormTabDiary_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabDiary_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabDiary_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabDiary_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabDiary_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle monthViewDiary;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo calendarInfo;
    }
}
