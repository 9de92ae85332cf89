// Stand-in for the Infragistics WinForms suite (not served by any registry): the four toolbar dock
// areas of every form, on the WinForms Panel docked at their edge. The manager puts its tool strips
// in the top area; each area is as thick as the strips in it, so an area without toolbars takes no
// room (the stand-in leaves the window frame to the system and draws no caption of its own).
namespace Infragistics.Win.UltraWinToolbars
{
    using System.Windows.Forms;

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
            }
        }

        public int InitialResizeAreaExtent { get; set; }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                if (toolbarsManager != null) toolbarsManager.DockAreas.Remove(this);
                toolbarsManager = value;
                if (value != null) value.DockAreas.Add(this);
            }
        }

        internal void Fit()
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int extent = 0;
            foreach (Control strip in Controls) extent += vertical ? strip.Width : strip.Height;
            if (vertical) Width = extent;
            else Height = extent;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.SizeChanged += (sender, args) => Fit();
        }
    }
}
