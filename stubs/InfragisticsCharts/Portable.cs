// Stand-in for the Infragistics portable chart layer (not served by any registry): the geometry
// values, input enums, rendering-proxy base, visual-data types and the namespaces that 002's chart
// sources name. Plain values; nothing here draws.
namespace Infragistics.Portable
{
    using System;

    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct Size
    {
        public Size(double width, double height) { Width = width; Height = height; }

        public double Width { get; }
        public double Height { get; }
    }

    // A rectangle in world or pixel units. Empty has no size (negative width and height).
    public struct Rect
    {
        public Rect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
        public Rect(Point a, Point b) : this(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Abs(a.X - b.X), Math.Abs(a.Y - b.Y)) { }
        public Rect(Point location, Size size) : this(location.X, location.Y, size.Width, size.Height) { }

        public static Rect Empty => new Rect(double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity);

        public bool IsEmpty => Width < 0;
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; }
        public double Height { get; }
        public double Left => X;
        public double Top => Y;
        public double Right => X + Width;
        public double Bottom => Y + Height;

        public static bool operator ==(Rect a, Rect b) => a.X == b.X && a.Y == b.Y && a.Width == b.Width && a.Height == b.Height;
        public static bool operator !=(Rect a, Rect b) => !(a == b);
        public override bool Equals(object obj) => obj is Rect r && this == r;
        public override int GetHashCode() => X.GetHashCode() ^ Y.GetHashCode() ^ Width.GetHashCode() ^ Height.GetHashCode();
    }

    public static class MathUtil
    {
        public static double Clamp(double value, double min, double max) => Math.Max(min, Math.Min(max, value));
    }
}

namespace Infragistics.Portable.Input
{
    using System;

    public enum Key { None, Escape, Home, PageDown, PageUp, Left, Right, Up, Down }

    [Flags]
    public enum ModifierKeys { None = 0, Alt = 1, Control = 2, Shift = 4 }
}

namespace Infragistics.Portable.Components.UI
{
    public enum Visibility { Visible, Collapsed }

    // The surface a chart core draws on. The stand-in core does not draw, so a proxy only receives
    // its host's size.
    public class ComponentProxy
    {
        public void OnResize(int width, int height) { }
        public void OnRender() { }
    }
}

namespace Infragistics.Portable.Components.UI.Internal
{
    // LegendBase.cs names this namespace in a using alias; nothing in it is used.
    internal static class Placeholder { }
}

namespace Infragistics.Portable.Core
{
    // UltraPieChart.cs imports this namespace; nothing in it is used.
    internal static class Placeholder { }
}

namespace Infragistics.DataVisualization
{
    // RadialBase.cs and ScatterBase.cs import this namespace; nothing in it is used.
    internal static class Placeholder { }
}

namespace Infragistics.Portable.Runtime
{
    // A wrapper (WinForms) object that stands for a core object.
    public interface IWidgetExternalObject
    {
        object InternalObject { get; }
    }

    // A core object that knows the wrapper standing for it.
    internal interface IExternalObjectHolder
    {
        object ExternalObject { get; set; }
    }

    public static class WidgetUtilities
    {
        // The wrapper of a core object, or null when it has none.
        public static object ToExternalObject(object internalObject) => (internalObject as IExternalObjectHolder)?.ExternalObject;
    }
}

namespace Infragistics.Portable.Charts.VisualData
{
    public class ChartVisualData { }
    public class LegendVisualData { }
}
