using System;
using System.ComponentModel;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using System.Drawing.Design;
using Infragistics.Shared;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	///	HorizontalAnchoredCategorySeries is an abstract class that is the parent of all Series that
	///	are plotted on a range of Category values on the X axis, and a numeric
	///	range on the Y axis.
	/// </summary>
	public abstract class HorizontalAnchoredCategorySeries : AnchoredCategorySeries
	{
		Guid _xAxisId = Guid.Empty;
		Guid _yAxisId = Guid.Empty;
		CategoryAxisBase _xAxis;
		NumericYAxis _yAxis;

		internal HorizontalAnchoredCategorySeries(Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries impl) : base(impl)
		{
		}

		internal Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries Implementation { 
			get 
			{
				return (Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries)_implementation;
			} 
		}
		
		#region Public Interface

		#region XAxis

		/// <summary>
		/// Gets or sets the XAxis property value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_HorizontalAnchoredCategorySeries_P_XAxis")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(AxisConverter))]
		public CategoryAxisBase XAxis
		{
			// The wrapper is taken from the underlying axis on first read, so an axis set directly
			// on the implementation still shows up here.
			get
			{
				//if there's an underling axis and this.XAxis isn't set...
				if (this._xAxis == null && Implementation.XAxis != null)
				{
					//then grab it
					this._xAxis = Implementation.XAxis.ExternalObject as CategoryAxisBase;
				}
				
				return this._xAxis;
			}
			set
			{
				//set the xAxis...
				this._xAxis = value;
				
				// Clearing the axis also clears the stored Id, so a later FixupAxisReferences will
				// not bring the old axis back.
				if (this._xAxis == null)
				{
					//if null, set null.
					//other series will determine which axis to create up.
					Implementation.XAxis = null;
					//clear axis od
					this._xAxisId = Guid.Empty;
				}
				else
				{
					//otherwise set the underlying axis
					Implementation.XAxis = this._xAxis.Implementation;
				}
			}
		}
		/// <summary>
		/// Returns a value indicating whether the XAxis property should be serialized.
		/// </summary>
		protected bool ShouldSerializeXAxis()
		{
			return this.XAxis != null;
		}
		/// <summary>
		/// Resets the XAxis property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}
		#endregion //XAxis

		#region YAxis 

		/// <summary>
		/// Gets or sets the YAxis property value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_HorizontalAnchoredCategorySeries_P_YAxis")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(AxisConverter))]
		public NumericYAxis YAxis
		{
			get
			{
				//if there's an underling axis and this.YAxis isn't set...
				if (this._yAxis == null && Implementation.YAxis != null)
				{
					//then grab it
					this._yAxis = Implementation.YAxis.ExternalObject as NumericYAxis;
				}
				
				return this._yAxis;
			}
			set
			{
				//set the YAxis...
				this._yAxis = value;
				
				if (this._yAxis == null)
				{
					//if null, set null.
					//other series will determine which axis to create up.
					Implementation.YAxis = null;
					//clear axis od
					this._yAxisId = Guid.Empty;
				}
				else
				{
					//otherwise set the underlying axis
					Implementation.YAxis = this._yAxis.Implementation;
				}
			}
		}
		/// <summary>
		/// Returns a value indicating whether the YAxis property should be serialized.
		/// </summary>
		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}
		/// <summary>
		/// Resets the YAxis property value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}
		#endregion //YAxis

		#region XAxisId
		/// <summary>
		/// Gets or sets the XAxisId property value.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid XAxisId
		{
			// A linked axis takes precedence over the stored Id, so the Id written out always
			// matches the axis in use; the stored Id is returned only while no axis is linked.
			get
			{
				if (this.XAxis != null)
					return this.XAxis.Id;

				return this._xAxisId;
			}
			// This only records the Id for FixupAxisReferences to resolve later; it does not link
			// an axis by itself.
			set
			{
				this._xAxisId = value;
			}
		}
		/// <summary>
		/// Returns a value indicating whether the XAxisId property should be serialized.
		/// </summary>
		protected internal bool ShouldSerializeXAxisId()
		{
			return (object.Equals(this.XAxisId, Guid.Empty) == false);
		}
		#endregion //XAxisId

		#region YAxisId
		/// <summary>
		/// Gets or sets the YAxisId property value.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid YAxisId
		{
			get
			{
				if (this.YAxis != null)
					return this.YAxis.Id;

				return this._yAxisId;
			}
			set
			{
				this._yAxisId = value;
			}
		}
		/// <summary>
		/// Returns a value indicating whether the YAxisId property should be serialized.
		/// </summary>
		protected internal bool ShouldSerializeYAxisId()
		{
			return (object.Equals(this.YAxisId, Guid.Empty) == false);
		}
		#endregion //YAxisId

		#endregion //Public Interface
		
		#region Internal Methods

		/// <summary>
		/// X is resolved before Y, and each is done only when its own Id is set, so one axis can be
		/// restored while the other stays untouched.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis foundAxis = null;

			// Only axes whose Id is non-empty are looked up; an axis with no saved Id keeps
			// whatever reference it already holds.
			if (this.ShouldSerializeXAxisId())
			{
				// The current XAxis is passed along with the saved Id, and the result replaces
				// XAxis; a result that is not a CategoryAxisBase leaves XAxis null.
				foundAxis = Series.AxisFromId(axes, this.XAxisId, this.XAxis);

				this.XAxis = foundAxis as CategoryAxisBase;
			}

			if (this.ShouldSerializeYAxisId())
			{
				foundAxis = Series.AxisFromId(axes, this.YAxisId, this.YAxis);

				this.YAxis = foundAxis as NumericYAxis;
			}
		}

		/// <summary>
		/// The Id is read from result whenever setId is true, so result must not be null then. The
		/// axis may still come out null when its type does not match the property.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			// Any name other than "XAxis" or "YAxis" is ignored.
			if (propName == "XAxis")
			{
				this.XAxis = result as CategoryAxisBase;
				if (setId)
				    this.XAxisId = result.Id;
			}
			else if (propName == "YAxis")
			{
				this.YAxis = result as NumericYAxis;
				if (setId)
				    this.YAxisId = result.Id;
			}
		}
		private void ResetInternal()
		{
			this.ResetXAxis();
			this.ResetYAxis();
		}
		#endregion //Internal Methods

		#region Base class overrides

		#region Reset
		/// <summary>
		/// Resets the state of this instance.
		/// </summary>
		public override void Reset()
		{
			// Both axes are cleared before base.Reset runs.
			this.ResetInternal();

			base.Reset();
		}
		#endregion //Reset

		#endregion //Base class overrides
	}
}
