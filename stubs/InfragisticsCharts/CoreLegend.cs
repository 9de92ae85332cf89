// Stand-in for the Infragistics chart core's legends (not served by any registry): the core legend
// that 002's LegendBase and UltraScaleLegend wrap, with its owner interfaces and events. It lists
// no items, since the stand-in core draws no series; its events are never raised.
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Charts.VisualData;
    using Infragistics.Portable.Components.UI;
    using Infragistics.Portable.Runtime;

    public interface ILegendOwner { }
    public interface ILegendSeries { }

    public interface IChartLegend
    {
        ILegendOwner ChartOwner { get; set; }
        ILegendOwner SeriesOwner { get; set; }
        bool IsItemwise { get; }
        bool IsScale { get; }
        void AddChildInOrder(object legendItem, ILegendSeries series);
        bool ContainsChild(object child);
        void RemoveChild(object child);
        void ClearLegendItemsForSeries(ILegendSeries series);
        LegendVisualData ExportVisualData();
    }

    public class LegendMouseEventArgs : EventArgs { }
    public delegate void LegendMouseEventHandler(object sender, LegendMouseEventArgs e);
    public class LegendMouseButtonEventArgs : LegendMouseEventArgs { }
    public delegate void LegendMouseButtonEventHandler(object sender, LegendMouseButtonEventArgs e);
    public class PropertyUpdatedEventArgs : EventArgs { }
    public delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);

    public class LegendBase : IChartLegend, IExternalObjectHolder
    {
        // Legend items with the series that each belongs to, in the order they were added.
        private readonly List<KeyValuePair<object, ILegendSeries>> items = new List<KeyValuePair<object, ILegendSeries>>();

        public object ExternalObject { get; set; }
        public ILegendOwner ChartOwner { get; set; }
        public ILegendOwner SeriesOwner { get; set; }
        public virtual bool IsItemwise => false;
        public virtual bool IsScale => false;

        public event LegendMouseEventHandler LegendItemMouseEnter;
        public event LegendMouseEventHandler LegendItemMouseLeave;
        public event LegendMouseEventHandler LegendItemMouseMove;
        public event LegendMouseButtonEventHandler LegendItemMouseLeftButtonDown;
        public event LegendMouseButtonEventHandler LegendItemMouseLeftButtonUp;
        public event PropertyUpdatedEventHandler PropertyUpdated;

        public void AddChildInOrder(object legendItem, ILegendSeries series) => items.Add(new KeyValuePair<object, ILegendSeries>(legendItem, series));
        public bool ContainsChild(object child) => items.Exists(i => i.Key == child);
        public void RemoveChild(object child) => items.RemoveAll(i => i.Key == child);
        public void ClearLegendItemsForSeries(ILegendSeries series) => items.RemoveAll(i => i.Value == series);
        /// <summary>
        /// Returns an empty LegendVisualData even when AddChildInOrder has stored items; the real
        /// legend exports a description of the items it shows.
        /// </summary>
        public LegendVisualData ExportVisualData() => new LegendVisualData();
    }

    public class ScaleLegendView
    {
        public ViewManager ViewManager { get; } = new ViewManager();
    }

    public class ScaleLegend : LegendBase
    {
        public ScaleLegendView View { get; } = new ScaleLegendView();
        public override bool IsScale => true;

        /// <summary>
        /// The container is ignored here, whereas the real scale legend renders into the container
        /// it is given.
        /// </summary>
        public void ProvideContainer(ComponentProxy container) { }
    }
}
