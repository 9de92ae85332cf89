// Stand-in for the Infragistics WinForms suite (not served by any registry): the label of every
// dialog, on the WinForms Label. Its Appearance gives the colours and the text alignment.
namespace Infragistics.Win.Misc
{
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class UltraLabel : Label
    {
        private Appearance appearance;
        private UIElementBorderStyle borderStyleOuter;

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (value != null) value.ApplyTo(this);
            }
        }

        public UIElementBorderStyle BorderStyleOuter
        {
            get { return borderStyleOuter; }
            set
            {
                borderStyleOuter = value;
                BorderStyle = value == UIElementBorderStyle.Default || value == UIElementBorderStyle.None ? BorderStyle.None
                    : value == UIElementBorderStyle.InsetSoft || value == UIElementBorderStyle.Etched ? BorderStyle.Fixed3D
                    : BorderStyle.FixedSingle;
            }
        }
    }
}
