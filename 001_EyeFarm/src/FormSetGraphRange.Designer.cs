namespace EyeFarm
{
    partial class FormSetGraphRange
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.FormSetGraphRange_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonDefault = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.checkFreeScale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.textLowerMinimumValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textUpperMaximumValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelTagLowerMinimumValue = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagUpperMaximumValue = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this._FormSetGraphRange_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormSetGraphRange_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormSetGraphRange_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.FormSetGraphRange_Fill_Panel.ClientArea.SuspendLayout();
            this.FormSetGraphRange_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFreeScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLowerMinimumValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUpperMaximumValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormSetGraphRange_Fill_Panel
            // 
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.buttonDefault);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.checkFreeScale);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.textLowerMinimumValue);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.textUpperMaximumValue);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.labelTagLowerMinimumValue);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.labelTagUpperMaximumValue);
            this.FormSetGraphRange_Fill_Panel.ClientArea.Controls.Add(this.labelTitle);
            this.FormSetGraphRange_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormSetGraphRange_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormSetGraphRange_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormSetGraphRange_Fill_Panel.Name = "FormSetGraphRange_Fill_Panel";
            this.FormSetGraphRange_Fill_Panel.Size = new System.Drawing.Size(364, 201);
            this.FormSetGraphRange_Fill_Panel.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(262, 168);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.Location = new System.Drawing.Point(230, 75);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(98, 23);
            this.buttonDefault.TabIndex = 6;
            this.buttonDefault.Text = "初期値に戻す";
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(167, 168);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkFreeScale
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.checkFreeScale.Appearance = appearance1;
            this.checkFreeScale.BackColor = System.Drawing.Color.Transparent;
            this.checkFreeScale.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkFreeScale.Location = new System.Drawing.Point(100, 115);
            this.checkFreeScale.Name = "checkFreeScale";
            this.checkFreeScale.Size = new System.Drawing.Size(163, 24);
            this.checkFreeScale.TabIndex = 5;
            this.checkFreeScale.Text = "フリースケールで範囲指定";
            this.checkFreeScale.CheckedChanged += new System.EventHandler(this.checkFreeScale_CheckedChanged);
            // 
            // textLowerMinimumValue
            // 
            this.textLowerMinimumValue.Location = new System.Drawing.Point(100, 75);
            this.textLowerMinimumValue.Name = "textLowerMinimumValue";
            this.textLowerMinimumValue.Size = new System.Drawing.Size(108, 24);
            this.textLowerMinimumValue.TabIndex = 4;
            // 
            // textUpperMaximumValue
            // 
            this.textUpperMaximumValue.Location = new System.Drawing.Point(100, 48);
            this.textUpperMaximumValue.Name = "textUpperMaximumValue";
            this.textUpperMaximumValue.Size = new System.Drawing.Size(108, 24);
            this.textUpperMaximumValue.TabIndex = 3;
            // 
            // labelTagLowerMinimumValue
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labelTagLowerMinimumValue.Appearance = appearance2;
            this.labelTagLowerMinimumValue.Location = new System.Drawing.Point(20, 75);
            this.labelTagLowerMinimumValue.Name = "labelTagLowerMinimumValue";
            this.labelTagLowerMinimumValue.Size = new System.Drawing.Size(78, 24);
            this.labelTagLowerMinimumValue.TabIndex = 2;
            this.labelTagLowerMinimumValue.Text = "下限値(&L)";
            // 
            // labelTagUpperMaximumValue
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labelTagUpperMaximumValue.Appearance = appearance3;
            this.labelTagUpperMaximumValue.Location = new System.Drawing.Point(20, 48);
            this.labelTagUpperMaximumValue.Name = "labelTagUpperMaximumValue";
            this.labelTagUpperMaximumValue.Size = new System.Drawing.Size(78, 24);
            this.labelTagUpperMaximumValue.TabIndex = 1;
            this.labelTagUpperMaximumValue.Text = "上限値(&U)";
            // 
            // labelTitle
            // 
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance4;
            this.labelTitle.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labelTitle.Location = new System.Drawing.Point(15, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(335, 24);
            this.labelTitle.TabIndex = 0;
            // 
            // _FormSetGraphRange_Toolbars_Dock_Area_Left
            // 
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.Name = "_FormSetGraphRange_Toolbars_Dock_Area_Left";
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 201);
            this._FormSetGraphRange_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormSetGraphRange_Toolbars_Dock_Area_Right
            // 
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(372, 31);
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.Name = "_FormSetGraphRange_Toolbars_Dock_Area_Right";
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 201);
            this._FormSetGraphRange_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormSetGraphRange_Toolbars_Dock_Area_Top
            // 
            this._FormSetGraphRange_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSetGraphRange_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormSetGraphRange_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormSetGraphRange_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSetGraphRange_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormSetGraphRange_Toolbars_Dock_Area_Top.Name = "_FormSetGraphRange_Toolbars_Dock_Area_Top";
            this._FormSetGraphRange_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(380, 31);
            this._FormSetGraphRange_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormSetGraphRange_Toolbars_Dock_Area_Bottom
            // 
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 232);
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.Name = "_FormSetGraphRange_Toolbars_Dock_Area_Bottom";
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(380, 8);
            this._FormSetGraphRange_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedSizable;
            // 
            // FormSetGraphRange
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.Controls.Add(this.FormSetGraphRange_Fill_Panel);
            this.Controls.Add(this._FormSetGraphRange_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormSetGraphRange_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormSetGraphRange_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormSetGraphRange_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetGraphRange";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表示範囲の設定";
            this.Shown += new System.EventHandler(this.FormSetGraphRange_Shown);
            this.FormSetGraphRange_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormSetGraphRange_Fill_Panel.ClientArea.PerformLayout();
            this.FormSetGraphRange_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkFreeScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLowerMinimumValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUpperMaximumValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormSetGraphRange_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormSetGraphRange_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormSetGraphRange_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormSetGraphRange_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormSetGraphRange_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraLabel labelTagUpperMaximumValue;
        private Infragistics.Win.Misc.UltraLabel labelTagLowerMinimumValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textUpperMaximumValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textLowerMinimumValue;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkFreeScale;
        private Infragistics.Win.Misc.UltraButton buttonDefault;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
    }
}
