// Stand-in for the Infragistics WinForms suite (not served by any registry): the numeric editor
// of FormMailServerSetting, on the WinForms NumericUpDown. Value is an object holding an int.
namespace Infragistics.Win.UltraWinEditors
{
    using System;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class UltraNumericEditor : NumericUpDown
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

        public object MinValue { get { return (int)Minimum; } set { Minimum = Convert.ToDecimal(value); } }
        public object MaxValue { get { return (int)Maximum; } set { Maximum = Convert.ToDecimal(value); } }
        public char PromptChar { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        // No value (null) shows the minimum.
        public new object Value
        {
            get { return (int)base.Value; }
            set { base.Value = value == null ? Minimum : Convert.ToDecimal(value); }
        }
    }
}
