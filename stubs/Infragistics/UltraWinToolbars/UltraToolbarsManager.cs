// Stand-in for the Infragistics WinForms suite (not served by any registry): the toolbars manager
// of every form. At EndInit it builds its toolbars into the form's top dock area, the main menu bar
// as a MenuStrip (the form's MainMenuStrip) and the others as ToolStrips, and the popups given to
// SetContextMenuUltra as ContextMenuStrips. Items raise ToolClick; popups raise BeforeToolDropdown
// before they open and stay closed when it is cancelled.
namespace Infragistics.Win.UltraWinToolbars
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Builds the toolbars and tools into WinForms strips once, at the first EndInit, and registers
    /// each created item with its tool's SharedProps, so later changes to caption, image, enabled
    /// state or visibility reach every menu and button that shows that key.
    /// </summary>
    public enum DockedPosition { Left, Right, Top, Bottom }
    public enum FormDisplayStyle { DotNetCompliant, Office2013, RoundedFixed, RoundedFlatExtended, RoundedSizable, StandardBorders, StandardSkinned, StandardWithRibbon }
    public enum ToolbarStyle { VisualStudio2010 }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; NonInheritedTools = new ToolsCollection(); }

        internal string Key { get; private set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools { get; private set; }
        public string Text { get; set; }
    }

    public class UltraToolbarsCollection : IEnumerable
    {
        internal readonly List<UltraToolbar> Toolbars = new List<UltraToolbar>();

        internal UltraToolbarsCollection() { }

        public void AddRange(UltraToolbar[] toolbars) { Toolbars.AddRange(toolbars); }
        public IEnumerator GetEnumerator() { return Toolbars.GetEnumerator(); }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        private readonly Dictionary<Control, string> contextMenuKeys = new Dictionary<Control, string>();
        private readonly List<ContextMenuStrip> contextMenus = new List<ContextMenuStrip>();
        private bool built;

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
            Toolbars = new UltraToolbarsCollection();
            Tools = new ToolsCollection(this);
        }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        /// <summary>
        /// FormDisplayStyle, IsGlassSupported, LockToolbars, ShowFullMenusDelay and Style are only
        /// stored and never read in this stub, unlike Infragistics, where they change how the form
        /// and its toolbars look and behave.
        /// </summary>
        public FormDisplayStyle FormDisplayStyle { get; set; }
        public bool IsGlassSupported { get; set; }
        public bool LockToolbars { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }
        public UltraToolbarsCollection Toolbars { get; private set; }
        public ToolsCollection Tools { get; private set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (built) return;
            built = true;
            UltraToolbarsDockArea top = DockAreas.Find(area => area.DockedPosition == DockedPosition.Top);
            Control host = (Control)top ?? DockWithinContainer;
            List<UltraToolbar> rows = new List<UltraToolbar>(Toolbars.Toolbars);
            rows.Sort((a, b) => a.DockedRow != b.DockedRow ? a.DockedRow - b.DockedRow : a.DockedColumn - b.DockedColumn);
            // Strips docked at the top: the one added last lies uppermost, so the rows go in from the bottom.
            for (int i = rows.Count - 1; 0 <= i && host != null; i--) {
                ToolStrip strip = rows[i].IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Name = rows[i].Key;
                strip.Text = rows[i].Text;
                strip.Dock = DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                Fill(strip, rows[i].NonInheritedTools);
                host.Controls.Add(strip);
                if (rows[i].IsMainMenuBar && DockWithinContainer is Form) ((Form)DockWithinContainer).MainMenuStrip = (MenuStrip)strip;
            }
            foreach (KeyValuePair<Control, string> pair in contextMenuKeys) AttachContextMenu(pair.Key, pair.Value);
            foreach (UltraToolbarsDockArea area in DockAreas) area.Fit();
        }

        // The popup of the key becomes the control's context menu.
        public void SetContextMenuUltra(Control control, string key)
        {
            contextMenuKeys[control] = key;
            if (built) AttachContextMenu(control, key);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) contextMenus.ForEach(menu => menu.Dispose());
            base.Dispose(disposing);
        }

        private void AttachContextMenu(Control control, string key)
        {
            PopupMenuTool popup = Tools.Find(key) as PopupMenuTool;
            if (popup == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            FillDropDown(menu, popup);
            contextMenus.Add(menu);
            control.ContextMenuStrip = menu;
        }

        private void Fill(ToolStrip strip, ToolsCollection tools)
        {
            bool toolbar = !(strip is MenuStrip || strip is ToolStripDropDown);
            foreach (ToolBase tool in tools) {
                if (tool.InstanceProps.IsFirstInGroup) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(CreateItem(tool, toolbar));
            }
            Regroup(strip);
        }

        private void FillDropDown(ToolStripDropDown dropDown, PopupMenuTool popup)
        {
            Fill(dropDown, popup.Tools);
            dropDown.Opening += (sender, e) => {
                BeforeToolDropdownEventArgs args = new BeforeToolDropdownEventArgs(popup);
                BeforeToolDropdown?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
        }

        private ToolStripItem CreateItem(ToolBase tool, bool toolbar)
        {
            tool.ToolbarsManager = this;
            ToolStripItem item;
            PopupMenuTool popup = tool as PopupMenuTool;
            if (popup != null) {
                ToolStripDropDownItem dropDownItem = toolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
                FillDropDown(dropDownItem.DropDown, popup);
                item = dropDownItem;
            }
            else {
                item = toolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
                item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            }
            item.Name = tool.Key;
            item.Tag = tool;
            tool.SharedProps.Items.Add(item);
            tool.SharedProps.Apply();
            return item;
        }

        // Shows a group's separator only when a visible tool comes before the group and the group
        // itself has a visible tool.
        internal static void Regroup(ToolStrip strip)
        {
            if (strip == null) return;
            ToolStripItem separator = null;
            bool anyVisible = false;
            foreach (ToolStripItem item in strip.Items) {
                ToolBase tool = item.Tag as ToolBase;
                if (tool == null) {
                    item.Available = false;
                    separator = item;
                }
                else if (tool.SharedProps.Visible) {
                    if (separator != null && anyVisible) separator.Available = true;
                    separator = null;
                    anyVisible = true;
                }
            }
        }
    }
}
