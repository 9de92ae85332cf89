// Stand-in for the Infragistics WinForms suite (not served by any registry): the option set of
// FormTabGraphFile, a FlowLayoutPanel with one RadioButton per value-list item.
namespace Infragistics.Win.UltraWinEditors
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            FlowDirection = FlowDirection.TopDown;
            items.Changed += Items_Changed;
        }

        public ValueListItemsCollection Items { get { return items; } }

        // The index of the checked item, or -1 when none is.
        public int CheckedIndex
        {
            get
            {
                for (int i = 0; i < Controls.Count; i++) {
                    if (((RadioButton)Controls[i]).Checked) return i;
                }
                return -1;
            }
            set
            {
                if (value >= 0) {
                    ((RadioButton)Controls[value]).Checked = true;
                }
                else if (CheckedIndex >= 0) {
                    foreach (RadioButton radio in Controls) radio.Checked = false;
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void Items_Changed(object sender, EventArgs e)
        {
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (ValueListItem item in items) {
                var radio = new RadioButton { Text = item.DisplayText, AutoSize = true };
                radio.CheckedChanged += (s, args) => { if (((RadioButton)s).Checked) ValueChanged?.Invoke(this, EventArgs.Empty); };
                Controls.Add(radio);
            }
        }
    }
}
