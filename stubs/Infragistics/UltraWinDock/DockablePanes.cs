// Stand-in for the Infragistics WinForms suite (not served by any registry): the dock manager's
// panes (DockablePaneBase, DockAreaPane, DockableControlPane) and the panels that show them on
// the host (WindowDockingArea, DockableWindow, AutoHideControl, UnpinnedTabArea). A pane's
// window is a caption with its Text and a close button over the pane's control. Pinned is kept
// and saved; the stand-in has no auto-hide, so every pane shows pinned.
namespace Infragistics.Win.UltraWinDock
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public abstract class DockablePaneBase
    {
        bool visible = true;
        string text;

        public string Key { get; set; }
        public string Text { get => text; set { text = value; Refresh(); } }
        public string TextTab { get; set; }
        public virtual Size Size { get; set; }
        public bool Pinned { get; set; } = true;
        public bool IsVisible => visible;
        public abstract bool IsActive { get; }

        public void Show() => SetVisible(true);
        public void Close() => SetVisible(false);
        public abstract void Activate();

        internal void SetVisible(bool value) { visible = value; Refresh(); }
        internal abstract void Refresh();
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal DockAreaPane Area;
        internal DockableWindow Window;

        public DockableControlPane() { }
        public DockableControlPane(string key, Control control) { Key = key; Control = control; }
        // The designer's ids; the stand-in finds panes by Key.
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();
        public override bool IsActive => Window != null && Window.ContainsFocus;

        public override void Activate()
        {
            if (!IsVisible) Show();
            if (Area != null && !Area.IsVisible) Area.Show();
            if (Control != null) FirstSelectable(Control)?.Focus();
        }

        static Control FirstSelectable(Control c) =>
            c.CanSelect ? c : c.Controls.Cast<Control>().Select(FirstSelectable).FirstOrDefault(s => s != null);

        internal override void Refresh()
        {
            if (Window == null) return;
            Window.Caption.Text = Text;
            Window.Visible = IsVisible;
            Area.Refresh();
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        WindowDockingArea control;
        Size size;

        public DockAreaPane(DockedLocation location) { DockedLocation = location; Panes = new DockablePanesCollection(this); }
        public DockAreaPane(DockedLocation location, Guid id) : this(location) { }

        public DockedLocation DockedLocation { get; }
        public DockablePanesCollection Panes { get; }
        public override Size Size { get => control?.Size ?? size; set { size = value; if (control != null) control.Size = value; } }
        public override bool IsActive => control != null && control.ContainsFocus;

        public override void Activate()
        {
            if (!IsVisible) Show();
            Panes.FirstOrDefault(p => p.IsVisible)?.Activate();
        }

        internal override void Refresh()
        {
            if (control == null) return;
            control.Visible = IsVisible && Panes.Any(p => p.IsVisible);
            control.PerformLayout();
        }

        // Gives each new control pane a window in this area's panel: the designer's own
        // DockableWindow/WindowDockingArea around the control if there are any, else new ones
        // docked at this area's side, inside the host's other docked controls.
        internal void Build(Control host)
        {
            var panes = Panes.OfType<DockableControlPane>().Where(p => p.Window == null && p.Control != null).ToList();
            foreach (DockableControlPane pane in panes) {
                pane.Window = pane.Control.Parent as DockableWindow ?? new DockableWindow();
                control = control ?? pane.Window.Parent as WindowDockingArea;
            }
            if (control == null) {
                control = new WindowDockingArea {
                    Dock = new[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom }[(int)DockedLocation],
                    Size = size.IsEmpty ? new Size(200, 200) : size,
                };
                int fill = host.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Fill).Select(host.Controls.IndexOf).DefaultIfEmpty(-1).Max();
                host.Controls.Add(control);
                host.Controls.SetChildIndex(control, fill + 1);
            }
            foreach (DockableControlPane pane in panes) {
                pane.Window.Attach(pane);
                if (pane.Window.Parent != control) control.Controls.Add(pane.Window);
                pane.Refresh();
            }
            Refresh();
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }

        // Shares the area's length between its visible pane windows.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var windows = Controls.OfType<DockableWindow>().Where(w => w.Pane == null || w.Pane.IsVisible).ToList();
            Rectangle r = DisplayRectangle;
            bool across = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            int length = across ? r.Width : r.Height;
            for (int i = 0; i < windows.Count; i++) {
                int from = length * i / windows.Count, to = length * (i + 1) / windows.Count;
                windows[i].Bounds = across ? new Rectangle(r.X + from, r.Y, to - from, r.Height)
                                           : new Rectangle(r.X, r.Y + from, r.Width, to - from);
            }
        }
    }

    public class DockableWindow : Panel
    {
        internal DockableControlPane Pane;
        internal Label Caption;

        public UltraDockManager Owner { get; set; }

        internal void Attach(DockableControlPane pane)
        {
            Pane = pane;
            if (pane.Control.Parent != this) Controls.Add(pane.Control);
            pane.Control.Dock = DockStyle.Fill;
            Caption = new Label {
                Dock = DockStyle.Top, Height = 23, TextAlign = ContentAlignment.MiddleLeft,
                BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText,
            };
            var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 23, FlatStyle = FlatStyle.Flat, TabStop = false };
            close.Click += (s, e) => pane.Close();
            Caption.Controls.Add(close);
            Controls.Add(Caption);
        }
    }

    public class AutoHideControl : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}
