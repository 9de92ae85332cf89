// Stand-in for the Infragistics chart core's viewers (not served by any registry): the core
// SeriesViewer and XamDataChart that UltraDataChart wraps, their views and the zoom/pan support that
// 002's SeriesViewerInteractionManager calls. The core is a renderer; this one holds settings and
// lays out or draws nothing, so its views' methods do nothing and its hit tests find nothing.
namespace Infragistics.Controls
{
    using System;
    using Infragistics.Controls.Charts;
    using Infragistics.Portable;
    using Infragistics.Portable.Input;
    using Infragistics.Portable.Runtime;

    public enum InteractionState { None, Drag, Pan }

    public class SeriesViewer : IExternalObjectHolder
    {
        public object ExternalObject { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesViewerView View { get; } = new SeriesViewerView();

        public ChartHitTestMode ContentHitTestMode { get; set; }
        public InteractionState State { get; set; }
        public Point CrosshairPoint { get; set; }
        public bool AreCrossHairsActivated { get; set; }
        public bool Pinching { get; set; }
        public bool SuppressCrosshairChange { get; set; }
        public bool IgnoreWindowChanges { get; set; }
        public bool IsDefaultCrosshairDisabled { get; set; }
        public bool IsDefaultTooltipDisabled { get; set; }
        public bool CrosshairsVisible { get; set; }
        public bool IsDragCrosshairEnabled { get; set; }
        public bool IsAnnotationLayerPresent { get; set; }
        public bool IsIsoScaled { get; set; }
        public bool ActualUseTiledZooming { get; set; }
        public int ActualZoomTileCacheSize { get; set; }
        public bool PreferHigherResolutionTiles { get; set; }
        public ModifierKeys DragModifier { get; set; }
        public ModifierKeys PanModifier { get; set; }
        public WindowResponse WindowResponse { get; set; }
        public Rect ViewportRect { get; set; } = Rect.Empty;
        public Rect WindowRect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect ActualWindowRect => WindowRect;

        public bool AllCanDisplayAnnotations() => false;
        /// <summary>
        /// Answers false whatever HorizontalZoomable or VerticalZoomable hold, so callers that
        /// check it treat the chart as not zoomable; the real chart answers from its zoom settings.
        /// </summary>
        public bool IsZoomingEnabled() => false;
        /// <summary>
        /// Gives None for mouse and finger alike, so no drag or pan starts; the real chart picks
        /// its default interaction here.
        /// </summary>
        public InteractionState ResolveDefaultInteraction(bool isFinger) => InteractionState.None;

        // Nothing is laid out, so world and pixel coordinates are the same.
        public Point ToWorld(Point point) => point;
        public Rect ToWorld(Rect rect) => rect;

        public void WindowNotify(Rect window, bool isFinal) { WindowRect = window; }
        public void PreviewNotify(Rect preview, bool isFinal) { }
        public void CrosshairNotify(Point world) { CrosshairPoint = world; }
        public void HideDragCrosshairAndTooltip() { }
        public void OnZoomPanInteractionStarting() { }
        public void OnZoomPanInteractionEnding() { }
        public void StartTiledZoomingIfNecessary() { }
        public void EndTiledZoomingIfRunning() { }
        public void PrepareAxesForTiledZoom() { }
        public void RefreshAllContentAfterTiledZoom() { }
        public void ClearTileZoomCache() { }
        public void ReleaseAxesFromTiledZoom() { }
    }
}

namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Portable;
    using Infragistics.Portable.Charts.VisualData;
    using Infragistics.Portable.Components.UI;
    using Infragistics.Portable.Input;

    public enum ChartHitTestMode { Auto, Computational, ColorEncoded, Mixed }
    public enum SeriesHitTestMode { Computational, ColorEncoded }
    public enum WindowResponse { Deferred, Immediate }
    public enum GridMode { None, BehindSeries }

    public interface ISeriesViewerInteractionManager { }

    // Hands out the containers that the wrapper creates for tooltips and legend items.
    public class ViewManager
    {
        public Func<object> CreateCompositeToolTipContent { get; set; }
        public Func<object> CreateLegendContainer { get; set; }
    }

    public class SeriesViewerView
    {
        public ViewManager ViewManager { get; } = new ViewManager();
        public bool UseDeltaZoom { get; set; }
        public ModifierKeys CurrentModifiers { get; set; }

