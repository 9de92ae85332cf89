// Stand-in for the Infragistics WinForms suite (not served by any registry): the base types of
// Infragistics.Win that the program's designers set. Appearance is a plain settings object that
// the stand-in controls read when it is assigned.
namespace Infragistics.Win
{
    using System.Drawing;

    public enum Alpha { Default = 0, Opaque = 1, Transparent = 2, UseAlphaLevel = 3 }
    public enum ButtonDisplayStyle { Always = 0, Never = 1, OnMouseEnter = 2, OnMouseEnterOrFocus = 3 }
    public enum DefaultableBoolean { Default = 0, True = 1, False = 2 }
    public enum DropDownStyle { Default = 0, DropDown = 1, DropDownList = 2 }
    public enum EditCheckStyle { Default = 0, CheckBox = 1, Button = 2 }
    public enum EmbeddableElementDisplayStyle { Default = 0, Standard = 1, Office2007 = 2, Office2013 = 3, FlatBorderSingle = 4 }
    public enum GradientStyle { Default = 0, None = 1, Vertical = 2, Horizontal = 3 }
    public enum ScaleImage { Never = 0, Always = 1, OnlyWhenNeeded = 2 }
    public enum UIElementBorderStyle { Default = 0, None = 1, Solid = 2, Etched = 3, InsetSoft = 4, Rounded4 = 5 }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColor { get; set; }
        public object Image { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }

        // The alignment strings ("Left"/"Center"/"Right", "Top"/"Middle"/"Bottom") as a WinForms ContentAlignment.
        private ContentAlignment ContentAlignment
        {
            get
            {
                int h = TextHAlignAsString == "Center" ? 1 : TextHAlignAsString == "Right" ? 2 : 0;
                int v = TextVAlignAsString == "Middle" ? 1 : TextVAlignAsString == "Bottom" ? 2 : 0;
                return (ContentAlignment)(1 << (v * 4 + h));
            }
        }

        // The horizontal alignment string as a WinForms HorizontalAlignment, for the editors' TextAlign.
        internal System.Windows.Forms.HorizontalAlignment HorizontalAlignment
        {
            get
            {
                return TextHAlignAsString == "Center" ? System.Windows.Forms.HorizontalAlignment.Center
                    : TextHAlignAsString == "Right" ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
            }
        }

        // A label's colours and text alignment.
        internal void ApplyTo(System.Windows.Forms.Label label)
        {
            ApplyColors(label, true);
            label.TextAlign = ContentAlignment;
        }

        // Puts the colours that were set on a WinForms control; unset ones leave the control's own.
        // Only controls that can show a transparent background are given one.
        internal void ApplyColors(System.Windows.Forms.Control control, bool canBeTransparent)
        {
            if (BackColorAlpha == Alpha.Transparent || BackColor == Color.Transparent) {
                if (canBeTransparent) control.BackColor = Color.Transparent;
            }
            else if (!BackColor.IsEmpty) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
        }
    }
}
