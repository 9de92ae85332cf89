// Stand-in for the Infragistics WinForms suite (not served by any registry): the spin step that
// the designers give a date editor (UltraDateTimeEditor.SpinIncrement).
namespace Infragistics.Shared
{
    public class DateTimeIncrement
    {
        public int Days { get; set; }
    }
}
