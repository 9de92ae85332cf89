// Stand-in for the Infragistics WinForms suite (not served by any registry): the push button of
// every dialog, on the WinForms Button, so that forms can make it their AcceptButton/CancelButton.
namespace Infragistics.Win.Misc
{
    using System.Windows.Forms;

    public class UltraButton : Button
    {
        public UltraButton()
        {
            // Mono draws no text on a button whose text line does not fit whole inside its inner
            // border; the dialogs' buttons are 22 px high at 9 pt, so the text may use the border.
            Padding = new Padding(0, -2, 0, -2);
        }
    }
}
