namespace EyeFarm
{
    partial class FormMailServerSetting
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.FormMailServerSetting_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.buttonSendTestMail = new Infragistics.Win.Misc.UltraButton();
            this.buttonOk = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.numericServerPort = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textSendMailAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textSendMailAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textSendMailAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textFromAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelTagMessage = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagSubject = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagSendMailAddress3 = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagSendMailAddress2 = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagSendMailAddress1 = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagFromSendAddress = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagPassword = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagUserName = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagServerPort = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagServer = new Infragistics.Win.Misc.UltraLabel();
            this._FormMailServerSetting_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormMailServerSetting_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormMailServerSetting_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.comboSecurity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.labelTagSecurity = new Infragistics.Win.Misc.UltraLabel();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.FormMailServerSetting_Fill_Panel.ClientArea.SuspendLayout();
            this.FormMailServerSetting_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendMailAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendMailAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendMailAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormMailServerSetting_Fill_Panel
            // 
            // 
            // FormMailServerSetting_Fill_Panel.ClientArea
            // 
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagSecurity);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.comboSecurity);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.buttonSendTestMail);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.buttonOk);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.numericServerPort);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textMessage);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textSubject);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textSendMailAddress3);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textSendMailAddress2);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textSendMailAddress1);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textFromAddress);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textPassword);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textUserName);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.textServer);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagMessage);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagSubject);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagSendMailAddress3);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagSendMailAddress2);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagSendMailAddress1);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagFromSendAddress);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagPassword);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagUserName);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagServerPort);
            this.FormMailServerSetting_Fill_Panel.ClientArea.Controls.Add(this.labelTagServer);
            this.FormMailServerSetting_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormMailServerSetting_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormMailServerSetting_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormMailServerSetting_Fill_Panel.Name = "FormMailServerSetting_Fill_Panel";
            this.FormMailServerSetting_Fill_Panel.Size = new System.Drawing.Size(464, 441);
            this.FormMailServerSetting_Fill_Panel.TabIndex = 0;
            // 
            // buttonSendTestMail
            // 
            this.buttonSendTestMail.Location = new System.Drawing.Point(345, 350);
            this.buttonSendTestMail.Name = "buttonSendTestMail";
            this.buttonSendTestMail.Size = new System.Drawing.Size(98, 22);
            this.buttonSendTestMail.TabIndex = 24;
            this.buttonSendTestMail.Text = "送信テスト";
            this.buttonSendTestMail.Click += new System.EventHandler(this.buttonSendTestMail_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(241, 400);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(98, 22);
            this.buttonOk.TabIndex = 23;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(345, 400);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(98, 22);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // numericServerPort
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.numericServerPort.Appearance = appearance1;
            this.numericServerPort.Location = new System.Drawing.Point(115, 55);
            this.numericServerPort.MaxValue = 65535;
            this.numericServerPort.MinValue = 0;
            this.numericServerPort.Name = "numericServerPort";
            this.numericServerPort.PromptChar = ' ';
            this.numericServerPort.Size = new System.Drawing.Size(80, 24);
            this.numericServerPort.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numericServerPort.TabIndex = 4;
            this.numericServerPort.Value = 25;
            // 
            // textMessage
            // 
            this.textMessage.Location = new System.Drawing.Point(115, 305);
            this.textMessage.Name = "textMessage";
            this.textMessage.ReadOnly = true;
            this.textMessage.Size = new System.Drawing.Size(328, 24);
            this.textMessage.TabIndex = 22;
            this.textMessage.Text = "EyeFARMからのメール送信テストです。";
            // 
            // textSubject
            // 
            this.textSubject.Location = new System.Drawing.Point(115, 275);
            this.textSubject.Name = "textSubject";
            this.textSubject.ReadOnly = true;
            this.textSubject.Size = new System.Drawing.Size(328, 24);
            this.textSubject.TabIndex = 20;
            this.textSubject.Text = "EyeFARMからのテストメール";
            // 
            // textSendMailAddress3
            // 
            this.textSendMailAddress3.Location = new System.Drawing.Point(115, 245);
            this.textSendMailAddress3.MaxLength = 320;
            this.textSendMailAddress3.Name = "textSendMailAddress3";
            this.textSendMailAddress3.NullText = "〈 送信先のメールアドレス 〉";
            this.textSendMailAddress3.Size = new System.Drawing.Size(328, 24);
            this.textSendMailAddress3.TabIndex = 18;
            this.textSendMailAddress3.Leave += new System.EventHandler(this.textSendMailAddress3_Leave);
            // 
            // textSendMailAddress2
            // 
            this.textSendMailAddress2.Location = new System.Drawing.Point(115, 215);
            this.textSendMailAddress2.MaxLength = 320;
            this.textSendMailAddress2.Name = "textSendMailAddress2";
            this.textSendMailAddress2.NullText = "〈 送信先のメールアドレス 〉";
            this.textSendMailAddress2.Size = new System.Drawing.Size(328, 24);
            this.textSendMailAddress2.TabIndex = 16;
            this.textSendMailAddress2.Leave += new System.EventHandler(this.textSendMailAddress2_Leave);
            // 
            // textSendMailAddress1
            // 
            this.textSendMailAddress1.Location = new System.Drawing.Point(115, 185);
            this.textSendMailAddress1.MaxLength = 320;
            this.textSendMailAddress1.Name = "textSendMailAddress1";
            this.textSendMailAddress1.NullText = "〈 送信先のメールアドレス 〉";
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textSendMailAddress1.NullTextAppearance = appearance2;
            this.textSendMailAddress1.Size = new System.Drawing.Size(328, 24);
            this.textSendMailAddress1.TabIndex = 14;
            this.textSendMailAddress1.Leave += new System.EventHandler(this.textSendMailAddress1_Leave);
            // 
            // textFromAddress
            // 
            this.textFromAddress.Location = new System.Drawing.Point(115, 150);
            this.textFromAddress.MaxLength = 320;
            this.textFromAddress.Name = "textFromAddress";
            this.textFromAddress.NullText = "〈 受信側で示されるメールアドレス 〉";
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textFromAddress.NullTextAppearance = appearance3;
            this.textFromAddress.Size = new System.Drawing.Size(328, 24);
            this.textFromAddress.TabIndex = 12;
            this.textFromAddress.Leave += new System.EventHandler(this.textFromAddress_Leave);
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(115, 114);
            this.textPassword.Name = "textPassword";
            this.textPassword.NullText = "〈 ISPから提供された、送信サーバー用のパスワード 〉";
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPassword.NullTextAppearance = appearance4;
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(328, 24);
            this.textPassword.TabIndex = 10;
            this.textPassword.Leave += new System.EventHandler(this.textPassword_Leave);
            // 
            // textUserName
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textUserName.Appearance = appearance5;
            this.textUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textUserName.Location = new System.Drawing.Point(115, 85);
            this.textUserName.MaxLength = 64;
            this.textUserName.Name = "textUserName";
            this.textUserName.NullText = "〈 foo@example.co.jp 〉 など";
            this.textUserName.Size = new System.Drawing.Size(328, 24);
            this.textUserName.TabIndex = 8;
            this.textUserName.Leave += new System.EventHandler(this.textUserName_Leave);
            // 
            // textServer
            // 
            this.textServer.Location = new System.Drawing.Point(115, 25);
            this.textServer.MaxLength = 320;
            this.textServer.Name = "textServer";
            this.textServer.NullText = "〈 smtp.example.co.jp mail.example.co.jp 〉 など";
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textServer.NullTextAppearance = appearance6;
            this.textServer.Size = new System.Drawing.Size(328, 24);
            this.textServer.TabIndex = 2;
            this.textServer.Leave += new System.EventHandler(this.textServer_Leave);
            // 
            // labelTagMessage
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.labelTagMessage.Appearance = appearance7;
            this.labelTagMessage.Location = new System.Drawing.Point(10, 305);
            this.labelTagMessage.Name = "labelTagMessage";
            this.labelTagMessage.Size = new System.Drawing.Size(98, 23);
            this.labelTagMessage.TabIndex = 21;
            this.labelTagMessage.Text = "本文";
            // 
            // labelTagSubject
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.labelTagSubject.Appearance = appearance8;
            this.labelTagSubject.Location = new System.Drawing.Point(10, 275);
            this.labelTagSubject.Name = "labelTagSubject";
            this.labelTagSubject.Size = new System.Drawing.Size(98, 23);
            this.labelTagSubject.TabIndex = 19;
            this.labelTagSubject.Text = "件名";
            // 
            // labelTagSendMailAddress3
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.labelTagSendMailAddress3.Appearance = appearance9;
            this.labelTagSendMailAddress3.Location = new System.Drawing.Point(10, 245);
            this.labelTagSendMailAddress3.Name = "labelTagSendMailAddress3";
            this.labelTagSendMailAddress3.Size = new System.Drawing.Size(98, 23);
            this.labelTagSendMailAddress3.TabIndex = 17;
            this.labelTagSendMailAddress3.Text = "送信アドレス 3";
            // 
            // labelTagSendMailAddress2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.labelTagSendMailAddress2.Appearance = appearance10;
            this.labelTagSendMailAddress2.Location = new System.Drawing.Point(10, 215);
            this.labelTagSendMailAddress2.Name = "labelTagSendMailAddress2";
            this.labelTagSendMailAddress2.Size = new System.Drawing.Size(98, 23);
            this.labelTagSendMailAddress2.TabIndex = 15;
            this.labelTagSendMailAddress2.Text = "送信アドレス 2";
            // 
            // labelTagSendMailAddress1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.labelTagSendMailAddress1.Appearance = appearance11;
            this.labelTagSendMailAddress1.Location = new System.Drawing.Point(10, 185);
            this.labelTagSendMailAddress1.Name = "labelTagSendMailAddress1";
            this.labelTagSendMailAddress1.Size = new System.Drawing.Size(98, 23);
            this.labelTagSendMailAddress1.TabIndex = 13;
            this.labelTagSendMailAddress1.Text = "送信アドレス 1";
            // 
            // labelTagFromSendAddress
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.labelTagFromSendAddress.Appearance = appearance12;
            this.labelTagFromSendAddress.Location = new System.Drawing.Point(10, 150);
            this.labelTagFromSendAddress.Name = "labelTagFromSendAddress";
            this.labelTagFromSendAddress.Size = new System.Drawing.Size(98, 23);
            this.labelTagFromSendAddress.TabIndex = 11;
            this.labelTagFromSendAddress.Text = "送信元アドレス ";
            // 
            // labelTagPassword
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.labelTagPassword.Appearance = appearance13;
            this.labelTagPassword.Location = new System.Drawing.Point(10, 115);
            this.labelTagPassword.Name = "labelTagPassword";
            this.labelTagPassword.Size = new System.Drawing.Size(98, 23);
            this.labelTagPassword.TabIndex = 9;
            this.labelTagPassword.Text = "パスワード";
            // 
            // labelTagUserName
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.labelTagUserName.Appearance = appearance14;
            this.labelTagUserName.Location = new System.Drawing.Point(10, 85);
            this.labelTagUserName.Name = "labelTagUserName";
            this.labelTagUserName.Size = new System.Drawing.Size(98, 23);
            this.labelTagUserName.TabIndex = 7;
            this.labelTagUserName.Text = "ユーザー名";
            // 
            // labelTagServerPort
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.labelTagServerPort.Appearance = appearance15;
            this.labelTagServerPort.Location = new System.Drawing.Point(10, 55);
            this.labelTagServerPort.Name = "labelTagServerPort";
            this.labelTagServerPort.Size = new System.Drawing.Size(98, 23);
            this.labelTagServerPort.TabIndex = 3;
            this.labelTagServerPort.Text = "ポート番号";
            // 
            // labelTagServer
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.labelTagServer.Appearance = appearance16;
            this.labelTagServer.Location = new System.Drawing.Point(10, 25);
            this.labelTagServer.Name = "labelTagServer";
            this.labelTagServer.Size = new System.Drawing.Size(98, 23);
            this.labelTagServer.TabIndex = 1;
            this.labelTagServer.Text = "送信サーバー名";
            // 
            // _FormMailServerSetting_Toolbars_Dock_Area_Left
            // 
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.Name = "_FormMailServerSetting_Toolbars_Dock_Area_Left";
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 441);
            this._FormMailServerSetting_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormMailServerSetting_Toolbars_Dock_Area_Right
            // 
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(472, 31);
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.Name = "_FormMailServerSetting_Toolbars_Dock_Area_Right";
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 441);
            this._FormMailServerSetting_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormMailServerSetting_Toolbars_Dock_Area_Top
            // 
            this._FormMailServerSetting_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMailServerSetting_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormMailServerSetting_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormMailServerSetting_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMailServerSetting_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormMailServerSetting_Toolbars_Dock_Area_Top.Name = "_FormMailServerSetting_Toolbars_Dock_Area_Top";
            this._FormMailServerSetting_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(480, 31);
            this._FormMailServerSetting_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormMailServerSetting_Toolbars_Dock_Area_Bottom
            // 
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 472);
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.Name = "_FormMailServerSetting_Toolbars_Dock_Area_Bottom";
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(480, 8);
            this._FormMailServerSetting_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // comboSecurity
            // 
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.comboSecurity.Appearance = appearance17;
            this.comboSecurity.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboSecurity.Location = new System.Drawing.Point(293, 55);
            this.comboSecurity.Name = "comboSecurity";
            this.comboSecurity.Size = new System.Drawing.Size(148, 24);
            this.comboSecurity.TabIndex = 6;
            // 
            // labelTagSecurity
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.labelTagSecurity.Appearance = appearance18;
            this.labelTagSecurity.Location = new System.Drawing.Point(205, 55);
            this.labelTagSecurity.Name = "labelTagSecurity";
            this.labelTagSecurity.Size = new System.Drawing.Size(82, 23);
            this.labelTagSecurity.TabIndex = 5;
            this.labelTagSecurity.Text = "暗号化接続";
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedFixed;
            this.toolbarsManager.ShowFullMenusDelay = 500;
            // 
            // FormMailServerSetting
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 480);
            this.Controls.Add(this.FormMailServerSetting_Fill_Panel);
            this.Controls.Add(this._FormMailServerSetting_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormMailServerSetting_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormMailServerSetting_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormMailServerSetting_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMailServerSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "メール設定";
            this.Shown += new System.EventHandler(this.FormMailServerSetting_Shown);
            this.FormMailServerSetting_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormMailServerSetting_Fill_Panel.ClientArea.PerformLayout();
            this.FormMailServerSetting_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendMailAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendMailAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSendMailAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormMailServerSetting_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMailServerSetting_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMailServerSetting_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMailServerSetting_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMailServerSetting_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel labelTagServer;
        private Infragistics.Win.Misc.UltraLabel labelTagPassword;
        private Infragistics.Win.Misc.UltraLabel labelTagUserName;
        private Infragistics.Win.Misc.UltraLabel labelTagServerPort;
        private Infragistics.Win.Misc.UltraLabel labelTagMessage;
        private Infragistics.Win.Misc.UltraLabel labelTagSubject;
        private Infragistics.Win.Misc.UltraLabel labelTagSendMailAddress3;
        private Infragistics.Win.Misc.UltraLabel labelTagSendMailAddress2;
        private Infragistics.Win.Misc.UltraLabel labelTagSendMailAddress1;
        private Infragistics.Win.Misc.UltraLabel labelTagFromSendAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textServer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textMessage;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textSubject;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textSendMailAddress3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textSendMailAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textSendMailAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textFromAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textUserName;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numericServerPort;
        private Infragistics.Win.Misc.UltraButton buttonOk;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonSendTestMail;
        private Infragistics.Win.Misc.UltraLabel labelTagSecurity;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSecurity;
    }
}
