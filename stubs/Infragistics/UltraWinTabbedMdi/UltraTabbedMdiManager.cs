// Stand-in for the Infragistics WinForms suite (not served by any registry): the tabbed MDI
// manager (UltraTabbedMdiManager). It keeps one keyed MdiTab per MDI child of MdiParent that is
// shown, shows them as a tab strip above the MDI client area (a ToolStrip: one button per tab,
// checked while active, and a close button; Mono did not reliably repaint a TabControl squeezed to
// its tab row, and it took the focus from the child) and shows the children maximized. A new
// child's tab is active as soon as its Show() returns. SaveAsXml/LoadFromXml write and read the
// open tabs' keys and texts as plain text lines of the stand-in's own; LoadFromXml raises
// RestoreTab per stored tab that is not open yet.
// There is no dragging, moving or splitting of tabs, so TabDropped, TabMoved, TabGroupResized,
// TabGroupScrolled and SplitterDragged are never raised.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinTabs;

    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        const string Header = "EyeFarm.TabbedMdiLayout 1";
        readonly List<MdiTab> tabs = new List<MdiTab>();
        Form mdiParent;
        MdiClient client;
        ToolStrip strip;
        bool initializing, loading, parentClosing;
        MdiTab closing;     // the tab MdiTab.Close() is closing
        MdiTab restoring;   // the stored tab whose form RestoreTab is showing

        public UltraTabbedMdiManager() { TabGroups = new MdiTabGroupsCollection(new[] { new MdiTabGroup(tabs) }); }
        public UltraTabbedMdiManager(IContainer container) : this() { container.Add(this); }

        public DefaultableBoolean AllowNestedTabGroups { get; set; }
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public MdiTabGroupsCollection TabGroups { get; }
        public MdiTab ActiveTab { get; private set; }
        public Form MdiParent { get => mdiParent; set { mdiParent = value; if (!initializing) Attach(); } }

        public event MdiTabEventHandler TabActivated;
        public event MdiTabEventHandler TabDisplayed;
        public event MdiTabEventHandler TabClosed;
        public event RestoreTabEventHandler RestoreTab;
        public event StoreTabEventHandler StoreTab;
        public event MdiTabDroppedEventHandler TabDropped;
        public event MdiTabEventHandler TabMoved;
        public event MdiTabGroupResizedEventHandler TabGroupResized;
        public event MdiTabGroupScrolledEventHandler TabGroupScrolled;
        public event MdiTabGroupEventHandler SplitterDragged;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Attach(); }

        public MdiTab TabFromKey(string key) => tabs.FirstOrDefault(t => t.Key == key);

        MdiTab TabFromForm(Form form) => tabs.FirstOrDefault(t => t.Form == form);

        // Follows the MDI client's children and puts the tab strip above the client area.
        void Attach()
        {
            if (mdiParent == null || client != null) return;
            if (!mdiParent.IsMdiContainer) mdiParent.IsMdiContainer = true;
            client = mdiParent.Controls.OfType<MdiClient>().First();
            client.ControlAdded += (s, e) => Follow(e.Control as Form);
            foreach (Form child in mdiParent.MdiChildren) Follow(child);
            mdiParent.MdiChildActivate += (s, e) => {
                MdiTab tab = TabFromForm(mdiParent.ActiveMdiChild);
                if (tab != null && tab != closing) SetActive(tab);
            };
            mdiParent.FormClosing += (s, e) => parentClosing = !e.Cancel;

            var close = new ToolStripButton("×") { Alignment = ToolStripItemAlignment.Right };
            close.Visible = TabGroupSettings.CloseButtonLocation == TabCloseButtonLocation.Right;
            close.Click += (s, e) => ActiveTab?.Close();
            strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ShowItemToolTips = false, Visible = false };
            strip.Items.Add(close);
            // In front of the other docked controls, so it docks last, over the client area
            // (Mono lays the MDI client out after them).
            mdiParent.Controls.Add(strip);
            mdiParent.Controls.SetChildIndex(strip, 0);
        }

        void Follow(Form child)
        {
            if (child == null) return;
            child.VisibleChanged += (s, e) => { if (child.Visible && TabFromForm(child) == null) Add(child); };
            child.FormClosed += (s, e) => Remove(child, e.CloseReason);
        }

        // A child shown for the first time gets a tab (during RestoreTab, the stored one).
        void Add(Form child)
        {
            MdiTab tab = restoring != null && restoring.Form == null ? restoring : new MdiTab(this) { Text = child.Text };
            tab.Form = child;
            tab.Page = new ToolStripButton(tab.Text ?? "");
            tab.Page.Click += (s, e) => Activate(tab);
            tabs.Add(tab);
            strip.Items.Add(tab.Page);
            strip.Visible = true;
            child.WindowState = FormWindowState.Maximized;
            SetActive(tab);
            // Displayed once the caller that showed the form is done with it (and has keyed the tab).
            if (mdiParent.IsHandleCreated) mdiParent.BeginInvoke((Action)(() => { if (tabs.Contains(tab)) TabDisplayed?.Invoke(this, new MdiTabEventArgs(tab)); }));
        }

        void Remove(Form child, CloseReason reason)
        {
            MdiTab tab = TabFromForm(child);
            if (tab == null) return;
            int index = tabs.IndexOf(tab);
            tabs.RemoveAt(index);
            strip.Items.Remove(tab.Page);
            strip.Visible = tabs.Count > 0;
            // Closing with the MDI parent activates no other tab (its handlers would see the
            // layout shrink tab by tab).
            bool withParent = parentClosing || reason == CloseReason.MdiFormClosing;
            if (ActiveTab == tab) {
                ActiveTab = null;
                if (tabs.Count > 0 && !withParent) Activate(tabs[Math.Max(index - 1, 0)]);
            }
            bool user = tab == closing || !withParent && reason == CloseReason.UserClosing;
            TabClosed?.Invoke(this, new MdiTabClosedEventArgs(tab, user ? MdiTabCloseReason.User : MdiTabCloseReason.Other));
        }

        void SetActive(MdiTab tab)
        {
            if (ActiveTab == tab) return;
            ActiveTab = tab;
            foreach (MdiTab t in tabs) t.Page.Checked = t == tab;
            if (!loading) TabActivated?.Invoke(this, new MdiTabEventArgs(tab));
        }

        internal void Activate(MdiTab tab)
        {
            if (tab.Form == null) return;
            tab.Form.Activate();
            tab.Form.BringToFront();
            SetActive(tab);
        }

        internal void Close(MdiTab tab)
        {
            if (tab.Form == null) return;
            closing = tab;
            try { tab.Form.Close(); }
            finally { closing = null; }
            if (tab.Form.IsDisposed) Remove(tab.Form, CloseReason.UserClosing);
        }

        internal MdiTab Neighbour(MdiTab tab, int step, bool wrap)
        {
            int i = tabs.IndexOf(tab) + step;
            if (wrap && tabs.Count > 0) i = (i + tabs.Count) % tabs.Count;
            return i >= 0 && i < tabs.Count ? tabs[i] : null;
        }

        public void SaveAsXml(Stream stream)
        {
            var w = new StreamWriter(stream, new UTF8Encoding(false), 1024, true);
            w.WriteLine(Header);
            foreach (MdiTab tab in tabs) {
                StoreTab?.Invoke(this, new StoreTabEventArgs(tab));
                w.WriteLine("tab\t{0}\t{1}\t{2}", Uri.EscapeDataString(tab.Key ?? ""), Uri.EscapeDataString(tab.Text ?? ""), tab == ActiveTab ? "active" : "");
            }
            w.WriteLine("end");
            w.Flush();
        }

        // Raises RestoreTab for each stored tab whose key has no tab yet and gives the form the
        // handler assigns (shown by the handler or here) the stored tab; the stored active tab is
        // activated at the end. A stream without that layout (empty, or another format) restores nothing.
        public void LoadFromXml(Stream stream)
        {
            var stored = new List<string[]>();
            var r = new StreamReader(stream, Encoding.UTF8, false, 1024, true);
            if (r.ReadLine() != Header) return;
            for (string line; (line = r.ReadLine()) != null && line != "end";) stored.Add(line.Split('\t'));

            MdiTab active = null;
            loading = true;
            try {
                foreach (string[] f in stored.Where(f => f.Length == 4 && f[0] == "tab" && TabFromKey(Uri.UnescapeDataString(f[1])) == null)) {
                    restoring = new MdiTab(this) { Key = Uri.UnescapeDataString(f[1]), Text = Uri.UnescapeDataString(f[2]) };
                    var e = new RestoreTabEventArgs(restoring);
                    RestoreTab?.Invoke(this, e);
                    if (e.Form != null && restoring.Form == null) {
                        e.Form.MdiParent = mdiParent;
                        e.Form.Show();
                    }
                    if (restoring.Form != null && f[3] == "active") active = restoring;
                }
            }
            finally {
                restoring = null;
                loading = false;
            }
            if (active != null) Activate(active);
        }
    }
}
