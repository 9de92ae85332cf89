namespace EyeFarm
{
    partial class FormNewFile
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
            this.FormNewFile_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.comboFileType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagFileName = new Infragistics.Win.Misc.UltraLabel();
            this.textFileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._FormNewFile_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormNewFile_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormNewFile_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormNewFile_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormNewFile_Fill_Panel.ClientArea.SuspendLayout();
            this.FormNewFile_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormNewFile_Fill_Panel
            // 
            this.FormNewFile_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormNewFile_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormNewFile_Fill_Panel.ClientArea.Controls.Add(this.comboFileType);
            this.FormNewFile_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel1);
            this.FormNewFile_Fill_Panel.ClientArea.Controls.Add(this.labelTagFileName);
            this.FormNewFile_Fill_Panel.ClientArea.Controls.Add(this.textFileName);
            this.FormNewFile_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormNewFile_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormNewFile_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormNewFile_Fill_Panel.Name = "FormNewFile_Fill_Panel";
            this.FormNewFile_Fill_Panel.Size = new System.Drawing.Size(576, 161);
            this.FormNewFile_Fill_Panel.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(474, 130);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(379, 130);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // comboFileType
            // 
            this.comboFileType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2013;
            this.comboFileType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboFileType.Location = new System.Drawing.Point(115, 33);
            this.comboFileType.Name = "comboFileType";
            this.comboFileType.Size = new System.Drawing.Size(373, 24);
            this.comboFileType.TabIndex = 0;
            this.comboFileType.ValueChanged += new System.EventHandler(this.comboFileType_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 33);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "種類(&C)";
            // 
            // labelTagFileName
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labelTagFileName.Appearance = appearance2;
            this.labelTagFileName.Location = new System.Drawing.Point(10, 64);
            this.labelTagFileName.Name = "labelTagFileName";
            this.labelTagFileName.Size = new System.Drawing.Size(103, 23);
            this.labelTagFileName.TabIndex = 1;
            this.labelTagFileName.Text = "名前(&N)";
            // 
            // textFileName
            // 
            this.textFileName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2013;
            this.textFileName.Location = new System.Drawing.Point(115, 63);
            this.textFileName.MaxLength = 40;
            this.textFileName.Name = "textFileName";
            this.textFileName.NullText = "<名前を入力してください>";
            this.textFileName.Size = new System.Drawing.Size(373, 24);
            this.textFileName.TabIndex = 1;
            this.textFileName.WordWrap = false;
            // 
            // _FormNewFile_Toolbars_Dock_Area_Left
            // 
            this._FormNewFile_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormNewFile_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormNewFile_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormNewFile_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormNewFile_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormNewFile_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormNewFile_Toolbars_Dock_Area_Left.Name = "_FormNewFile_Toolbars_Dock_Area_Left";
            this._FormNewFile_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 161);
            this._FormNewFile_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Office2013;
            // 
            // _FormNewFile_Toolbars_Dock_Area_Right
            // 
            this._FormNewFile_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormNewFile_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormNewFile_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormNewFile_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormNewFile_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormNewFile_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(584, 31);
            this._FormNewFile_Toolbars_Dock_Area_Right.Name = "_FormNewFile_Toolbars_Dock_Area_Right";
            this._FormNewFile_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 161);
            this._FormNewFile_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormNewFile_Toolbars_Dock_Area_Top
            // 
            this._FormNewFile_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormNewFile_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormNewFile_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormNewFile_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormNewFile_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormNewFile_Toolbars_Dock_Area_Top.Name = "_FormNewFile_Toolbars_Dock_Area_Top";
            this._FormNewFile_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(592, 31);
            this._FormNewFile_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormNewFile_Toolbars_Dock_Area_Bottom
            // 
            this._FormNewFile_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormNewFile_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormNewFile_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormNewFile_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormNewFile_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormNewFile_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 192);
            this._FormNewFile_Toolbars_Dock_Area_Bottom.Name = "_FormNewFile_Toolbars_Dock_Area_Bottom";
            this._FormNewFile_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(592, 8);
            this._FormNewFile_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormNewFile
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(592, 200);
            this.Controls.Add(this.FormNewFile_Fill_Panel);
            this.Controls.Add(this._FormNewFile_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormNewFile_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormNewFile_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormNewFile_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewFile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新しいファイル";
            this.Shown += new System.EventHandler(this.FormNewFile_Shown);
            this.FormNewFile_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormNewFile_Fill_Panel.ClientArea.PerformLayout();
            this.FormNewFile_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormNewFile_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormNewFile_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormNewFile_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormNewFile_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormNewFile_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel labelTagFileName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textFileName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboFileType;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
    }
}
