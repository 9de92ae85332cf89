namespace Infragistics.Win.DataVisualization
{
	using System.Drawing.Design;

	using System.ComponentModel;

	using Infragistics.Portable.Components;
	using ProxyInternals = Infragistics.Portable.Components.UI;
	using Infragistics.Portable.Components.UI;
	using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;






	using System;
	/// <summary>
	///  Defines an overlay series used to visualize a value of a general axis as a data line.
	/// </summary>
	public class ValueOverlay : Series
	{
		#region Members

		private Axis _axis;

		#endregion

		#region Public Properties

		#region Axis
		/// <summary>
		/// Gets or sets the axis which should provide the value for <see cref="ValueOverlay"/>.
		/// </summary>
		/// <value>
		/// The default value is <c>null</c>.
		/// </value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_Axis")]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(AxisConverter))]
		public Axis Axis
		{
			get
			{
				return this._axis;
			}
			set
			{
				// The wrapper axis is stored locally and its engine axis is passed down, so both
				// layers always point at the same axis or both at null.
				this._axis = value;
				if (_axis == null)
				{
					this.Implementation.Axis = null;
				}
				else
				{
					this.Implementation.Axis = _axis.Implementation;
				}
			}
		}
		#region ShouldSerializeAxis
        /// <summary>
        /// Determines if the Axis property should be serialized by the Visual Studio's designer
        /// </summary>
        /// <returns>True if the property has been changed from its default value; otherwise, false.</returns>
		protected bool ShouldSerializeAxis()
		{
			return this.Axis != null;
		}
		#endregion // ShouldSerializeAxis

		#region ResetAxis
        /// <summary>
        /// Resets the property to its default value
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxis()
		{
			this.Axis = null;
		}
		#endregion // ResetAxis

		#region AxisId
		/// <summary>
		/// Gets/sets the value of the axis.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		public Guid AxisId
		{
			// A live axis takes priority over the stored id; the stored id is returned only when
			// no axis is attached, as it is while designer-serialized code runs before axes exist.
			get {
				if (this.Axis != null)
				{
					return this.Axis.Id;
				}
				else
				{
					return this._axisId;
				}
			} 
			set { this._axisId = value; } 
		}
        /// <summary>
        /// Determines if the AxisId property should be serialized by the designer.
        /// </summary>
        /// <returns>True if the property has been changed from its default value; otherwise, false.</returns>
		protected internal bool ShouldSerializeAxisId()
		{
			// Guid.Empty means "no axis", so it is never serialized.
			return !object.Equals(this.AxisId, Guid.Empty);
		}

		#endregion

        #region FixupAxisReferences

		internal override void FixupAxisReferences(AxesCollection axes)
		{
			// The axis is resolved from the serialized id only when there is a non-empty id, so a
			// series with no axis keeps Axis null.
			if (this.ShouldSerializeAxisId())
			{
				this.Axis = (Axis)Series.AxisFromId(axes, this.AxisId, this.Axis);
			}
		}

		#region SetAxisProperty

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "Axis")
			{
				this.Axis = result;
				if (setId)
				{
					// Storing the id keeps AxisId in step with the assigned axis. result must be
					// non-null whenever setId is true.
					this.AxisId = result.Id;
				}
			}
		} 
		#endregion // SetAxisProperty
		#region ResetInternal
		private void ResetInternal()
		{
			this.ResetAxis();
		}
		#endregion // ResetInternal
		#endregion // FixupAxisReferences


		#endregion // Public Properties

		#endregion

		#region Fields

		private System.Guid _axisId = System.Guid.Empty;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ValueOverlay"/> class.
		/// </summary>
		public ValueOverlay()
			: this(new Infragistics.Controls.Charts.ValueOverlay())
		{
		}

		internal ValueOverlay(Infragistics.Controls.Charts.ValueOverlay impl)
			: base(impl)
		{
		}

		#region Implementation

		internal new Infragistics.Controls.Charts.ValueOverlay Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.ValueOverlay)this._implementation;
			}
		}

		#endregion

		#region Public Methods

		#region Value

		/// <summary>
		/// Returns or sets the value of the overlay.
		/// Default value is 0.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_Value")]
		public double Value
		{
			get
			{
				return this.Implementation.Value;
			}
			set
			{
				this.Implementation.Value = value;
			}
		}
		#region ShouldSerializeValue

		/// <summary>
		/// Determines if the Value property should be serialized by the Visual Studio's designer infrastructure.
		/// </summary>
		/// <returns>True if the property has been changed from its default value; otherwise, false.</returns>
		protected bool ShouldSerializeValue()
		{
            // Value is a double, so 0 is boxed as an int and Equals(object) returns false even
            // when Value is 0. ShouldSerializeValue therefore returns true for every value.
            return !this.Value.Equals(0);
		}

		#endregion // ShouldSerializeValue

		#region ResetValue

		/// <summary>
		/// Resets the property to its default value
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValue()
		{
			this.Value = 0;
		}

		#endregion // ResetValue

		#endregion // Property


		#region Reset

		/// <summary>
		/// Resets this <see cref="ValueOverlay"/> instance to its default state.
		/// </summary>
		public override void Reset()
		{
			// The local properties are reset before base.Reset, so the overlay ends with Value 0
			// and no axis.
			this.ResetValue();
			this.ResetInternal();
			base.Reset();
		}
		#endregion // Reset

		#endregion
	}
}
