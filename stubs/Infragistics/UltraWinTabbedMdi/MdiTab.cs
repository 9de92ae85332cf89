// Stand-in for the Infragistics WinForms suite (not served by any registry): the tabs of
// UltraTabbedMdiManager (MdiTab, one group MdiTabGroup), their settings, event arguments and
// handler delegates.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinTabs;

    // User: closed through the tab (its close button or MdiTab.Close()) or by the form's own
    // close; Other: closed with the MDI parent or by the application ending.
    public enum MdiTabCloseReason { User = 0, Other = 1 }

    public class MdiTab
    {
        readonly UltraTabbedMdiManager manager;
        string text;
        internal ToolStripButton Page;

        internal MdiTab(UltraTabbedMdiManager manager) { this.manager = manager; }

        public string Key { get; set; }
        public string Text { get => text; set { text = value; if (Page != null) Page.Text = value ?? ""; } }
        public Form Form { get; internal set; }

        public void Activate() => manager.Activate(this);
        public void Close() => manager.Close(this);
        public MdiTab GetNextTab(bool wrap) => manager.Neighbour(this, 1, wrap);
        public MdiTab GetPreviousTab(bool wrap) => manager.Neighbour(this, -1, wrap);
    }

    public class MdiTabGroup
    {
        internal MdiTabGroup(IList<MdiTab> tabs) { Tabs = new MdiTabsCollection(tabs); }

        public MdiTabsCollection Tabs { get; }
        public MdiTabGroupsCollection TabGroups { get; } = new MdiTabGroupsCollection(new MdiTabGroup[0]);
    }

    public class MdiTabsCollection : ReadOnlyCollection<MdiTab>
    {
        internal MdiTabsCollection(IList<MdiTab> tabs) : base(tabs) { }
    }

    public class MdiTabGroupsCollection : ReadOnlyCollection<MdiTabGroup>
    {
        internal MdiTabGroupsCollection(IList<MdiTabGroup> groups) : base(groups) { }
    }

    public class MdiTabGroupSettings
    {
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
    }

    public class MdiTabSettings
    {
        public DefaultableBoolean DisplayFormIcon { get; set; }
    }

    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
    }

    public class MdiTabClosedEventArgs : MdiTabEventArgs
    {
        public MdiTabClosedEventArgs(MdiTab tab, MdiTabCloseReason reason) : base(tab) { CloseReason = reason; }
        public MdiTabCloseReason CloseReason { get; }
    }

    public class MdiTabDroppedEventArgs : EventArgs { }

    public class MdiTabGroupEventArgs : EventArgs
    {
        public MdiTabGroupEventArgs(MdiTabGroup group) { TabGroup = group; }
        public MdiTabGroup TabGroup { get; }
    }

    public class MdiTabGroupResizedEventArgs : MdiTabGroupEventArgs
    {
        public MdiTabGroupResizedEventArgs(MdiTabGroup group) : base(group) { }
    }

    public class MdiTabGroupScrolledEventArgs : MdiTabGroupEventArgs
    {
        public MdiTabGroupScrolledEventArgs(MdiTabGroup group) : base(group) { }
    }

    // Raised per stored tab while a layout loads: Tab has the stored Key and Text, Form is null
    // until the handler gives the tab its form.
    public class RestoreTabEventArgs : EventArgs
    {
        public RestoreTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
        public Form Form { get; set; }
    }

    public class StoreTabEventArgs : EventArgs
    {
        public StoreTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
    }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);
    public delegate void MdiTabDroppedEventHandler(object sender, MdiTabDroppedEventArgs e);
    public delegate void MdiTabGroupEventHandler(object sender, MdiTabGroupEventArgs e);
    public delegate void MdiTabGroupResizedEventHandler(object sender, MdiTabGroupResizedEventArgs e);
    public delegate void MdiTabGroupScrolledEventHandler(object sender, MdiTabGroupScrolledEventArgs e);
    public delegate void RestoreTabEventHandler(object sender, RestoreTabEventArgs e);
    public delegate void StoreTabEventHandler(object sender, StoreTabEventArgs e);
}
