// Stand-in for the Infragistics WinForms suite (not served by any registry): the panel that fills
// each dialog, on the WinForms Panel. Its client area is the panel itself.
namespace Infragistics.Win.Misc
{
    using System.Windows.Forms;

    public class UltraPanel : Panel
    {
        public Panel ClientArea { get { return this; } }
    }
}
