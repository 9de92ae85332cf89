// Stand-in for the Infragistics WinForms suite (not served by any registry): the message box
// that InfragisticsAssist.ConversionMessageBox shows, on the WinForms MessageBox. Header, footer,
// help button, sounds and style are kept but not shown.
namespace Infragistics.Win.UltraMessageBox
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public enum MessageBoxStyle { Default = 0, Standard = 1, Vista = 2 }

    public class UltraMessageBoxInfo : IDisposable
    {
        public IWin32Window Owner { get; set; }
        public MessageBoxStyle Style { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public string Header { get; set; }
        public string Footer { get; set; }
        public MessageBoxButtons Buttons { get; set; }
        public MessageBoxDefaultButton DefaultButton { get; set; }
        public MessageBoxIcon Icon { get; set; }
        public DefaultableBoolean ShowHelpButton { get; set; }
        public DefaultableBoolean EnableSounds { get; set; }

        public void Dispose() { }
    }

    public class UltraMessageBoxManager : Component
    {
        // Modal on info.Owner; returns the button pressed.
        public DialogResult ShowMessageBox(UltraMessageBoxInfo info)
        {
            return MessageBox.Show(info.Owner, info.Text, info.Caption, info.Buttons, info.Icon, info.DefaultButton);
        }
    }
}
