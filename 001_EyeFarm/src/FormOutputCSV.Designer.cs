namespace EyeFarm
{
    partial class FormOutputCSV
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.FormOutputCSV_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.labelTagFromUntil = new Infragistics.Win.Misc.UltraLabel();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.labelTagFileName = new Infragistics.Win.Misc.UltraLabel();
            this.dateRangeEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dateRangeBegin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.labelTagRange = new Infragistics.Win.Misc.UltraLabel();
            this.buttonFileName = new Infragistics.Win.Misc.UltraButton();
            this.textFileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._FormOutputCSV_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormOutputCSV_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormOutputCSV_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormOutputCSV_Fill_Panel.ClientArea.SuspendLayout();
            this.FormOutputCSV_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormOutputCSV_Fill_Panel
            // 
            // 
            // FormOutputCSV_Fill_Panel.ClientArea
            // 
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.labelTagFromUntil);
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.labelTagFileName);
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.dateRangeEnd);
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.dateRangeBegin);
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.labelTagRange);
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.buttonFileName);
            this.FormOutputCSV_Fill_Panel.ClientArea.Controls.Add(this.textFileName);
            this.FormOutputCSV_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormOutputCSV_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormOutputCSV_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormOutputCSV_Fill_Panel.Name = "FormOutputCSV_Fill_Panel";
            this.FormOutputCSV_Fill_Panel.Size = new System.Drawing.Size(576, 131);
            this.FormOutputCSV_Fill_Panel.TabIndex = 0;
            // 
            // labelTagFromUntil
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.labelTagFromUntil.Appearance = appearance1;
            this.labelTagFromUntil.Location = new System.Drawing.Point(285, 50);
            this.labelTagFromUntil.Name = "labelTagFromUntil";
            this.labelTagFromUntil.Size = new System.Drawing.Size(33, 23);
            this.labelTagFromUntil.TabIndex = 6;
            this.labelTagFromUntil.Text = "～";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(474, 100);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(379, 100);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelTagFileName
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labelTagFileName.Appearance = appearance2;
            this.labelTagFileName.Location = new System.Drawing.Point(10, 20);
            this.labelTagFileName.Name = "labelTagFileName";
            this.labelTagFileName.Size = new System.Drawing.Size(103, 23);
            this.labelTagFileName.TabIndex = 1;
            this.labelTagFileName.Text = "ファイル名(&N)";
            // 
            // dateRangeEnd
            // 
            this.dateRangeEnd.FormatString = "yyyy/MM/dd";
            this.dateRangeEnd.Location = new System.Drawing.Point(325, 50);
            this.dateRangeEnd.MaskInput = "yyyy/mm/dd";
            this.dateRangeEnd.Name = "dateRangeEnd";
            this.dateRangeEnd.Size = new System.Drawing.Size(163, 24);
            this.dateRangeEnd.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement1.Days = 1;
            this.dateRangeEnd.SpinIncrement = dateTimeIncrement1;
            this.dateRangeEnd.TabIndex = 7;
            // 
            // dateRangeBegin
            // 
            this.dateRangeBegin.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.dateRangeBegin.FormatString = "yyyy/MM/dd";
            this.dateRangeBegin.Location = new System.Drawing.Point(115, 50);
            this.dateRangeBegin.MaskInput = "yyyy/mm/dd";
            this.dateRangeBegin.Name = "dateRangeBegin";
            this.dateRangeBegin.Size = new System.Drawing.Size(163, 24);
            this.dateRangeBegin.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dateRangeBegin.TabIndex = 5;
            // 
            // labelTagRange
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labelTagRange.Appearance = appearance3;
            this.labelTagRange.Location = new System.Drawing.Point(10, 50);
            this.labelTagRange.Name = "labelTagRange";
            this.labelTagRange.Size = new System.Drawing.Size(103, 23);
            this.labelTagRange.TabIndex = 4;
            this.labelTagRange.Text = "範囲(&R)";
            // 
            // buttonFileName
            // 
            this.buttonFileName.Location = new System.Drawing.Point(495, 20);
            this.buttonFileName.Name = "buttonFileName";
            this.buttonFileName.Size = new System.Drawing.Size(63, 23);
            this.buttonFileName.TabIndex = 3;
            this.buttonFileName.Text = "参照(&B)";
            this.buttonFileName.Click += new System.EventHandler(this.buttonFileName_Click);
            // 
            // textFileName
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.textFileName.Appearance = appearance4;
            this.textFileName.Location = new System.Drawing.Point(115, 20);
            this.textFileName.MaxLength = 260;
            this.textFileName.Name = "textFileName";
            this.textFileName.NullText = "<名前を入力してください>";
            this.textFileName.Size = new System.Drawing.Size(373, 24);
            this.textFileName.TabIndex = 2;
            // 
            // _FormOutputCSV_Toolbars_Dock_Area_Left
            // 
            this._FormOutputCSV_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormOutputCSV_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormOutputCSV_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormOutputCSV_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormOutputCSV_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormOutputCSV_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormOutputCSV_Toolbars_Dock_Area_Left.Name = "_FormOutputCSV_Toolbars_Dock_Area_Left";
            this._FormOutputCSV_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 131);
            this._FormOutputCSV_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedSizable;
            // 
            // _FormOutputCSV_Toolbars_Dock_Area_Right
            // 
            this._FormOutputCSV_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormOutputCSV_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormOutputCSV_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormOutputCSV_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormOutputCSV_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormOutputCSV_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(584, 31);
            this._FormOutputCSV_Toolbars_Dock_Area_Right.Name = "_FormOutputCSV_Toolbars_Dock_Area_Right";
            this._FormOutputCSV_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 131);
            this._FormOutputCSV_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormOutputCSV_Toolbars_Dock_Area_Top
            // 
            this._FormOutputCSV_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormOutputCSV_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormOutputCSV_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormOutputCSV_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormOutputCSV_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormOutputCSV_Toolbars_Dock_Area_Top.Name = "_FormOutputCSV_Toolbars_Dock_Area_Top";
            this._FormOutputCSV_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(592, 31);
            this._FormOutputCSV_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormOutputCSV_Toolbars_Dock_Area_Bottom
            // 
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 162);
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.Name = "_FormOutputCSV_Toolbars_Dock_Area_Bottom";
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(592, 8);
            this._FormOutputCSV_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormOutputCSV
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(592, 170);
            this.Controls.Add(this.FormOutputCSV_Fill_Panel);
            this.Controls.Add(this._FormOutputCSV_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormOutputCSV_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormOutputCSV_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormOutputCSV_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOutputCSV";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "レコードデータのCSV出力";
            this.Shown += new System.EventHandler(this.FormOutputCSV_Shown);
            this.FormOutputCSV_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormOutputCSV_Fill_Panel.ClientArea.PerformLayout();
            this.FormOutputCSV_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormOutputCSV_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormOutputCSV_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormOutputCSV_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormOutputCSV_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormOutputCSV_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textFileName;
        private Infragistics.Win.Misc.UltraButton buttonFileName;
        private Infragistics.Win.Misc.UltraLabel labelTagRange;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateRangeBegin;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateRangeEnd;
        private Infragistics.Win.Misc.UltraLabel labelTagFileName;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraLabel labelTagFromUntil;
    }
}
