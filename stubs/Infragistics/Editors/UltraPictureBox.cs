// Stand-in for the Infragistics WinForms suite (not served by any registry): the logo of
// FormAbout, on the WinForms PictureBox. Image takes the designer's object.
namespace Infragistics.Win.UltraWinEditors
{
    using System.Drawing;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class UltraPictureBox : PictureBox
    {
        private Appearance appearance;
        private ScaleImage scaleImage;

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; if (value != null) value.ApplyColors(this, false); }
        }

        public new object Image { get { return base.Image; } set { base.Image = value as Image; } }

        public ScaleImage ScaleImage
        {
            get { return scaleImage; }
            set { scaleImage = value; SizeMode = value == ScaleImage.Always ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal; }
        }

        public Color BorderShadowColor { get; set; }
        public Color ImageTransparentColor { get; set; }
    }
}
