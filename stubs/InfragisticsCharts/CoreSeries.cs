// Stand-in for the Infragistics chart core's series, axes and brushes (not served by any registry):
// the core objects that 002's wrappers and the stand-in wrappers hold in their Implementation. They
// keep the settings the wrappers pass down; nothing is laid out or drawn.
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using Infragistics.Portable.Components.UI;
    using Infragistics.Portable.Runtime;

    public class Brush
    {
        public Brush(Color color) { Color = color; }

        public Color Color { get; }
    }

    public class BrushCollection : ObservableCollection<Brush> { }

    public class Axis : IExternalObjectHolder
    {
        public object ExternalObject { get; set; }
    }

    public class AxisCollection : ObservableCollection<Axis> { }

    public class CategoryAxisBase : Axis { }
    public class CategoryDateTimeXAxis : CategoryAxisBase { }
    public class CategoryAngleAxis : CategoryAxisBase { }
    public class NumericXAxis : Axis { }
    public class NumericYAxis : Axis { }
    public class NumericRadiusAxis : Axis { }

    public class SeriesView { }

    public class AnnotationLayerView : SeriesView
    {
        public void ClearImmediately() { }
    }

    public class Series : IExternalObjectHolder
    {
        public object ExternalObject { get; set; }
        public SeriesView View { get; } = new SeriesView();
        public bool IsStacked => false;
        public SeriesHitTestMode ActualHitTestMode { get; set; }
        public Visibility Visibility { get; set; }

        // A stacked series calls visit on each of its parts until it returns false; this core stacks nothing.
        public void ForSubVisualSeries(Func<Series, bool> visit) { }
        public void MoveCursorPoint(Infragistics.Portable.Point world) { }
        // Nothing is plotted, so there is never an item under the point to show.
        public void ShowTooltip(Infragistics.Portable.Point world, Action<object> show) { }
    }

    public class SeriesCollection : ObservableCollection<Series> { }

    public class MarkerSeries : Series { }
    public class AnchoredCategorySeries : MarkerSeries { }

    public class HorizontalAnchoredCategorySeries : AnchoredCategorySeries
    {
        public CategoryAxisBase XAxis { get; set; }
        public NumericYAxis YAxis { get; set; }
    }

    public class LineSeries : HorizontalAnchoredCategorySeries { }

    public class ScatterBase : MarkerSeries
    {
        public Brush ActualTrendLineBrush => TrendLineBrush;
        public int MaximumMarkers { get; set; } = 400;
        public Brush TrendLineBrush { get; set; }
        public int TrendLinePeriod { get; set; } = 7;
        public double TrendLineThickness { get; set; } = 1.5;
        public Infragistics.Win.DataVisualization.TrendLineType TrendLineType { get; set; }
        public int TrendLineZIndex { get; set; } = 1001;
        public string XMemberPath { get; set; }
        public string YMemberPath { get; set; }
        public NumericXAxis XAxis { get; set; }
        public NumericYAxis YAxis { get; set; }
    }

    public class RadialBase : MarkerSeries
    {
        public bool ClipSeriesToBounds { get; set; }
        public CategoryAngleAxis AngleAxis { get; set; }
        public NumericRadiusAxis ValueAxis { get; set; }

        // Nothing is laid out, so the geometry queries answer 0.
        public double GetAngleFromWorld(Infragistics.Portable.Point world) => 0;
        public double GetCategoryWidth() => 0;
        public double GetExactItemIndex(Infragistics.Portable.Point world) => 0;
        public double GetOffsetValue() => 0;
    }

    public class ValueOverlay : Series
    {
        public Axis Axis { get; set; }
        public double Value { get; set; }
    }

    // Doughnut chart: rings of arcs of slices.
    public class XamDoughnutChart
    {
        public RingSeriesCollection Series { get; } = new RingSeriesCollection();
    }

    public class RingSeriesCollection : ObservableCollection<RingSeriesBase> { }
    public class RingSeriesBase { }

    public class RingSeries : RingSeriesBase
    {
        public Ring Ring { get; } = new Ring();
    }

    public class Ring
    {
        public List<Arc> ArcItems { get; } = new List<Arc>();
    }

    public class Arc
    {
        public List<SliceItem> SliceItems { get; } = new List<SliceItem>();
    }

    public class SliceItem
    {
        public Slice Slice { get; } = new Slice();
    }

    public class Slice
    {
        public bool IsExploded { get; set; }
        public bool IsSelected { get; set; }
    }

    public class ChartMouseEventArgs : EventArgs, IExternalObjectHolder
    {
        public object ExternalObject { get; set; }
        public Infragistics.Controls.SeriesViewer Chart { get; set; }
        public object Item { get; set; }
        public object OriginalSource { get; set; }
        public Series Series { get; set; }

        // Nothing is laid out, so there is no position to report.
        public Infragistics.Portable.Point GetPosition(Infragistics.Controls.SeriesViewer relativeTo) => default(Infragistics.Portable.Point);
    }
}
