// Stand-in for the Infragistics WinForms suite (not served by any registry): the check editor of
// the dialogs, on the WinForms CheckBox. Click is raised before the editor toggles (the callers
// rely on it), and CheckedAppearance is shown while checked.
namespace Infragistics.Win.UltraWinEditors
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Appearance appearance;
        private Appearance checkedAppearance;
        private EditCheckStyle style;

        public UltraCheckEditor()
        {
            AutoCheck = false;
        }

        public new Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; ShowAppearance(); }
        }

        public Appearance CheckedAppearance
        {
            get { return checkedAppearance; }
            set { checkedAppearance = value; ShowAppearance(); }
        }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        /// <summary>
        /// The border style is only stored here and never drawn, whereas in Infragistics it sets
        /// the border the editor paints around itself.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool UseMnemonics { get { return UseMnemonic; } set { UseMnemonic = value; } }

        public EditCheckStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                base.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Checked = !Checked;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ShowAppearance();
            base.OnCheckedChanged(e);
        }

        private void ShowAppearance()
        {
            if (appearance != null) {
                appearance.ApplyColors(this, true);
                Image = appearance.Image as Image;
                if (Image != null) TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            if (Checked && checkedAppearance != null) checkedAppearance.ApplyColors(this, true);
        }
    }
}
