// Stand-in for the Infragistics WinForms suite (not served by any registry): the text editor of
// the dialogs, on the WinForms TextBox, so that its events come from the editor itself and
// Focused is true while a person types in it. NullText and DisplayStyle are kept, not shown.
namespace Infragistics.Win.UltraWinEditors
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (value == null) return;
                value.ApplyColors(this, false);
                TextAlign = value.HorizontalAlignment;
            }
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public string NullText { get; set; }
        public Appearance NullTextAppearance { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
