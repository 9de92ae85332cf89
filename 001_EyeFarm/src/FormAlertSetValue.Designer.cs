namespace EyeFarm
{
    partial class FormAlertSetValue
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.FormSetGraphRange_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonDefault = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.textAlertSetValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelTagAlertSetValue = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormAlertSetValue_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormAlertSetValue_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormAlertSetValue_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormSetGraphRange_Fill_Panel.ClientArea.SuspendLayout();
            this.FormSetGraphRange_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAlertSetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormSetGraphRange_Fill_Panel
            // 
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.buttonDefault);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.textAlertSetValue);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.labelTagAlertSetValue);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.labelTitle);
            this.FormSetGraphRange_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormSetGraphRange_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormSetGraphRange_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormSetGraphRange_Fill_Panel.Name = "FormSetGraphRange_Fill_Panel";
            this.FormSetGraphRange_Fill_Panel.Size = new System.Drawing.Size(365, 189);
            this.FormSetGraphRange_Fill_Panel.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(243, 152);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.Location = new System.Drawing.Point(222, 77);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(98, 23);
            this.buttonDefault.TabIndex = 6;
            this.buttonDefault.Text = "初期値に戻す";
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(148, 152);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textAlertSetValue
            // 
            this.textAlertSetValue.Location = new System.Drawing.Point(112, 76);
            this.textAlertSetValue.Name = "textAlertSetValue";
            this.textAlertSetValue.Size = new System.Drawing.Size(91, 24);
            this.textAlertSetValue.TabIndex = 0;
            // 
            // labelTagAlertSetValue
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labelTagAlertSetValue.Appearance = appearance1;
            this.labelTagAlertSetValue.Location = new System.Drawing.Point(30, 77);
            this.labelTagAlertSetValue.Name = "labelTagAlertSetValue";
            this.labelTagAlertSetValue.Size = new System.Drawing.Size(76, 24);
            this.labelTagAlertSetValue.TabIndex = 1;
            this.labelTagAlertSetValue.Text = "警報値(&V)";
            // 
            // labelTitle
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance2;
            this.labelTitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labelTitle.Location = new System.Drawing.Point(15, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(335, 24);
            this.labelTitle.TabIndex = 0;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedFixed;
            // 
            // _FormAlertSetValue_Toolbars_Dock_Area_Left
            // 
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.Name = "_FormAlertSetValue_Toolbars_Dock_Area_Left";
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 189);
            this._FormAlertSetValue_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormAlertSetValue_Toolbars_Dock_Area_Right
            // 
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(373, 31);
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.Name = "_FormAlertSetValue_Toolbars_Dock_Area_Right";
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 189);
            this._FormAlertSetValue_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormAlertSetValue_Toolbars_Dock_Area_Top
            // 
            this._FormAlertSetValue_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAlertSetValue_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormAlertSetValue_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormAlertSetValue_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAlertSetValue_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormAlertSetValue_Toolbars_Dock_Area_Top.Name = "_FormAlertSetValue_Toolbars_Dock_Area_Top";
            this._FormAlertSetValue_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(381, 31);
            this._FormAlertSetValue_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormAlertSetValue_Toolbars_Dock_Area_Bottom
            // 
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 220);
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.Name = "_FormAlertSetValue_Toolbars_Dock_Area_Bottom";
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(381, 8);
            this._FormAlertSetValue_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormAlertSetValue
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(381, 228);
            this.Controls.Add(this.FormSetGraphRange_Fill_Panel);
            this.Controls.Add(this._FormAlertSetValue_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormAlertSetValue_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormAlertSetValue_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormAlertSetValue_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlertSetValue";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "警報値の設定";
            this.Shown += new System.EventHandler(this.FormAlertSetValue_Shown);
            this.FormSetGraphRange_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormSetGraphRange_Fill_Panel.ClientArea.PerformLayout();
            this.FormSetGraphRange_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textAlertSetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel FormSetGraphRange_Fill_Panel;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonDefault;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textAlertSetValue;
        private Infragistics.Win.Misc.UltraLabel labelTagAlertSetValue;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAlertSetValue_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAlertSetValue_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAlertSetValue_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAlertSetValue_Toolbars_Dock_Area_Top;
    }
}
