using System;
using System.ComponentModel;
using Infragistics.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Exposes base members shared by pie and doughnut series type.
    /// </summary>
    public abstract class RadialBase : MarkerSeries
    {
        /// <summary>
        /// Cached wrappers for the linked axes. They are filled lazily in the AngleAxis and
        /// ValueAxis getters.
        /// </summary>
        CategoryAngleAxis _angleAxis;
        NumericRadiusAxis _valueAxis;
        /// <summary>
        /// Stored identifiers are only visible through the Id properties while no axis object is
        /// linked. Clearing an axis resets its identifier to Guid.Empty.
        /// </summary>
        Guid _angleAxisId = Guid.Empty;
        Guid _valueAxisId = Guid.Empty;

        internal RadialBase(Infragistics.Controls.Charts.RadialBase impl) : base(impl)
        {
        }

        /// <summary>
        /// When set to true, the segments of the series will be clipped to the axis bounds.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_RadialBase_P_ClipSeriesToBounds")]
        public bool ClipSeriesToBounds
        {
            get
            {
                return this.Implementation.ClipSeriesToBounds;
            }
            set
            {
                this.Implementation.ClipSeriesToBounds = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="ClipSeriesToBounds"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeClipSeriesToBounds()
        {
            // false is the default, so only true is serialized. This matches
            // ResetClipSeriesToBounds.
            return this.ClipSeriesToBounds;
        }

        /// <summary>
        /// Resets the <see cref="ClipSeriesToBounds"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetClipSeriesToBounds()
        {
            this.ClipSeriesToBounds = false;
        }

        internal new Infragistics.Controls.Charts.RadialBase Implementation
        {
            get
            {
                // This cast holds because the constructor only accepts the matching implementation
                // type.
                return (Infragistics.Controls.Charts.RadialBase)this._implementation;
            }
        }

        /// <summary>
        /// Returns the angle in radians for the passed in data position in world coordinates.
        /// </summary>
        public double GetAngleFromWorld(Point world)
        {
            return this.Implementation.GetAngleFromWorld(Infragistics.Win.DataVisualization.DVAPIConverters.ConvertPoint(world));
        }

        /// <summary>
        /// Returns the width of each category for the current viewport in degrees.
        /// </summary>
        public double GetCategoryWidth()
        {
            return this.Implementation.GetCategoryWidth();
        }

        /// <summary>
        /// Returns the interpolated item index for the passed in world position.
        /// </summary>
        public double GetExactItemIndex(Point world)
        {
            return this.Implementation.GetExactItemIndex(Infragistics.Win.DataVisualization.DVAPIConverters.ConvertPoint(world));
        }

        /// <summary>
        /// Returns the offset value from the first category in degrees.
        /// </summary>
        public double GetOffsetValue()
        {
            return this.Implementation.GetOffsetValue();
        }

        /// <summary>
        /// Gets or sets the angle axis for the series. This is available only if the axis is set up as an angle axis prior to assigning it to the series. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter)),
        Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_RadialBase_P_AngleAxis")]
        public CategoryAngleAxis AngleAxis
        {
            get
            {
                // The wrapper is looked up only while the cache is empty. If ExternalObject is not
                // a CategoryAngleAxis, the cache stays null and the lookup is retried on the next
                // read.
                if (this._angleAxis == null && this.Implementation.AngleAxis != null)
                {
                    this._angleAxis = this.Implementation.AngleAxis.ExternalObject as CategoryAngleAxis;
                }
                return this._angleAxis;
            }
            set
            {
                this._angleAxis = value;
                if (this._angleAxis == null)
                {
                    this.Implementation.AngleAxis = null;
                    // Unlinking also drops the stored identifier, so FixupAxisReferences will not
                    // relink this axis.
                    this._angleAxisId = Guid.Empty;
                }
                else
                {
                    // _angleAxisId is not updated here. AngleAxisId reads the live axis Id while
                    // an axis is linked.
                    this.Implementation.AngleAxis = this._angleAxis.Implementation;
                }
            }
        }

        /// <summary>
        /// Determines whether the <see cref="AngleAxis"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeAngleAxis()
        {
            return this.AngleAxis != null;
        }

        /// <summary>
        /// Resets the <see cref="AngleAxis"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAngleAxis()
        {
            this.AngleAxis = null;
        }

        /// <summary>
        /// Gets or sets the value axis for the series. This is available only if the axis is set up as a value axis prior to assigning it to the series. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter)),
        Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_RadialBase_P_ValueAxis")]
        public NumericRadiusAxis ValueAxis
        {
            get
            {
                // The wrapper is looked up only while the cache is empty. If ExternalObject is not
                // a NumericRadiusAxis, the cache stays null and the lookup is retried on the next
                // read.
                if (this._valueAxis == null && this.Implementation.ValueAxis != null)
                {
                    this._valueAxis = this.Implementation.ValueAxis.ExternalObject as NumericRadiusAxis;
                }
                return this._valueAxis;
            }
            set
            {
                this._valueAxis = value;
                if (this._valueAxis == null)
                {
                    this.Implementation.ValueAxis = null;
                    // Unlinking also drops the stored identifier, so FixupAxisReferences will not
                    // relink this axis.
                    this._valueAxisId = Guid.Empty;
                }
                else
                {
                    // _valueAxisId is not updated here. ValueAxisId reads the live axis Id while
                    // an axis is linked.
                    this.Implementation.ValueAxis = this._valueAxis.Implementation;
                }
            }
        }

        /// <summary>
        /// Determines whether the <see cref="ValueAxis"/> property should be serialized during design-time.
        /// </summary>
        protected bool ShouldSerializeValueAxis()
        {
            return this.ValueAxis != null;
        }

        /// <summary>
        /// Resets the <see cref="ValueAxis"/> property to it's default value. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueAxis()
        {
            this.ValueAxis = null;
        }

        /// <summary>
        /// Get or sets the Guid that is used as an internal key for serialization. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid AngleAxisId
        {
            get
            {
                // A linked axis always takes precedence over a stored identifier.
                if (this.AngleAxis != null)
                {
                    return this.AngleAxis.Id;
                }
                return _angleAxisId;
            }
            set
            {
                _angleAxisId = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="AngleAxisId"/> property should be serialized during design-time. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        protected internal bool ShouldSerializeAngleAxisId()
        {
            // Guid.Empty means there is no link, so nothing is written and FixupAxisReferences
            // skips this axis.
            return !object.Equals(this.AngleAxisId, System.Guid.Empty);
        }

        /// <summary>
        /// Get or sets the Guid that is used as an internal key for serialization. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid ValueAxisId
        {
            get
            {
                // A linked axis always takes precedence over a stored identifier.
                if (this.ValueAxis != null)
                {
                    return this.ValueAxis.Id;
                }
                return _valueAxisId;
            }
            set
            {
                _valueAxisId = value;
            }
        }

        /// <summary>
        /// Determines whether the <see cref="ValueAxisId"/> property should be serialized during design-time. This member supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary>
        protected internal bool ShouldSerializeValueAxisId()
        {
            // Guid.Empty means there is no link, so nothing is written and FixupAxisReferences
            // skips this axis.
            return !object.Equals(this.ValueAxisId, System.Guid.Empty);
        }


        /// <summary>
        /// Relinks axes after loading, using the stored identifiers. An axis whose identifier is
        /// Guid.Empty is left untouched.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis mainAxis = null;
            if (this.ShouldSerializeAngleAxisId())
            {
                mainAxis = AxisFromId(axes, this.AngleAxisId, this.AngleAxis);
                // If the result is not a CategoryAngleAxis, the axis becomes null and its
                // identifier is cleared.
                this.AngleAxis = mainAxis as CategoryAngleAxis;
            }

            if (this.ShouldSerializeValueAxisId())
            {
                mainAxis = AxisFromId(axes, this.ValueAxisId, this.ValueAxis);
                // If the result is not a NumericRadiusAxis, the axis becomes null and its
                // identifier is cleared.
                this.ValueAxis = mainAxis as NumericRadiusAxis;
            }
        }
        /// <summary>
        /// Names other than "AngleAxis" and "ValueAxis" are ignored.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "AngleAxis")
            {
                this.AngleAxis = result as CategoryAngleAxis;
                if (setId)
                {
                    // With setId true, result must not be null, because result.Id is read here.
                    this.AngleAxisId = result.Id;
                }
            }
            else if (propName == "ValueAxis")
            {
                this.ValueAxis = result as NumericRadiusAxis;
                if (setId)
                {
                    // With setId true, result must not be null, because result.Id is read here.
                    this.ValueAxisId = result.Id;
                }
            }
        }

        private void ResetInternal()
        {
            this.ResetAngleAxis();
            this.ResetValueAxis();
        }

        /// <summary>
        /// Sets all properties on the <see cref="RadialBase"/> to their default values. This method supports the Infragistics infrastructure and is not intended
        /// to be used directly from your code.
        /// </summary> 
        public override void Reset()
        {
            this.ResetClipSeriesToBounds();
            // The axes and their identifiers are cleared before base.Reset runs.
            this.ResetInternal();
            base.Reset();
        }
    }
}
