#region Usings

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

#endregion Usings

namespace EyeFarm
{
    /// <summary>
    /// Aboutダイアログクラスです。
    /// </summary>
    public class FormAbout : System.Windows.Forms.Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing in the drop-shadow class style keeps every style the base form already
                // sets.
                cp.ClassStyle |= Program.CS_DROPSHADOW;
                return cp;
            }
        }

        public FormAbout()
            : base()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            return;
        }

        /// <summary>
        /// The designer gives buttonOK a DialogResult of Cancel, so this handler sets OK explicitly
        /// before closing.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            //ダイアログの戻り値を設定
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

            return;
        }

        private void FormAbout_Shown(object sender, System.EventArgs e)
        {
            // The labels are filled on Shown, not in the constructor, so they show whatever
            // Program.ModuleInfomation holds when the dialog appears.
            labelInfomation.Text = Program.ModuleInfomation.Company + "　" + Program.ModuleInfomation.Title;
            labelVersion.Text = "Version." + Program.ModuleInfomation.FileVersion;
            labelCopyright.Text = Program.ModuleInfomation.Copyright;
            return;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only on an explicit Dispose. The components container
            // owns the toolbars manager created in InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード 

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.FormAbout_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelInfomation = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this._FormAbout_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormAbout_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormAbout_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormAbout_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormAbout_Fill_Panel.ClientArea.SuspendLayout();
            this.FormAbout_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormAbout_Fill_Panel.ClientArea
            // 
            this.FormAbout_Fill_Panel.ClientArea.Controls.Add(this.labelCopyright);
            this.FormAbout_Fill_Panel.ClientArea.Controls.Add(this.labelVersion);
            this.FormAbout_Fill_Panel.ClientArea.Controls.Add(this.labelInfomation);
            this.FormAbout_Fill_Panel.ClientArea.Controls.Add(this.pictureBoxLogo);
            this.FormAbout_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormAbout_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormAbout_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormAbout_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormAbout_Fill_Panel.Name = "FormAbout_Fill_Panel";
            this.FormAbout_Fill_Panel.Size = new System.Drawing.Size(496, 151);
            this.FormAbout_Fill_Panel.TabIndex = 0;
            // 
            // labelCopyright
            // 
            this.labelCopyright.BackColor = System.Drawing.Color.Transparent;
            this.labelCopyright.Location = new System.Drawing.Point(95, 65);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(388, 19);
            this.labelCopyright.TabIndex = 4;
            // 
            // labelVersion
            // 
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Location = new System.Drawing.Point(95, 40);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(388, 19);
            this.labelVersion.TabIndex = 3;
            // 
            // labelInfomation
            // 
            this.labelInfomation.BackColor = System.Drawing.Color.Transparent;
            this.labelInfomation.Location = new System.Drawing.Point(95, 15);
            this.labelInfomation.Name = "labelInfomation";
            this.labelInfomation.Size = new System.Drawing.Size(388, 19);
            this.labelInfomation.TabIndex = 2;
            // 
            // pictureBoxLogo
            // 
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            this.pictureBoxLogo.Appearance = appearance1;
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBoxLogo.Image = ((object)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.Location = new System.Drawing.Point(20, 15);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.pictureBoxLogo.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxLogo.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.Location = new System.Drawing.Point(204, 120);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // _FormAbout_Toolbars_Dock_Area_Left
            // 
            this._FormAbout_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAbout_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormAbout_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormAbout_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAbout_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormAbout_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormAbout_Toolbars_Dock_Area_Left.Name = "_FormAbout_Toolbars_Dock_Area_Left";
            this._FormAbout_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 151);
            this._FormAbout_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedFlatExtended;
            // 
            // _FormAbout_Toolbars_Dock_Area_Right
            // 
            this._FormAbout_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAbout_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormAbout_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormAbout_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAbout_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormAbout_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(504, 31);
            this._FormAbout_Toolbars_Dock_Area_Right.Name = "_FormAbout_Toolbars_Dock_Area_Right";
            this._FormAbout_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 151);
            this._FormAbout_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormAbout_Toolbars_Dock_Area_Top
            // 
            this._FormAbout_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAbout_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormAbout_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormAbout_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAbout_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormAbout_Toolbars_Dock_Area_Top.Name = "_FormAbout_Toolbars_Dock_Area_Top";
            this._FormAbout_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(512, 31);
            this._FormAbout_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormAbout_Toolbars_Dock_Area_Bottom
            // 
            this._FormAbout_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAbout_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormAbout_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormAbout_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAbout_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormAbout_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 182);
            this._FormAbout_Toolbars_Dock_Area_Bottom.Name = "_FormAbout_Toolbars_Dock_Area_Bottom";
            this._FormAbout_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(512, 8);
            this._FormAbout_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormAbout
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(512, 190);
            this.Controls.Add(this.FormAbout_Fill_Panel);
            this.Controls.Add(this._FormAbout_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormAbout_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormAbout_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormAbout_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EyeFarmについて";
            this.Shown += new System.EventHandler(this.FormAbout_Shown);
            this.FormAbout_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormAbout_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows フォーム デザイナで生成されたコード 

        internal bool isAlreadyShown;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormAbout_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAbout_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAbout_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAbout_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAbout_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBoxLogo;
        private System.Windows.Forms.Label labelInfomation;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelVersion;
    }
}
