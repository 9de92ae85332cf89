// Stand-in for the Infragistics WinForms suite: the layout side of Infragistics.Win.UltraWinGrid
// (DisplayLayout, bands, columns with their headers, rows and cells). A column holds its settings
// and passes them on to the DataGridView column the grid made for it.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public enum Activation { AllowEdit = 0, ActivateOnly = 1, NoEdit = 2 }
    public enum AutoFitStyle { None = 0, ResizeAllColumns = 1 }
    public enum CellClickAction { Default = 0, RowSelect = 1 }
    public enum RefreshRow { ReloadData = 0 }
    public enum ScrollBounds { Scroll = 0, ScrollToFill = 1, ScrollToLastItem = 2 }

    public class UltraGridLayout
    {
        private readonly UltraGrid grid;
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            Bands = new BandsCollection(grid);
        }

        public BandsCollection Bands { get; private set; }
        // The designer adds its bands here; they are the same as Bands.
        public BandsCollection BandsSerializer { get { return Bands; } }
        public ScrollBounds ScrollBounds { get; set; }

        public AutoFitStyle AutoFitStyle
        {
            get { return autoFitStyle; }
            set { autoFitStyle = value; grid.ApplyAutoFit(); }
        }
    }

    public class BandsCollection
    {
        private readonly UltraGrid grid;
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGrid grid) { this.grid = grid; }

        internal int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { return bands[index]; } }

        public void Add(UltraGridBand band)
        {
            bands.Add(band);
            grid.BuildColumns();
        }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Columns = new ColumnsCollection();
        }

        // The band of a grid whose designer declared none: one column per bound property.
        internal UltraGridBand(PropertyDescriptorCollection properties) : this(string.Empty, -1)
        {
            Columns.AddRange(properties.Cast<PropertyDescriptor>().Select((p, i) => new UltraGridColumn(p.Name) { Header = { VisiblePosition = i } }).ToArray<object>());
        }

        public ColumnsCollection Columns { get; private set; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal UltraGridColumn this[int index] { get { return columns[index]; } }
        public UltraGridColumn this[string key] { get { return columns.First(c => Matches(c, key)); } }

        public bool Exists(string key) { return columns.Any(c => Matches(c, key)); }

        public void AddRange(object[] columns)
        {
            this.columns.AddRange(columns.Cast<UltraGridColumn>());
        }

        private static bool Matches(UltraGridColumn column, string key)
        {
            return string.Equals(column.Key, key, System.StringComparison.OrdinalIgnoreCase);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridColumn
    {
        private bool hidden;
        private string format;
        private int width;
        private Activation cellActivation;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean HiddenWhenGroupBy { get; set; }

        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Apply(); } }
        public bool Hidden { get { return hidden; } set { hidden = value; Apply(); } }
        // A .NET format string for the cell values.
        public string Format { get { return format; } set { format = value; Apply(); } }
        public int Width { get { return width; } set { width = value; Apply(); } }

        // The bound property and the DataGridView column, set while the grid builds its columns.
        internal PropertyDescriptor Property { get; set; }
        internal DataGridViewColumn View { get; set; }

        internal void Apply()
        {
            if (View == null)
            {
                return;
            }
            View.HeaderText = Header.Caption ?? Key;
            View.Visible = !hidden;
            View.ReadOnly = Property.IsReadOnly || cellActivation != Activation.AllowEdit;
            View.DefaultCellStyle.Format = format ?? string.Empty;
            if (width > 0)
            {
                View.Width = width;
                View.FillWeight = width;
            }
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;

        internal ColumnHeader(UltraGridColumn column) { this.column = column; }

        public int VisiblePosition { get; set; }
        public object Editor { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; column.Apply(); }
        }
    }

    public class RowsCollection
    {
        private readonly BindingSource binding;

        internal RowsCollection(BindingSource binding) { this.binding = binding; }

        // ReloadData rereads the bound list, which may have been refilled in place.
        public void Refresh(RefreshRow action)
        {
            binding.ResetBindings(false);
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(UltraGridLayout layout, object item)
        {
            Cells = new CellsCollection(layout.Bands[0], item);
        }

        public CellsCollection Cells { get; private set; }
    }

    // The cells of a row, by the index of their column in the band.
    public class CellsCollection
    {
        private readonly UltraGridBand band;
        private readonly object item;

        internal CellsCollection(UltraGridBand band, object item)
        {
            this.band = band;
            this.item = item;
        }

        public UltraGridCell this[int index] { get { return new UltraGridCell(band.Columns[index], item); } }
    }

    public class UltraGridCell
    {
        private readonly object item;

        internal UltraGridCell(UltraGridColumn column, object item)
        {
            Column = column;
            this.item = item;
        }

        public UltraGridColumn Column { get; private set; }
        // The committed value of the bound object; null for a column with no bound property.
        public object Value { get { return Column.Property == null || item == null ? null : Column.Property.GetValue(item); } }
    }
}
