// Stand-in for the Infragistics WinForms suite (not served by any registry): the date editor of
// the dialogs, on the WinForms DateTimePicker. FormatString is its custom format; the mask, the
// format provider and the spin settings are kept, not used.
namespace Infragistics.Win.UltraWinEditors
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Shared;

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public DateTime DateTime { get { return Value; } set { Value = value; } }

        public string FormatString
        {
            get { return CustomFormat; }
            set { CustomFormat = value; Format = DateTimePickerFormat.Custom; }
        }

        public string MaskInput { get; set; }
        public IFormatProvider FormatProvider { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public DateTimeIncrement SpinIncrement { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
