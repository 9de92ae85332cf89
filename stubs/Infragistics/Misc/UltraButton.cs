// Stand-in for the Infragistics WinForms suite (not served by any registry): the push button of
// every dialog, on the WinForms Button, so that forms can make it their AcceptButton/CancelButton.
namespace Infragistics.Win.Misc
{
    using System.Windows.Forms;

    public class UltraButton : Button
    {
    }
}
