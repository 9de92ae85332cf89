// Stand-in for the Infragistics.Win.DataVisualization series bases (not served by any registry):
// Series, MarkerSeries and AnchoredCategorySeries (bases of 002's series), LineSeries (the series of
// 001's graph tab) and the doughnut's ring series as types. Each wraps a core series and keeps the
// settings the graph tab and its designer make.
namespace Infragistics.Win.DataVisualization
{
    using System;
    using System.Linq;
    using Infragistics.Portable.Components.UI;
    using Core = Infragistics.Controls.Charts;

    public abstract class Series
    {
        internal readonly Core.Series _implementation;

        internal Series(Core.Series impl)
        {
            _implementation = impl;
            impl.ExternalObject = this;
        }

        internal Core.Series Implementation => _implementation;
        internal bool IsAnnotationLayer => false;

        public string Name { get; set; }
        public string Title { get; set; }
        public object DataSource { get; set; }
        public Brush Brush { get; set; }
        public Brush Outline { get; set; }
        public double Thickness { get; set; } = 1.5;
        public double Opacity { get; set; } = 1.0;

        public Visibility Visibility
        {
            get { return Implementation.Visibility; }
            set { Implementation.Visibility = value; }
        }

        internal virtual void FixupAxisReferences(AxesCollection axes) { }
        internal virtual void FixupSeriesReferences(SeriesCollection series) { }
        internal virtual void SetAxisProperty(string propName, Axis result, bool setId = true) { }

        // The axis with the given id: current when it is that axis, otherwise the one in axes.
        internal static Axis AxisFromId(AxesCollection axes, Guid id, Axis current)
        {
            if (current != null && current.Id == id)
            {
                return current;
            }
            return axes.FirstOrDefault(a => a.Id == id);
        }

        public virtual void Reset() { }
    }

    public abstract class MarkerSeries : Series
    {
        internal MarkerSeries(Core.MarkerSeries impl) : base(impl) { }

        public Brush MarkerBrush { get; set; }
        public Brush MarkerOutline { get; set; }
    }

    public abstract class AnchoredCategorySeries : MarkerSeries
    {
        internal AnchoredCategorySeries(Core.AnchoredCategorySeries impl) : base(impl) { }

        public string ValueMemberPath { get; set; }
        public TrendLineType TrendLineType { get; set; }
        public Brush TrendLineBrush { get; set; }
    }

    public class LineSeries : HorizontalAnchoredCategorySeries
    {
        public LineSeries() : base(new Core.LineSeries()) { }
    }

    public abstract class RingSeriesBase
    {
        internal RingSeriesBase(Core.RingSeriesBase impl) { Implementation = impl; }

        internal Core.RingSeriesBase Implementation { get; }
        public UltraDoughnutChart Chart { get; internal set; }

        // Brings the series' slice collections up to date with its rings.
        internal void SynchronizeCollections() { }
    }

    public class RingSeries : RingSeriesBase
    {
        internal RingSeries(Core.RingSeries impl) : base(impl) { }

        internal new Core.RingSeries Implementation => (Core.RingSeries)base.Implementation;
    }

    public enum RingSeriesIndexCollectionType { SelectedSlices, ExplodedSlices }
}
