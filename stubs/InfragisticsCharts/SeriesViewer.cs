// Stand-in for the Infragistics.Win.DataVisualization control bases (not served by any registry):
// SeriesViewer (base of 002's UltraDataChart), PieChartBase (base of UltraPieChart), the doughnut
// chart and UltraLegend as types, the rendering proxies and the event types of 002's wrappers. Each
// control stands on System.Windows.Forms.Control; the proxies draw nothing.
namespace Infragistics.Win.DataVisualization
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Portable.Components.UI;
    using Core = Infragistics.Controls.Charts;

    public class SeriesCollection : ObservableCollection<Series> { }

    public abstract class SeriesViewer : Control, ISupportInitialize
    {
        internal readonly Infragistics.Controls.SeriesViewer _implementation;

        internal SeriesViewer(Infragistics.Controls.SeriesViewer impl)
        {
            _implementation = impl;
            impl.ExternalObject = this;
        }

        internal Infragistics.Controls.SeriesViewer Implementation => _implementation;
        internal ComponentProxy Proxy { get; set; }
        internal bool IsInitializing { get; private set; }
        internal bool IsDesignMode => DesignMode;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeriesCollection Series { get; } = new SeriesCollection();

        public void BeginInit() { IsInitializing = true; }

        public void EndInit()
        {
            IsInitializing = false;
            OnEndInit();
        }

        internal virtual void OnEndInit() { }
        protected virtual void OnSaving(System.Drawing.Size size, double pixelScalingRatio) { }
        protected virtual void OnSaved() { }
        protected virtual void FlushActions() { }
        // The core keeps no drawing cache, so there is nothing to flush.
        public void Flush() { }
        public virtual void Reset() { }
    }

    public abstract class PieChartBase : Control
    {
        internal readonly Core.XamPieChart _implementation;

        internal PieChartBase(Core.XamPieChart impl) { _implementation = impl; }

        internal ComponentProxy Proxy { get; set; }

        public virtual void Reset() { }
    }

    // Named by 002's RingSeriesCollection; no doughnut chart is offered, so none can be created.
    public class UltraDoughnutChart : Control
    {
        internal UltraDoughnutChart(Core.XamDoughnutChart impl)
        {
            Implementation = impl;
            Series = new RingSeriesCollection(this);
        }

        internal Core.XamDoughnutChart Implementation { get; }
        public RingSeriesCollection Series { get; }
    }

    // Named by UltraScaleLegend's toolbox bitmap; no item legend is offered, so none can be created.
    public class UltraLegend : LegendBase
    {
        internal UltraLegend(Core.LegendBase impl) : base(impl) { }
    }

    public class GDIComponentProxy : ComponentProxy
    {
        public GDIComponentProxy(Control host) { }
    }

    public class NonRenderingComponentProxy : ComponentProxy
    {
        public NonRenderingComponentProxy(Control host) { }
    }

    public class CompositeContentProxy
    {
        public CompositeContentProxy(Control host) { }

        public void EnsureShown() { }
    }

    public class TooltipShowingEventArgs : EventArgs { }
    public delegate void TooltipShowingEventHandler(object sender, TooltipShowingEventArgs e);

    // Tooltip content of a chart; the stand-in core shows no tooltips, so ProxyTooltipShowing is never raised.
    public class CompositeTooltipProxy
    {
        public CompositeTooltipProxy(Control host) { }

        public event TooltipShowingEventHandler ProxyTooltipShowing;

        public void Destroy() { }
    }

    public class WFChartExternalConversions : Core.IDataContextExternalConversions { }

    public class DataChartLegendMouseEventArgs : EventArgs { }
    public delegate void DataChartLegendMouseEventHandler(object sender, DataChartLegendMouseEventArgs e);
    public class DataChartLegendMouseButtonEventArgs : DataChartLegendMouseEventArgs { }
    public delegate void DataChartLegendMouseButtonEventHandler(object sender, DataChartLegendMouseButtonEventArgs e);
}
