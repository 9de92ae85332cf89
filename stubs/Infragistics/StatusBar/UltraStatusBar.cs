// Stand-in for the Infragistics WinForms suite (not served by any registry): the main window's
// status bar, on the WinForms StatusStrip.
namespace Infragistics.Win.UltraWinStatusBar
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
