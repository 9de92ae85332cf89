// Stand-in for the Infragistics.Win.DataVisualization axes (not served by any registry): Axis and
// AxesCollection, the axis types that 002's series name, and NumericYAxis and CategoryDateTimeXAxis
// as 001's graph tab sets them. Each wraps a core axis and keeps the settings it is given.
namespace Infragistics.Win.DataVisualization
{
    using System;
    using System.Collections.ObjectModel;
    using Infragistics.Portable.Components.UI;
    using Core = Infragistics.Controls.Charts;

    // The chart's axes, in the order they were added.
    public class AxesCollection : ObservableCollection<Axis>
    {
        // The core lays out no axes, so the list is kept here only.
        internal AxesCollection(Core.AxisCollection target) { }
    }

    public abstract class Axis
    {
        internal Axis(Core.Axis impl)
        {
            Implementation = impl;
            impl.ExternalObject = this;
        }

        internal Core.Axis Implementation { get; }
        // Series refer to their axes by this id in designer code.
        public Guid Id { get; set; } = Guid.NewGuid();

        public string Name { get; set; }
        public string Title { get; set; }
        public string Label { get; set; }
        public bool LabelsVisible { get; set; } = true;
        public bool IsDisabled { get; set; }
        public Visibility Visibility { get; set; }
        public Axis CrossingAxis { get; set; }
        public Brush MajorStroke { get; set; }
        public Brush MinorStroke { get; set; }
        public double MajorStrokeThickness { get; set; } = 1.0;
        public double MinorStrokeThickness { get; set; } = 1.0;

        internal void OnEndInit() { }
    }

    public abstract class CategoryAxisBase : Axis
    {
        internal CategoryAxisBase(Core.CategoryAxisBase impl) : base(impl) { }

        internal new Core.CategoryAxisBase Implementation => (Core.CategoryAxisBase)base.Implementation;
        public object DataSource { get; set; }

        public void ResetDataSource() { DataSource = null; }
    }

    public class CategoryDateTimeXAxis : CategoryAxisBase
    {
        public CategoryDateTimeXAxis() : base(new Core.CategoryDateTimeXAxis()) { }

        public string DateTimeMemberPath { get; set; }
        public TimeSpan Interval { get; set; }
        public DateTime MinimumValue { get; set; }
        public DateTime MaximumValue { get; set; }
    }

    public class CategoryAngleAxis : CategoryAxisBase
    {
        public CategoryAngleAxis() : base(new Core.CategoryAngleAxis()) { }

        internal new Core.CategoryAngleAxis Implementation => (Core.CategoryAngleAxis)base.Implementation;
    }

    public abstract class NumericAxisBase : Axis
    {
        internal NumericAxisBase(Core.Axis impl) : base(impl) { }

        // NaN: taken from the data.
        public double MinimumValue { get; set; } = double.NaN;
        public double MaximumValue { get; set; } = double.NaN;
    }

    public class NumericXAxis : NumericAxisBase
    {
        public NumericXAxis() : base(new Core.NumericXAxis()) { }

        internal new Core.NumericXAxis Implementation => (Core.NumericXAxis)base.Implementation;
    }

    public class NumericYAxis : NumericAxisBase
    {
        public NumericYAxis() : base(new Core.NumericYAxis()) { }

        internal new Core.NumericYAxis Implementation => (Core.NumericYAxis)base.Implementation;
    }

    public class NumericRadiusAxis : NumericAxisBase
    {
        public NumericRadiusAxis() : base(new Core.NumericRadiusAxis()) { }

        internal new Core.NumericRadiusAxis Implementation => (Core.NumericRadiusAxis)base.Implementation;
    }
}
