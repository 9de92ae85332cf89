// Stand-in for the Infragistics.Win.DataVisualization support types (not served by any registry):
// the designer attributes, editor and converter that 002's properties carry, the wrapper Point and
// its conversions, TrendLineType and IAnnotationLayerOwner.
namespace Infragistics.Win.DataVisualization
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;

    // A description given by resource key; no resources are shipped, so the key is the text.
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key) : base(key) { }
    }

    // A property-grid category given by resource key; the key is the text.
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string key) : base(key) { }
    }

    // Editor of the controls' About property; it shows nothing.
    public class AboutDialogEditor : UITypeEditor { }

    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }

        public double X { get; set; }
        public double Y { get; set; }
    }

    internal static class DVAPIConverters
    {
        public static Point ConvertPoint(Infragistics.Portable.Point point) => new Point(point.X, point.Y);
        public static Infragistics.Portable.Point ConvertPoint(Point point) => new Infragistics.Portable.Point(point.X, point.Y);
    }

    // Trend line drawn over a series; also the type of the core ScatterBase.TrendLineType.
    public enum TrendLineType { None }

    public interface IAnnotationLayerOwner
    {
        void HideAnnotations();
    }
}

namespace Infragistics.Win.DataVisualization.UltraWinDataChart.Design
{
    using System.ComponentModel;

    // Converter named by the axis properties of 002's series; it converts as TypeConverter does.
    public class AxisConverter : TypeConverter { }
}
