// Stand-in for the Infragistics.Win.DataVisualization brushes (not served by any registry): Brush,
// SolidColorBrush as 001's graph tab creates it, and BrushCollection, the chart palettes that 002's
// UltraDataChart keeps in step with the core's.
namespace Infragistics.Win.DataVisualization
{
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Linq;
    using Core = Infragistics.Controls.Charts;

    public abstract class Brush
    {
        public static Core.Brush ToBrush(Brush brush) => brush is SolidColorBrush solid ? new Core.Brush(solid.Color) : null;
        public static Brush FromBrush(Core.Brush brush) => brush == null ? null : new SolidColorBrush(brush.Color);
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }

        public Color Color { get; }
    }

    public class BrushCollection : ObservableCollection<Brush>
    {
        internal BrushCollection(Core.BrushCollection target, bool syncImmediately = true)
        {
            Target = target;
            if (syncImmediately)
            {
                SyncCachedBrushes();
            }
        }

        internal Core.BrushCollection Target { get; }

        // Same brushes (by colour) in the same order; a missing collection is the same as no other.
        internal static bool IsSameAs(BrushCollection a, BrushCollection b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }
            return a.Select(Brush.ToBrush).Select(c => c?.Color).SequenceEqual(b.Select(Brush.ToBrush).Select(c => c?.Color));
        }

        // A new collection, with its own core palette, holding the same brushes.
        internal BrushCollection CloneInternal()
        {
            Core.BrushCollection target = new Core.BrushCollection();
            foreach (Brush brush in this)
            {
                target.Add(Brush.ToBrush(brush));
            }
            return new BrushCollection(target);
        }

        // Loads the brushes from the core palette.
        internal void SyncCachedBrushes()
        {
            Clear();
            foreach (Core.Brush brush in Target)
            {
                Add(Brush.FromBrush(brush));
            }
        }
    }
}
