// Stand-in for the Infragistics WinForms suite (not served by any registry): the tools of
// Infragistics.Win.UltraWinToolbars. The designer makes a root tool per key in the manager's Tools
// and instance tools in popups and toolbars; an instance finds the root of its key through its
// manager, so SharedProps and a popup's Tools are one per key and every instance shows them.
namespace Infragistics.Win.UltraWinToolbars
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public abstract class ToolBase
    {
        private readonly SharedProps sharedProps = new SharedProps();
        private readonly InstanceProps instanceProps = new InstanceProps();

        protected ToolBase(string key) { Key = key; }

        public string Key { get; private set; }
        public InstanceProps InstanceProps { get { return instanceProps; } }
        public UltraToolbarsManager ToolbarsManager { get; internal set; }
        public SharedProps SharedProps { get { return Root.sharedProps; } }
        public SharedProps SharedPropsInternal { get { return SharedProps; } }

        // The root tool of this key; the tool itself while it has no manager or is the root.
        internal ToolBase Root
        {
            get { return (ToolbarsManager == null ? null : ToolbarsManager.Tools.Find(Key)) ?? this; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools = new ToolsCollection();

        public PopupMenuTool(string key) : base(key) { }

        public ToolsCollection Tools { get { return (Root as PopupMenuTool ?? this).tools; } }
    }

    public class InstanceProps
    {
        // A separator goes before the tool (shown only between visible tools).
        public bool IsFirstInGroup { get; set; }
    }

    public class SharedProps
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private bool visible = true;

        // The menu items and buttons that show this key.
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();

        internal SharedProps() { AppearancesSmall = new AppearancesSmall(this); }

        public AppearancesSmall AppearancesSmall { get; private set; }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Apply(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Apply(); } }
        public bool Visible { get { return visible; } set { visible = value; Apply(); } }
        public string StatusText { get; set; }

        internal void Apply()
        {
            Image image = AppearancesSmall.Appearance == null ? null : AppearancesSmall.Appearance.Image as Image;
            foreach (ToolStripItem item in Items) {
                item.Text = caption;
                item.Image = image;
                item.Enabled = enabled;
                if (!(item is ToolStripMenuItem)) {
                    // A toolbar button shows its image, or its caption when it has none.
                    item.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
                    item.ToolTipText = caption.Replace("&", string.Empty);
                }
                item.Available = visible;
                UltraToolbarsManager.Regroup(item.Owner);
            }
        }
    }

    public class AppearancesSmall
    {
        private readonly SharedProps owner;
        private Infragistics.Win.Appearance appearance;

        internal AppearancesSmall(SharedProps owner) { this.owner = owner; }

        public Infragistics.Win.Appearance Appearance { get { return appearance; } set { appearance = value; owner.Apply(); } }
    }

    // The manager's tools (one root tool per key, given the manager), or those of a popup or a
    // toolbar (instances).
    public class ToolsCollection : IEnumerable
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly UltraToolbarsManager manager;

        internal ToolsCollection(UltraToolbarsManager manager = null) { this.manager = manager; }

        public ToolBase this[string key] { get { return Find(key) ?? throw new KeyNotFoundException(key); } }

        public bool Exists(string key) { return Find(key) != null; }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools) {
                if (manager != null) tool.ToolbarsManager = manager;
                this.tools.Add(tool);
            }
        }

        public IEnumerator GetEnumerator() { return tools.GetEnumerator(); }

        internal ToolBase Find(string key) { return tools.Find(tool => tool.Key == key); }
    }
}