        public void UpdateVerticalCrosshair(double x1, double y1, double x2, double y2) { }
        public void ShowVerticalCrosshair() { }
        public void HideVerticalCrosshair() { }
        public void UpdateHorizontalCrosshair(double x1, double y1, double x2, double y2) { }
        public void ShowHorizontalCrosshair() { }
        public void HideHorizontalCrosshair() { }
        public void UpdateInfoBoxXTranslation(double x) { }
        public void SetDefaultCursor() { }
        public void SetHandCursor() { }
        public void GoToIdleState() { }
        public void GoToDraggingVisualState() { }
        public void GoToPanningVisualState() { }
        public void HideTooltip() { }
        public void ClearInfoBox(bool hide) { }
        public void AddToInfoBox(object content) { }
        public void ShowInfoBox() { }
        public void HideInfoBox() { }
        public void HidePreviewPath() { }
        public void ShowDragPath() { }
        public void HideDragPath() { }
        public void UpdateDragPath(Rect rect) { }
        public void FocusChart() { }
        public void PlotAreaCaptureMouse() { }
        public void OnZoomPanInteractionStarting() { }
        public void OnZoomPanInteractionEnding() { }
        public void CancelDeferredCacheClear() { }
        public void CancelEndToTiledZoom() { }
        public void OnTileZoomEnding() { }
        public void DeferCacheClear() { }
        public void DeferEndToTiledZoom(int delay) { }
        public void CheckInteractionCompleted(Point point) { }
        public void CompleteMouseCapture() { }
        public void CancelMouseInteractions() { }
    }

    public class TileZoomManager
    {
        /// <summary>
        /// The target, deferred flag and cache size are ignored, and Start, End and the clears do
        /// nothing; the real manager keeps a cache of rendered zoom tiles, bounded by the cache
        /// size.
        /// </summary>
        public TileZoomManager(Infragistics.Controls.SeriesViewer target, bool deferred, int cacheSize) { }

        public bool RoundDown { get; set; }

        public void Start() { }
        public void End() { }
        public void ClearTileCache() { }
        public void ClearVisible() { }
    }

    public class XamDataChart : Infragistics.Controls.SeriesViewer
    {
        public AxisCollection Axes { get; } = new AxisCollection();
        public BrushCollection Brushes { get; set; } = new BrushCollection();
        public BrushCollection MarkerBrushes { get; set; } = new BrushCollection();
        public BrushCollection Outlines { get; set; } = new BrushCollection();
        public BrushCollection MarkerOutlines { get; set; } = new BrushCollection();
        public object ToolTipContainer { get; set; }
        public bool IsHosted { get; private set; }
        public double ActualWindowScaleHorizontal => double.IsNaN(WindowScaleHorizontal) ? 1 : WindowScaleHorizontal;
        public double ActualWindowScaleVertical => double.IsNaN(WindowScaleVertical) ? 1 : WindowScaleVertical;
        public bool AlignsGridLinesToPixels { get; set; } = true;
        public Brush DefaultAxisMajorStroke { get; set; }
        public Brush DefaultAxisMinorStroke { get; set; }
        public Brush DefaultAxisStroke { get; set; }
        public GridMode GridMode { get; set; } = GridMode.BehindSeries;
        public bool HorizontalZoomable { get; set; }
        public bool VerticalZoomable { get; set; }
        public bool IsHorizontalZoomEnabled { get; set; }
        public bool IsVerticalZoomEnabled { get; set; }
        public bool IsSquare { get; set; }
        public double PlotAreaMarginBottom { get; set; }
        public double PlotAreaMarginLeft { get; set; }
        public double PlotAreaMarginRight { get; set; }
        public double PlotAreaMarginTop { get; set; }
        public double WindowScaleHorizontal { get; set; } = double.NaN;
        public double WindowScaleVertical { get; set; } = double.NaN;

        // The default palettes are empty: the stand-in core draws nothing.
        public BrushCollection GetDefaultBrushes() => new BrushCollection();
        public BrushCollection GetDefaultOutlines() => new BrushCollection();

        /// <summary>
        /// Only sets IsHosted; the real chart attaches its rendering surface to the container,
        /// while this one keeps no reference to it.
        /// </summary>
        public void ProvideContainer(ComponentProxy container) { IsHosted = true; }
        /// <summary>
        /// Returns an empty ChartVisualData; the real chart exports a description of its drawn
        /// series and axes.
        /// </summary>
        public ChartVisualData ExportVisualData() => new ChartVisualData();
        public void StyleUpdated() { }
    }

    public class XamPieChart
    {
        public void ProvideContainer(ComponentProxy container) { }
    }

    // Converts data-context values for the pie chart; the wrapper's WFChartExternalConversions serves it.
    public interface IDataContextExternalConversions { }

    public static class DataContextExternalConversions
    {
        public static IDataContextExternalConversions Implementation { get; set; }
    }
}
