/*
 * Startup splash that shows the product name and file version. It closes itself on the timer's
 * first tick after 3000 ms, or at once when the reset button sets IsInitialize.
 */
using System;
using System.Windows.Forms;

namespace EyeFarm
{
    /// <summary>
    /// 起動時のスプラッシュ。製品名とバージョンを表示し、一定時間で閉じる。
    /// 「設定を初期化して起動」を押すと IsInitialize が true になり、Program.Main が設定を初期化する。
    /// </summary>
    public partial class FormSplash : Form
    {
        public bool IsInitialize { get; private set; } = false;

        public FormSplash()
        {
            InitializeComponent();
            this.labelProduct.Text = Program.ModuleInfomation.Product;
            this.labelVersion.Text = "Version " + Program.ModuleInfomation.FileVersion;
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that it cannot tick again while the form is closing.
            this.timerClose.Stop();
            this.Close();
        }

        private void buttonInitialize_Click(object sender, EventArgs e)
        {
            this.IsInitialize = true;
            this.Close();
        }
    }
}
