// Stand-in for the Infragistics WinForms suite (not served by any registry): the group box of
// FormSetArea, on the WinForms GroupBox.
namespace Infragistics.Win.Misc
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
