using System;
using System.ComponentModel;
using Infragistics.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Exposes base functionality that is shared by point-based scatter series.
    /// </summary>
    public abstract class ScatterBase : MarkerSeries
    {
        /// <summary>
        /// Cached wrapper for the linked X axis. It is filled lazily from the implementation axis
        /// in the XAxis getter.
        /// </summary>
        NumericXAxis _xAxis;
        NumericYAxis _yAxis;

        /// <summary>
        /// Axis identifiers used for saving and restoring links. A stored identifier is only
        /// visible through XAxisId while no axis object is linked. Clearing the axis resets it to
        /// Guid.Empty.
        /// </summary>
        Guid _xAxisId = Guid.Empty;
        Guid _yAxisId = Guid.Empty;

        /// <summary>
        /// The trend line brush is kept here rather than read back from the implementation, so the
        /// getter returns the same wrapper instance that was assigned.
        /// </summary>
        Brush _trendLineBrush;

        /// <summary>
        /// The constructor is internal, so only derived series in this assembly can supply the
        /// implementation object that the Implementation cast relies on.
        /// </summary>
        internal ScatterBase(Infragistics.Controls.Charts.ScatterBase impl) : base(impl)
        {
        }

        /// <summary>
        /// Returns the actual trend line brush of the series.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Brush ActualTrendLineBrush
        {
            get
            {
                // The implementation's brush is converted again on every read, so each call may
                // return a new wrapper.
                return Brush.FromBrush(this.Implementation.ActualTrendLineBrush);
            }
        }

        internal new Infragistics.Controls.Charts.ScatterBase Implementation
        {
            get
            {
                // This cast holds because the constructor only accepts the matching implementation
                // type. If _implementation is replaced with another type, the cast throws.
                return (Infragistics.Controls.Charts.ScatterBase)this._implementation;
            }
        }

        /// <summary>
        /// Returns or sets the maximum number of markers that can be shown at a time.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This prevents the series from becoming too crowded. Note that this is only a guideline, and the actual total number of markers displayed may
        /// sometimes exceed this value.
        /// </para>
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_ScatterBase_P_MaximumMarkers")]
        public int MaximumMarkers
        {
            get
            {
                return this.Implementation.MaximumMarkers;
            }
            set
            {
                this.Implementation.MaximumMarkers = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="MaximumMarkers"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeMaximumMarkers()
        {
            // This value must stay equal to the one ResetMaximumMarkers assigns. Otherwise a reset
            // property would still be serialized, or a changed one dropped.
            return this.MaximumMarkers != 400;
        }

        /// <summary>
        /// Resets the <see cref="MaximumMarkers"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMaximumMarkers()
        {
            // This is the default that ShouldSerializeMaximumMarkers compares against. Change both
            // together.
            this.MaximumMarkers = 400;

        }

        /// <summary>
        /// A Brush that is used to paint the trend line.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_ScatterBase_P_TrendLineBrush")]
        public Brush TrendLineBrush
        {
            get
            {
                return this._trendLineBrush;
            }
            set
            {
                // The brush is only pushed to the implementation when it differs from the stored
                // one. Assigning the same brush again causes no conversion.
                if (this._trendLineBrush != value)
                {
                    this._trendLineBrush = value;
                    // The implementation receives a converted copy. The wrapper, not the converted
                    // value, is what TrendLineBrush returns.
                    this.Implementation.TrendLineBrush = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Determines whether the <see cref="TrendLineBrush"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeTrendLineBrush()
        {
            // A null brush is treated as the default, which matches ResetTrendLineBrush.
            return (this.TrendLineBrush != null);
        }

        /// <summary>
        /// Resets the <see cref="TrendLineBrush"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineBrush()
        {
            this.TrendLineBrush = null;
        }

        /// <summary>
        /// The 'window size' of the trend line algorithm, only used when the trend line type is set to SimpleMovingAverage,
        /// Exponential, or Power.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_ScatterBase_P_TrendLinePeriod")]
        public int TrendLinePeriod
        {
            get
            {
                return this.Implementation.TrendLinePeriod;
            }
            set
            {
                this.Implementation.TrendLinePeriod = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="TrendLinePeriod"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeTrendLinePeriod()
        {
            // This value must match the one ResetTrendLinePeriod assigns.
            return this.TrendLinePeriod != 7;
        }

        /// <summary>
        /// Resets the <see cref="TrendLinePeriod"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLinePeriod()
        {
            this.TrendLinePeriod = 7;
        }

        /// <summary>
        /// The thickness of the trend line.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_ScatterBase_P_TrendLineThickness")]
        public double TrendLineThickness
        {
            get
            {
                return this.Implementation.TrendLineThickness;
            }
            set
            {
                this.Implementation.TrendLineThickness = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="TrendLineThickness"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeTrendLineThickness()
        {
            // This is an exact double comparison, so a value like 1.5000001 counts as changed and
            // is serialized. Keep 1.5 in sync with ResetTrendLineThickness.
            return !this.TrendLineThickness.Equals(1.5);
        }

        /// <summary>
        /// Resets the <see cref="TrendLineThickness"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineThickness()
        {
            this.TrendLineThickness = 1.5;
        }

        /// <summary>
        /// The type of trend line.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_ScatterBase_P_TrendLineType")]
        public TrendLineType TrendLineType
        {
            get
            {
                return this.Implementation.TrendLineType;
            }
            set
            {
                this.Implementation.TrendLineType = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="TrendLineType"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeTrendLineType()
        {
            // TrendLineType.None is the default, matching ResetTrendLineType.
            return !(this.TrendLineType == TrendLineType.None);
        }

        /// <summary>
        /// Resets the <see cref="TrendLineType"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineType()
        {
            this.TrendLineType = TrendLineType.None;
        }

        /// <summary>
        /// Indicates the order in which the trendline line is drawn with respect to other objects in the chart. The default value is 1001 and that makes the 
        /// trend line appear over most of the chart's content. Setting the TrendLineZIndex to something less than 1000 will put the trend line behind the
        /// series.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_ScatterBase_P_TrendLineZIndex")]
        public int TrendLineZIndex
        {
            get
            {
                return this.Implementation.TrendLineZIndex;
            }
            set
            {
                this.Implementation.TrendLineZIndex = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="TrendLineZIndex"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeTrendLineZIndex()
        {
            // This value must match the one ResetTrendLineZIndex assigns.
            return this.TrendLineZIndex != 1001;
        }

        /// <summary>
        /// Resets the <see cref="TrendLineZIndex"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineZIndex()
        {
            this.TrendLineZIndex = 1001;
        }

        
        /// <summary>
        /// A path applied to items in the ItemsSource to resolve the X values for points in the series. Note that
        /// binding this member path will override any of the X values that you bind to the XAxis in the Axis Binding collection editor.
        /// </summary>
        [LocalizedCategory("LC_Data")]
        [LocalizedDescription("LD_ScatterBase_P_XMemberPath")]
        public string XMemberPath
        {
            get
            {
                return this.Implementation.XMemberPath;
            }
            set
            {
                this.Implementation.XMemberPath = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="XMemberPath"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeXMemberPath()
        {
            // Only null counts as the default. An empty string is still serialized.
            return this.XMemberPath != null;
        }

        /// <summary>
        /// Resets the <see cref="XMemberPath"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetXMemberPath()
        {
            this.XMemberPath = null;
        }

        /// <summary>
        /// A path applied to items in the ItemsSource to resolve the Y values for points in the series. Note that
        /// binding this member path will override any of the Y values that are bound to the YAxis  in the Axis Binding collection editor.
        /// </summary>
        [LocalizedCategory("LC_Data")]
        [LocalizedDescription("LD_ScatterBase_P_YMemberPath")]
        public string YMemberPath
        {
            get
            {
                return this.Implementation.YMemberPath;
            }
            set
            {
                this.Implementation.YMemberPath = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="YMemberPath"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeYMemberPath()
        {
            // Only null counts as the default. An empty string is still serialized.
            return this.YMemberPath != null;
        }

        /// <summary>
        /// Resets the <see cref="YMemberPath"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetYMemberPath()
        {
            this.YMemberPath = null;
        }

        /// <summary>
        /// Gets or sets the XAxis for the series. This is available only if the axis is set up as an X axis prior to assigning it to the series. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter)),
        Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_ScatterBase_P_XAxis")]
        public NumericXAxis XAxis
        {
            get
            {
                // The wrapper is looked up only while the cache is empty and the implementation
                // has an axis. If ExternalObject is not a NumericXAxis, the cache stays null and
                // the lookup is retried on the next read.
                if (this._xAxis == null && this.Implementation.XAxis != null)
                {
                    this._xAxis = this.Implementation.XAxis.ExternalObject as NumericXAxis;
                }
                return this._xAxis;
            }
            set
            {
                // The cache is updated before the implementation, so a following read returns this
                // value without any lookup.
                this._xAxis = value;
                if (this._xAxis == null)
                {
                    this.Implementation.XAxis = null;
                    // Unlinking also drops the stored identifier, so a later FixupAxisReferences
                    // will not relink this axis.
                    this._xAxisId = Guid.Empty;
                }
                else
                {
                    // A non-null axis does not update _xAxisId. XAxisId reads the live axis Id
                    // instead.
                    this.Implementation.XAxis = this._xAxis.Implementation;
                }
            }
        }

        /// <summary>
        /// Determines whether the <see cref="XAxis"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeXAxis()
        {
            return this.XAxis != null;
        }

        /// <summary>
        /// Resets the <see cref="XAxis"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetXAxis()
        {
            this.XAxis = null;
        }

        /// <summary>
        /// Gets or sets the YAxis for the series. This is available only if the axis is set up as an Y axis prior to assigning it to the series. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter)),
        Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_ScatterBase_P_YAxis")]
        public NumericYAxis YAxis
        {
            get
            {
                // The wrapper is looked up only while the cache is empty and the implementation
                // has an axis. If ExternalObject is not a NumericYAxis, the cache stays null and
                // the lookup is retried on the next read.
                if (this._yAxis == null && this.Implementation.YAxis != null)
                {
                    this._yAxis = this.Implementation.YAxis.ExternalObject as NumericYAxis;
                }
                return this._yAxis;
            }
            set
            {
                this._yAxis = value;
                if (this._yAxis == null)
                {
                    this.Implementation.YAxis = null;
                    // Unlinking also drops the stored identifier, so a later FixupAxisReferences
                    // will not relink this axis.
                    this._yAxisId = Guid.Empty;
                }
                else
                {
                    // A non-null axis does not update _yAxisId. YAxisId reads the live axis Id
                    // instead.
                    this.Implementation.YAxis = this._yAxis.Implementation;
                }
            }
        }

        /// <summary>
        /// Determines whether the <see cref="YAxis"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeYAxis()
        {
            return this.YAxis != null;
        }

        /// <summary>
        /// Resets the <see cref="YAxis"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetYAxis()
        {
            this.YAxis = null;
        }

        /// <summary>
        /// Get or sets the Guid that is used as an internal key for serialization. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid XAxisId
        {
            get
            {
                // A linked axis always takes precedence over a stored identifier. A value set
                // through XAxisId only shows while no axis is linked.
                if (this.XAxis != null)
                {
                    return this.XAxis.Id;
                }
                return _xAxisId;
            }
            set
            {
                // This only stores the identifier. The axis itself is resolved later by
                // FixupAxisReferences.
                _xAxisId = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="XAxisId"/> property should be serialized during design-time. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        protected internal bool ShouldSerializeXAxisId()
        {
            // Guid.Empty means there is no link, so nothing is written and FixupAxisReferences
            // skips this axis.
            return !object.Equals(this.XAxisId, System.Guid.Empty);
        }

        /// <summary>
        /// Get or sets the Guid that is used as an internal key for serialization. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid YAxisId
        {
            get
            {
                // A linked axis always takes precedence over a stored identifier.
                if (this.YAxis != null)
                {
                    return this.YAxis.Id;
                }
                return _yAxisId;
            }
            set
            {
                // This only stores the identifier. The axis itself is resolved later by
                // FixupAxisReferences.
                _yAxisId = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="YAxisId"/> property should be serialized during design-time. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        protected internal bool ShouldSerializeYAxisId()
        {
            // Guid.Empty means there is no link, so nothing is written and FixupAxisReferences
            // skips this axis.
            return !object.Equals(this.YAxisId, System.Guid.Empty);
        }


        /// <summary>
        /// Relinks axes after loading, using the stored identifiers. An axis whose identifier is
        /// Guid.Empty is left untouched.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis mainAxis = null;
            if (this.ShouldSerializeXAxisId())
            {
                mainAxis = AxisFromId(axes, this.XAxisId, this.XAxis);
                // If the found axis is not a NumericXAxis, or none is found, the result is null.
                // That unlinks the axis and also clears its identifier.
                this.XAxis = mainAxis as NumericXAxis;
            }

            if (this.ShouldSerializeYAxisId())
            {
                // mainAxis is reused from the X step. It is always reassigned here before use.
                mainAxis = AxisFromId(axes, this.YAxisId, this.YAxis);
                // If the found axis is not a NumericYAxis, or none is found, the result is null.
                // That unlinks the axis and also clears its identifier.
                this.YAxis = mainAxis as NumericYAxis;
            }
        }
        /// <summary>
        /// Assigns an axis by property name. Names other than "XAxis" and "YAxis" are ignored.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "XAxis")
            {
                this.XAxis = result as NumericXAxis;
                if (setId)
                {
                    // With setId true, result must not be null, because result.Id is read here.
                    // The identifier is taken from result even when the cast above produced null.
                    this.XAxisId = result.Id;
                }
            }
            else if (propName == "YAxis")
            {
                this.YAxis = result as NumericYAxis;
                if (setId)
                {
                    // With setId true, result must not be null, because result.Id is read here.
                    this.YAxisId = result.Id;
                }
            }
        }

        /// <summary>
        /// Clearing the axes also resets both stored identifiers through the XAxis and YAxis
        /// setters.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetXAxis();
            this.ResetYAxis();
        }

        /// <summary>
        /// Sets all properties on the <see cref="ScatterBase"/> to their default values. This method supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary> 
        public override void Reset()
        {
            this.ResetMaximumMarkers();
            this.ResetTrendLineBrush();
            this.ResetTrendLinePeriod();
            this.ResetTrendLineThickness();
            this.ResetTrendLineType();
            this.ResetTrendLineZIndex();
            this.ResetXMemberPath();
            this.ResetYMemberPath();
            // The axes are cleared before base.Reset runs.
            this.ResetInternal();
            base.Reset();
        }
    }
}
