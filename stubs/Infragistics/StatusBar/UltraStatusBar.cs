// Stand-in for the Infragistics WinForms suite (not served by any registry): the main window's
// status bar, on the WinForms StatusStrip.
namespace Infragistics.Win.UltraWinStatusBar
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        // The designer adds no panels; an auto-sized strip without items would shrink to nothing.
        public UltraStatusBar() { AutoSize = false; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
