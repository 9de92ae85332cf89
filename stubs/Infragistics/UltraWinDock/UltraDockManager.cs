// Stand-in for the Infragistics WinForms suite (not served by any registry): the dock manager
// (UltraDockManager) and its collections. Its dock areas become WindowDockingArea panels docked at
// their side of HostControl, each pane a DockableWindow with a caption over the pane's control;
// a designer's own WindowDockingArea/DockableWindow are reused. SaveAsXML/LoadFromXML write and
// read the panes' layout (visible, pinned, area size) as plain text lines of the stand-in's own.
namespace Infragistics.Win.UltraWinDock
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public enum AnimationSpeed { Default = 0, VeryFast = 1 }
    public enum CaptionStyle { Default = 0, VisualStudio2010 = 1 }
    public enum DockedLocation { DockedLeft = 0, DockedRight = 1, DockedTop = 2, DockedBottom = 3 }
    public enum DragIndicatorStyle { Default = 0, Tab = 1 }
    public enum DragWindowStyle { Default = 0, Tab = 1 }
    public enum WindowStyle { Default = 0, VisualStudio2010 = 1 }

    public class UltraDockManager : Component, ISupportInitialize
    {
        const string Header = "EyeFarm.DockLayout 1";
        bool initializing;
        Control host;

        public UltraDockManager() { DockAreas = new DockAreasCollection(); ControlPanes = new ControlPanesCollection(this); }
        public UltraDockManager(IContainer container) : this() { container.Add(this); }

        public AnimationSpeed AnimationSpeed { get; set; }
        public int AutoHideDelay { get; set; }
        public CaptionStyle CaptionStyle { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        public DragIndicatorStyle DragIndicatorStyle { get; set; }
        public DragWindowStyle DragWindowStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public DockAreasCollection DockAreas { get; }
        public ControlPanesCollection ControlPanes { get; }

        // The container the areas dock in; outside BeginInit/EndInit the areas are docked at once.
        public Control HostControl { get => host; set { host = value; if (!initializing) Build(); } }
        public Control DockWithinContainer { get => HostControl; set => HostControl = value; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        // Docks the areas added since the last call.
        void Build()
        {
            if (host != null) foreach (DockAreaPane area in DockAreas) area.Build(host);
        }

        internal IEnumerable<DockablePaneBase> AllPanes => DockAreas.SelectMany(a => a.Panes.Prepend(a));

        public DockablePaneBase PaneFromKey(string key) => AllPanes.FirstOrDefault(p => p.Key == key);

        public void SaveAsXML(Stream stream)
        {
            var w = new StreamWriter(stream, new UTF8Encoding(false), 1024, true);
            w.WriteLine(Header);
            foreach (DockAreaPane area in DockAreas) {
                var size = area.Size;
                w.WriteLine("area\t{0}\t{1}\t{2}", area.IsVisible, size.Width, size.Height);
                foreach (DockablePaneBase pane in area.Panes)
                    w.WriteLine("pane\t{0}\t{1}\t{2}", Uri.EscapeDataString(pane.Key ?? ""), pane.IsVisible, pane.Pinned);
            }
            w.WriteLine("end");
            w.Flush();
        }

        // Applies a layout written by SaveAsXML: areas in order, panes by key. A stream without
        // that layout (empty, or another format) leaves the current layout.
        public void LoadFromXML(Stream stream)
        {
            var r = new StreamReader(stream, Encoding.UTF8, false, 1024, true);
            if (r.ReadLine() != Header) return;
            int index = -1;
            for (string line; (line = r.ReadLine()) != null && line != "end";) {
                string[] f = line.Split('\t');
                if (f[0] == "area" && ++index < DockAreas.Count) {
                    DockAreaPane area = DockAreas[index];
                    area.Size = new System.Drawing.Size(int.Parse(f[2]), int.Parse(f[3]));
                    area.SetVisible(bool.Parse(f[1]));
                }
                else if (f[0] == "pane" && PaneFromKey(Uri.UnescapeDataString(f[1])) is DockablePaneBase pane) {
                    pane.Pinned = bool.Parse(f[3]);
                    pane.SetVisible(bool.Parse(f[2]));
                }
            }
        }
    }

    public class DockAreasCollection : Collection<DockAreaPane>
    {
        public void AddRange(DockAreaPane[] areas) { foreach (DockAreaPane area in areas) Add(area); }
    }

    public class DockablePanesCollection : Collection<DockablePaneBase>
    {
        readonly DockAreaPane owner;
        internal DockablePanesCollection(DockAreaPane owner) { this.owner = owner; }

        protected override void InsertItem(int index, DockablePaneBase pane)
        {
            if (pane is DockableControlPane controlPane) controlPane.Area = owner;
            base.InsertItem(index, pane);
        }

        public void AddRange(DockablePaneBase[] panes) { foreach (DockablePaneBase pane in panes) Add(pane); }
        public bool Exists(string key) => this.Any(p => p.Key == key);
    }

    // Every DockableControlPane of the manager's areas, by key.
    public class ControlPanesCollection : IEnumerable<DockableControlPane>
    {
        readonly UltraDockManager manager;
        internal ControlPanesCollection(UltraDockManager manager) { this.manager = manager; }

        public DockableControlPane this[string key] => this.FirstOrDefault(p => p.Key == key) ?? throw new KeyNotFoundException(key);
        public bool Exists(string key) => this.Any(p => p.Key == key);

        public IEnumerator<DockableControlPane> GetEnumerator() => manager.AllPanes.OfType<DockableControlPane>().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PaneSettings
    {
        public DefaultableBoolean AllowDockAsTab { get; set; }
        public DefaultableBoolean CanDisplayAsMdiChild { get; set; }
    }
}
