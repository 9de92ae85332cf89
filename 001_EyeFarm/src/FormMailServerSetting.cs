/*
 * A modal settings dialog for outgoing mail, built on a shared SendMailSetting object that the
 * caller assigns to MailSetting before showing it. When the form is shown, the editors are filled
 * from MailSetting. OK and the send-test button both run CheckInput and copy the trimmed editor
 * values back into that same object. OK then closes with DialogResult.OK. The test send writes the
 * values before sending, so they stay in MailSetting even if the user later presses Cancel.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EyeFarm
{
    /// <summary>
    /// メール設定の設定画面
    /// </summary>
    public partial class FormMailServerSetting : Form
    {
        /// <summary>ウィンドウに影を付ける</summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps every class style the base form already sets and adds only the
                // shadow bit.
                cp.ClassStyle = (cp.ClassStyle | Program.CS_DROPSHADOW);

                return cp;
            }
        }

        #region ■プロパティ■

        /// <summary>送信サーバー</summary>
        public string Server { get; set; }
        /// <summary>サーバーポート</summary>
        public int ServerPort { get; set; }
        /// <summary>ユーザー名</summary>
        public string UserName { get; set; }
        /// <summary>パスワード</summary>
        public string Password { get; set; }
        /// <summary>セキュアチャンネルを使用(true:使用する,false:使用しない)</summary>
        public bool UseSSL { get; set; }
        /// <summary>送信元アドレス</summary>
        public string FromAddress { get; set; }
        /// <summary>送信アドレス１</summary>
        public string SendMailAddress1 { get; set; }
        /// <summary>送信アドレス２</summary>
        public string SendMailAddress2 { get; set; }
        /// <summary>送信アドレス３</summary>
        public string SendMailAddress3 { get; set; }

        /// <summary>
        /// Shared settings object: read in FormMailServerSetting_Shown, written by OK and the send
        /// test. The caller keeps the reference, so these writes are visible to it after the dialog
        /// closes.
        /// </summary>
        public SendMailSetting MailSetting { get; set; }


        #endregion ■プロパティ■

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMailServerSetting()
        {
            // The combo must exist before its data source is bound, so InitializeComponent runs
            // first.
            InitializeComponent();

            // CheckedListはプロパティで設定すると無効になってしまうので、ここで設定する
            comboSecurity.DropDownStyle = DropDownStyle.DropDownList;
            // Each entry displays its Value and uses its Key as the combo value. This lets the
            // Shown handler select an entry by assigning MailSetting.SecureSocket to
            // comboSecurity.Value, and lets OK and the send test read the entry back as a
            // KeyValuePair of SecureSocketOptions and string.
            comboSecurity.DataSource = SendMailSetting.SecureSocketList.ToList();
            comboSecurity.DisplayMember = "Value";
            comboSecurity.ValueMember = "Key";
        }

        /// <summary>
        /// 画面が開いた時
        /// </summary>
        private void FormMailServerSetting_Shown(object sender, EventArgs e)
        {
            try
            {
                this.textServer.Text = MailSetting.Host;
                this.numericServerPort.Value = MailSetting.Port;
                // Every lookup here can throw, for example on a null MailSetting. The empty catch
                // then leaves this field and
                // all later ones at their designer defaults, so the order of these lines decides
                // which values still load.
                this.comboSecurity.Value = MailSetting.SecureSocket;
                this.textUserName.Text = MailSetting.User;
                this.textPassword.Text = MailSetting.Password;
                this.textFromAddress.Text = MailSetting.From;
                this.textSendMailAddress1.Text = MailSetting.To1;
                this.textSendMailAddress2.Text = MailSetting.To2;
                this.textSendMailAddress3.Text = MailSetting.To3;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 入力された内容をチェック
        /// </summary>
        private bool CheckInput()
        {
            // Stays false unless every check passes. Each failing check focuses its editor and
            // throws, and the catch turns the exception into a message box, so callers only see
            // the bool.
            bool ret = false;
            try
            {
                // トリム整形
                Assist.TextBoxTrim(this.textServer);
                Assist.TextBoxTrim(this.textUserName);
                Assist.TextBoxTrim(this.textPassword);
                Assist.TextBoxTrim(this.textFromAddress);
                Assist.TextBoxTrim(this.textSendMailAddress1);
                Assist.TextBoxTrim(this.textSendMailAddress2);
                Assist.TextBoxTrim(this.textSendMailAddress3);

                // 送信サーバー
                if (this.textServer.Text.Length == 0)
                {
                    this.textServer.Focus();
                    throw new Exception("サーバー名が入力されていません。");
                }

                // ユーザー名
                if (this.textUserName.Text.Length == 0)
                {
                    this.textUserName.Focus();
                    throw new Exception("ユーザー名が入力されていません。");
                }

                // パスワード
                if (this.textPassword.Text.Length == 0)
                {
                    this.textPassword.Focus();
                    throw new Exception("パスワードが入力されていません。");
                }

                // 送信元アドレス
                if (this.textFromAddress.Text.Length == 0)
                {
                    this.textFromAddress.Focus();
                    throw new Exception("送信元アドレスが入力されていません。");
                }

                // 送信先アドレス
                if ((this.textSendMailAddress1.Text.Length == 0)
                    && (this.textSendMailAddress2.Text.Length == 0)
                    && (this.textSendMailAddress3.Text.Length == 0))
                {
                    this.textSendMailAddress1.Focus();
                    throw new Exception("送信アドレスを入力してください。");
                }
                if ((this.textSendMailAddress1.Text.Length == 0))
                {
                    this.textSendMailAddress1.Focus();
                    throw new Exception("少なくとも、送信アドレス 1を入力してください。");
                }

                ret = true;
            }
            catch (Exception e)
            {
                Program.MessageBoxExclamation(this, e.Message);
            }
            return (ret);
        }

        /// <summary>
        /// 送信テスト
        /// </summary>
        private async void buttonSendTestMail_Click(object sender, EventArgs e)
        {
            // With no active project there is nowhere to write the log, so the handler returns
            // before validating anything and shows no message.
            EyeFarmSolution solution = Program._mainFrame.GetActiveProject();
            if (solution == null)
            {
                return;
            }

            if (this.CheckInput())
            {
                try
                {
                    // Confirmation is asked only after the input is valid; answering No leaves
                    // MailSetting untouched.
                    if (DialogResult.Yes == Program.MessageBoxQuestion(this, "送信テストを行いますか?"))
                    {
                        solution.ReportFileFileName.WriteLog("送信テストを開始します。");

                        // The edited values go into MailSetting before the send, because SendEmail
                        // takes the settings object rather than the editors.
                        MailSetting.Host = this.textServer.Text;
                        MailSetting.Port = (int)this.numericServerPort.Value;
                        // If the selected entry is not this pair type, SecureSocket keeps its
                        // previous value.
                        if (comboSecurity.SelectedItem.ListObject is KeyValuePair<MailKit.Security.SecureSocketOptions, string> item)
                        {
                            MailSetting.SecureSocket = item.Key;
                        }
                        MailSetting.User = this.textUserName.Text;
                        MailSetting.Password = this.textPassword.Text;
                        MailSetting.From = this.textFromAddress.Text;
                        MailSetting.To1 = this.textSendMailAddress1.Text;
                        MailSetting.To2 = this.textSendMailAddress2.Text;
                        MailSetting.To3 = this.textSendMailAddress3.Text;
                        try
                        {
                            solution.ReportFileFileName.WriteLog("送信テストします。");

                            // WIndows Formなので、ConfigureAwait()は適用しない
                            await SendMailSetting.SendEmail(MailSetting, "EyeFARMからのテストメール", "EyeFARMからのメール送信テストです。");

                            Program.MessageBoxInformation(this, "送信を行いました。");
                        }
                        catch (Exception ex)
                        {
                            // On failure the error is shown and logged. The closing log line below
                            // is written in both the success and failure cases.
                            Program.MessageBoxExclamation(this, ex.Message);
                            solution.ReportFileFileName.WriteLog(ex.Message);
                            solution.ReportFileFileName.WriteLog("送信失敗");
                        }
                        solution.ReportFileFileName.WriteLog("送信テストを終了します。");

                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 送信サーバー入力後
        /// </summary>
        private void textServer_Leave(object sender, EventArgs e)
        {
            // Each Leave handler trims its field once focus moves on. CheckInput trims again
            // because pressing Enter fires the accept button without a Leave.
            Assist.TextBoxTrim(this.textServer);
        }

        /// <summary>
        /// ユーザー名入力後
        /// </summary>
        private void textUserName_Leave(object sender, EventArgs e)
        {
            Assist.TextBoxTrim(this.textUserName);
        }

        /// <summary>
        /// パスワード入力後
        /// </summary>
        private void textPassword_Leave(object sender, EventArgs e)
        {
            Assist.TextBoxTrim(this.textPassword);
        }

        /// <summary>
        /// 送信元アドレス入力後
        /// </summary>
        private void textFromAddress_Leave(object sender, EventArgs e)
        {
            Assist.TextBoxTrim(this.textFromAddress);
        }

        /// <summary>
        /// 送信アドレス1入力後
        /// </summary>
        private void textSendMailAddress1_Leave(object sender, EventArgs e)
        {
            Assist.TextBoxTrim(this.textSendMailAddress1);
        }

        /// <summary>
        /// 送信アドレス2入力後
        /// </summary>
        private void textSendMailAddress2_Leave(object sender, EventArgs e)
        {
            Assist.TextBoxTrim(this.textSendMailAddress2);
        }

        /// <summary>
        /// 送信アドレス3入力後
        /// </summary>
        private void textSendMailAddress3_Leave(object sender, EventArgs e)
        {
            Assist.TextBoxTrim(this.textSendMailAddress3);
        }

        /// <summary>
        /// ＯＫを押した時
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // When validation fails, the dialog stays open with focus on the offending editor.
            if (CheckInput())
            {
                MailSetting.Host = this.textServer.Text;
                MailSetting.Port = (int)this.numericServerPort.Value;
                // Same selection rule as in the send test: a non-matching entry leaves
                // SecureSocket unchanged.
                if (comboSecurity.SelectedItem.ListObject is KeyValuePair<MailKit.Security.SecureSocketOptions, string> item)
                {
                    MailSetting.SecureSocket = item.Key;
                }
                MailSetting.User = this.textUserName.Text;
                MailSetting.Password = this.textPassword.Text;
                MailSetting.From = this.textFromAddress.Text;
                MailSetting.To1 = this.textSendMailAddress1.Text;
                MailSetting.To2 = this.textSendMailAddress2.Text;
                MailSetting.To3 = this.textSendMailAddress3.Text;

                // DialogResult is set before Close so the caller of ShowDialog receives OK;
                // MailSetting already holds the new values by this point.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// キャンセルボタンを押した時
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing here, but any values a send test already copied into
            // MailSetting remain.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
