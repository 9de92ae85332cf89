// Stand-in for the Infragistics WinForms suite (not served by any registry): the value-list combo
// of the dialogs, on the WinForms ComboBox. Its items are ValueListItems (data value, display text
// and, when bound, the list element); the ComboBox shows them in the same order, so an index is
// the same in both.
namespace Infragistics.Win.UltraWinEditors
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private Appearance appearance;
        private object dataSource;
        private string displayMember;
        private string valueMember;

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        public UltraComboEditor()
        {
            items.Changed += Items_Changed;
        }

        public new ValueListItemsCollection Items { get { return items; } }

        public new ValueListItem SelectedItem { get { return SelectedIndex < 0 ? null : items[SelectedIndex]; } }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (value != null) value.ApplyColors(this, false);
            }
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        // Bound items: DataValue is the element's ValueMember, DisplayText its DisplayMember,
        // ListObject the element itself; the first one is selected, as a bound ComboBox does.
        public new object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public new string DisplayMember { get { return displayMember; } set { displayMember = value; Bind(); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value; Bind(); } }

        // The selected item's data value; setting it selects the item that holds that value.
        public object Value
        {
            get { return SelectedItem == null ? null : SelectedItem.DataValue; }
            set { SelectedIndex = items.IndexOf(items.ValueList.FindByDataValue(value)); }
        }

        public void Clear()
        {
            items.Clear();
            Text = string.Empty;
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void Bind()
        {
            if (!(dataSource is IEnumerable list)) return;
            items.Clear();
            foreach (object element in list) {
                object display = Member(element, displayMember);
                items.Add(new ValueListItem(Member(element, valueMember), display == null ? null : display.ToString(), element));
            }
            SelectedIndex = items.Count > 0 ? 0 : -1;
        }

        private static object Member(object element, string name)
        {
            PropertyDescriptor property = string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(element).Find(name, true);
            return property == null ? element : property.GetValue(element);
        }

        private void Items_Changed(object sender, EventArgs e)
        {
            if (items.Count == base.Items.Count + 1) {
                base.Items.Add(items[items.Count - 1]);
                return;
            }
            BeginUpdate();
            base.Items.Clear();
            foreach (ValueListItem item in items) base.Items.Add(item);
            EndUpdate();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            if (base.DropDownStyle == ComboBoxStyle.DropDownList) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        // An editable combo's value is its text, whether typed or picked from the list.
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (base.DropDownStyle != ComboBoxStyle.DropDownList) ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
