// Stand-in for the Infragistics WinForms suite: Infragistics.Win value lists, the items of
// UltraComboEditor.
namespace Infragistics.Win
{
    using System.Collections;
    using System.Collections.Generic;

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText, object listObject = null)
        {
            DataValue = dataValue;
            DisplayText = displayText ?? (dataValue == null ? string.Empty : dataValue.ToString());
            ListObject = listObject;
        }
        public object DataValue { get; private set; }
        public string DisplayText { get; private set; }
        public object ListObject { get; private set; }
        public override string ToString() { return DisplayText; }
    }

    public class ValueList
    {
        internal readonly List<ValueListItem> Items = new List<ValueListItem>();

        public ValueListItem FindByDataValue(object dataValue)
        {
            return Items.Find(item => Equals(item.DataValue, dataValue));
        }
    }

    public class ValueListItemsCollection : IEnumerable
    {
        private readonly ValueList valueList = new ValueList();

        // Raised after every change so that the owning editor can show the new items.
        internal event System.EventHandler Changed;

        public ValueList ValueList { get { return valueList; } }
        public int Count { get { return valueList.Items.Count; } }
        public ValueListItem this[int index] { get { return valueList.Items[index]; } }

        public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue, null)); }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }

        internal ValueListItem Add(ValueListItem item)
        {
            valueList.Items.Add(item);
            Changed?.Invoke(this, System.EventArgs.Empty);
            return item;
        }

        public void Clear()
        {
            valueList.Items.Clear();
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        public int IndexOf(ValueListItem item) { return valueList.Items.IndexOf(item); }
        public IEnumerator GetEnumerator() { return valueList.Items.GetEnumerator(); }
    }
}
