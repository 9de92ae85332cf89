namespace Infragistics.Win.DataVisualization
{
    using System;
using System.Linq;
using System.ComponentModel;



using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components;
using ProxyInternals = Infragistics.Portable.Components.UI.Internal;
using Infragistics.Portable.Components.UI;




	/// <summary>
	/// Represents the base class for the legend controls, which display the legend items of the series of a chart.
	/// </summary>
	/// <seealso cref="UltraLegend"/>
	/// <seealso cref="UltraScaleLegend"/>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ToolboxItem(false)]
    public abstract class LegendBase : System.Windows.Forms.Panel, Infragistics.Controls.Charts.IChartLegend, Infragistics.Portable.Runtime.IWidgetExternalObject
    {
		#region Members

        /// <summary>
        /// Engine legend that this panel wraps. It is set once in the constructor, and the engine
        /// holds a reference back to this panel.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.LegendBase _implementation;

		#endregion // Members
		#region Overrides
		/// <summary>
		/// Returns or sets whether the control resize to fit its contents. Default value is <c>true</c> for <see cref="UltraLegend"/>.
		/// </summary>
        [DefaultValue(true)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

		/// <summary>
		/// Makes the initialization of the control layout. Actually, this is a part from the constructor.
		/// Sets the value of the <see cref="AutoSize"/> property to true.
		/// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            // Runs after base.InitLayout so the legend defaults to auto-sizing; subclasses
            // override InitLayout to choose their own default.
            this.AutoSize = true;
        }

        /// <summary>
        /// Dispose the resources.
        /// </summary>
        /// <param name="disposing">If true, all references will be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The odd logic in Panel dispose sometimes causes render errors to result because it disposes a control while it it still on the stack
                // so we call our dispose before calling the base class.
                this.Controls.Clear();
            }

		    // call the base dispose method								   
            base.Dispose(disposing);
        }
		#endregion //Overrides
		#region Methods
        #region Protected Methods

        /// <summary>
        /// Invalidates the control and raises the <see cref="E:System.Windows.Forms.Control.BackgroundImageLayoutChanged"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnBackgroundImageLayoutChanged(EventArgs e)
        {
            // Invalidating with true also repaints child controls, so every hosted item picks up
            // the new background layout before the event is raised.
            this.Invalidate(true);
            base.OnBackgroundImageLayoutChanged(e);
        }

        #endregion
        #region Internal Methods

        internal LegendBase( Infragistics.Controls.Charts.LegendBase impl )
        {
            this._implementation = impl;
            // The back-reference lets engine objects be mapped to this wrapper, for example
            // through WidgetUtilities.ToExternalObject.
            this._implementation.ExternalObject = this;
        }
        #endregion //Internal Methods

		#endregion //Methods
		#region Properties

		#region Public Properties

		#region ChartOwner

		/// <summary>
		/// Gets or sets the control for which the legend is managed.
		/// </summary>
		/// <value>
		/// The default value is <c>null</c>.
		/// </value>
		/// <remarks>
		/// <para class="body">
		/// An object of the <see cref="ChartOwner"/> type is responsible for providing the series that are generating the legend items.
		/// In addition to this, the values of the hosted legend items are updated when the hosted control is clicked. Typically the <see cref="ChartOwner"/>
		/// is an <b>XamDataChart</b> or a <b>UltraDataChart</b>.
		/// </para> 
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Controls.Charts.ILegendOwner ChartOwner
		{
			get
			{
				return Implementation.ChartOwner;
			}
			set
			{
				Implementation.ChartOwner = value;
			}
		}

		/// <summary>
		/// Determines whether the ChartOwner property should be serialized by the Visual Studio's designer.
		/// </summary>
		/// <returns>true if the property has been changed from its default value; otherwise, false.</returns>
		protected bool ShouldSerializeChartOwner()
		{
			// Only a non-null owner is written by the designer; null is the default.
			return this.ChartOwner != null;
		}

		/// <summary>
		/// Resets the ChartOwner property to its default value
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetChartOwner()
		{
			this.ChartOwner = null;
		}


		#endregion // ChartOwner

		#region Implementation

		internal Infragistics.Controls.Charts.LegendBase Implementation
		{
			get
			{
				return this._implementation;
			}
		}

		#endregion //Implementation

		#region IsItemwise
		/// <summary>
		/// Gets a value indicating whether the legend corresponds to the mode associated with setting <see cref="LegendBase.SeriesOwner"/>.
		/// </summary>
		/// <value>
		/// The default value is <c>false</c>.
		/// </value>
		/// <remarks>
		/// <para class="body">
		/// Based on how series are given to a <see cref="LegendBase"/> instance, the <see cref="IsItemwise"/> parameter is set to <c>true</c> or false <c>false</c>,
		/// resulting in each series representing an item, when applicable.
		/// </para>
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsItemwise
		{
			get
			{
				return Implementation.IsItemwise;
			}
		}
		#endregion // IsItemwise

		#region IsScale

		/// <summary>
		/// Gets a value indicating whether the legend corresponds to the mode associated with setting <see cref="LegendBase.ChartOwner"/>.
		/// </summary>
		/// <value>
		/// The default value is <c>true</c>.
		/// </value>
		/// <remarks>
		/// <para class="body">
		/// Based on how series are given to a <see cref="LegendBase"/> instance, the <see cref="IsScale"/> parameter is set to <c>true</c> or false <c>false</c>,
		/// resulting in each entry representing a "step" in a color scale or the value of a range, when applicable.
		/// </para>
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsScale
		{
			get
			{
				return Implementation.IsScale;
			}
		}
		#endregion // IsScale

		#region InternalObject

		object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
		{
			get
			{
				return Implementation;
			}
		}

		#endregion // InternalObject

		#region SeriesOwner

		/// <summary>
		/// Gets or sets the legend of a chart-independent (i.e. not associated with any chart) control for which the legend is managed.
		/// </summary>
		/// <value>
		/// The default value is <c>null</c>.
		/// </value>
		/// <remarks>
		/// <para class="body">
		/// This is a setting which is meant to be used to create a legend which is not associated with any chart (i.e. <see cref="LegendBase.ChartOwner"/> is <c>null</c>). 
		/// <see cref="SeriesOwner"/> determines what series this chart-independent legend would enumerate in order to create the
		/// corresponding legend items.<br />
		/// <see cref="SeriesOwner"/> should expose observable <see cref="Infragistics.Controls.Charts.ILegendSeries"/> items list: that is the list of items must provide a 
		/// <c>CollectionChanged</c> event and the item type must provide a <c>PropertyChanged</c> event. This will allow the legend items to be kept in sync with the exposed items.
		/// </para>
		/// </remarks>

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Controls.Charts.ILegendOwner SeriesOwner
		{
			get
			{
				return this._implementation.SeriesOwner;
			}
			set
			{
				this._implementation.SeriesOwner = value;
			}
		}

		/// <summary>
		/// Determines whether the SeriesOwner property should be serialized by the Visual Studio's designer.
		/// </summary>
		/// <returns>true if the property has been changed from its default value; otherwise, false.</returns>
		protected bool ShouldSerializeSeriesOwner()
		{
			// Only a non-null owner is written by the designer; null is the default.
			return SeriesOwner != null;
		}

		/// <summary>
		/// Resets the SeriesOwner property to its default value
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSeriesOwner()
		{
			this.SeriesOwner = null;
		}


		#endregion //SeriesOwner

		#endregion //Public Properties


		#endregion //Properties

		#region IChartLegend Members

		/// <summary>
		/// Clears all legend items added for a specific host. This might be useful when updating a specific host provider without clearing all the items from the legend.
		/// </summary>
		/// <param name="itemsHost">The host provider of the legend items for which to clear.</param>
		public void ClearLegendItemsForSeries(Infragistics.Controls.Charts.ILegendSeries itemsHost)
		{
			this.Implementation.ClearLegendItemsForSeries(itemsHost);
		}

		/// <summary>
		/// Exports the visual data of the legend.
		/// </summary>
		public Infragistics.Portable.Charts.VisualData.LegendVisualData ExportVisualData()
		{
			return this.Implementation.ExportVisualData();
		}

		#endregion //IChartLegend Members

		#region IChartLegend Members

		void Infragistics.Controls.Charts.IChartLegend.AddChildInOrder(object legendItem, Infragistics.Controls.Charts.ILegendSeries series)
		{
			((Infragistics.Controls.Charts.IChartLegend)this.Implementation).AddChildInOrder(legendItem, series);
		}

		bool Infragistics.Controls.Charts.IChartLegend.ContainsChild(object child)
		{
			return ((Infragistics.Controls.Charts.IChartLegend)this.Implementation).ContainsChild(child);
		}

		void Infragistics.Controls.Charts.IChartLegend.RemoveChild(object child)
		{
			((Infragistics.Controls.Charts.IChartLegend)this.Implementation).RemoveChild(child);
		}

		#endregion //IChartLegend Members

        #region Reset

        /// <summary>
        /// Resets all properties
        /// </summary>
        public virtual void Reset()
        {
            // Both owner modes are cleared, so after Reset the legend is attached to neither a
            // chart nor a series source.
            this.ResetChartOwner();
            this.ResetSeriesOwner();
        }

        #endregion //Reset

		#region MEMBER EVENTS

		#region LegendItemMouseEnter
		
		private void OnLegendItemMouseEnter(object sender, Infragistics.Controls.Charts.LegendMouseEventArgs e)
		{
			// Turns the engine event args into their wrapper type so subscribers get the
			// WinForms-facing object.
			OnLegendItemMouseEnter((DataChartLegendMouseEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Occurs when a mouse pointer is moved into a corresponding canvas area associated with a legend item rendered by the legend.
		/// </summary> 
		[LocalizedDescription("LD_LegendBase_E_LegendItemMouseEnter")]
		public event DataChartLegendMouseEventHandler LegendItemMouseEnter
		{
			add
			{
				// The engine event is subscribed only when the first handler is added and
				// unsubscribed when the last one is removed, so the engine never calls back into a
				// legend nobody listens to. The same pattern is used for every event below.
				DataChartLegendMouseEventHandler oldEvent = _legendItemMouseEnter;

				this._legendItemMouseEnter += value;

				if ( _legendItemMouseEnter != null && oldEvent == null )
				{
					// A new delegate to the same method is equal to the earlier one, so the
					// matching -= in remove detaches it.
					Implementation.LegendItemMouseEnter += new Infragistics.Controls.Charts.LegendMouseEventHandler( OnLegendItemMouseEnter );
				}
			}
			remove
			{
				DataChartLegendMouseEventHandler oldEvent = _legendItemMouseEnter;

				this._legendItemMouseEnter -= value;

				if ( _legendItemMouseEnter == null && oldEvent != null )
				{
					Implementation.LegendItemMouseEnter -= new Infragistics.Controls.Charts.LegendMouseEventHandler( OnLegendItemMouseEnter );
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="LegendItemMouseEnter"/> event.
		/// </summary>
		/// <param name="e">An instance of the <see cref="DataChartLegendMouseEventArgs"/> class that provides data for the event.</param> 
		protected virtual void OnLegendItemMouseEnter( DataChartLegendMouseEventArgs e )
		{
			if ( _legendItemMouseEnter != null )
			{
				_legendItemMouseEnter( this, e );
			}
		}

		private DataChartLegendMouseEventHandler _legendItemMouseEnter;

		#endregion //LegendItemMouseEnter

		#region LegendItemMouseLeave

		private void OnLegendItemMouseLeave(object sender, Infragistics.Controls.Charts.LegendMouseEventArgs e)
		{
			// Turns the engine event args into their wrapper type before raising the public event.
			OnLegendItemMouseLeave((DataChartLegendMouseEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Occurs when a mouse pointer is moved away from a corresponding canvas area associated with a legend item rendered by the legend.
		/// </summary> 
		[LocalizedDescription("LD_LegendBase_E_LegendItemMouseLeave")]
		public event DataChartLegendMouseEventHandler LegendItemMouseLeave
		{
			add
			{
				DataChartLegendMouseEventHandler oldEvent = _legendItemMouseLeave;

				this._legendItemMouseLeave += value;

				if ( _legendItemMouseLeave != null && oldEvent == null )
				{
					Implementation.LegendItemMouseLeave += new Infragistics.Controls.Charts.LegendMouseEventHandler( OnLegendItemMouseLeave );
				}
			}
			remove
			{
				DataChartLegendMouseEventHandler oldEvent = _legendItemMouseLeave;

				this._legendItemMouseLeave -= value;

				if ( _legendItemMouseLeave == null && oldEvent != null )
				{
					Implementation.LegendItemMouseLeave -= new Infragistics.Controls.Charts.LegendMouseEventHandler( OnLegendItemMouseLeave );
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="LegendItemMouseLeave"/> event.
		/// </summary>
		/// <param name="e">An instance of the <see cref="DataChartLegendMouseEventArgs"/> class that provides data for the event.</param> 
		protected virtual void OnLegendItemMouseLeave( DataChartLegendMouseEventArgs e )
		{
			if ( _legendItemMouseLeave != null )
			{
				_legendItemMouseLeave( this, e );
			}
		}

		private DataChartLegendMouseEventHandler _legendItemMouseLeave;

		#endregion //LegendItemMouseLeave

		#region LegendItemMouseLeftButtonDown
		
		private void OnLegendItemMouseLeftButtonDown(object sender, Infragistics.Controls.Charts.LegendMouseButtonEventArgs e)
		{
			// Turns the engine button event args into their wrapper type before raising the public
			// event.
			OnLegendItemMouseLeftButtonDown((DataChartLegendMouseButtonEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Occurs when a left mouse button is pressed over a corresponding canvas area associated with a legend item rendered by the legend.
		/// </summary> 
		[LocalizedDescription("LD_LegendBase_E_LegendItemMouseLeftButtonDown")]
		public event DataChartLegendMouseButtonEventHandler LegendItemMouseLeftButtonDown
		{
			add
			{
				DataChartLegendMouseButtonEventHandler oldEvent = _legendItemMouseLeftButtonDown;

				this._legendItemMouseLeftButtonDown += value;

				if ( _legendItemMouseLeftButtonDown != null && oldEvent == null )
				{
					Implementation.LegendItemMouseLeftButtonDown += new Infragistics.Controls.Charts.LegendMouseButtonEventHandler( OnLegendItemMouseLeftButtonDown );
				}
			}
			remove
			{
				DataChartLegendMouseButtonEventHandler oldEvent = _legendItemMouseLeftButtonDown;

				this._legendItemMouseLeftButtonDown -= value;

				if ( _legendItemMouseLeftButtonDown == null && oldEvent != null )
				{
					Implementation.LegendItemMouseLeftButtonDown -= new Infragistics.Controls.Charts.LegendMouseButtonEventHandler( OnLegendItemMouseLeftButtonDown );
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="LegendItemMouseLeftButtonDown"/> event.
		/// </summary>
		/// <param name="e">An instance of the <see cref="DataChartLegendMouseButtonEventArgs"/> class that provides data for the event.</param> 
		protected virtual void OnLegendItemMouseLeftButtonDown( DataChartLegendMouseButtonEventArgs e )
		{
			if ( _legendItemMouseLeftButtonDown != null )
			{
				_legendItemMouseLeftButtonDown( this, e );
			}
		}

		private DataChartLegendMouseButtonEventHandler _legendItemMouseLeftButtonDown;

		#endregion //LegendItemMouseLeftButtonDown

		#region LegendItemMouseLeftButtonUp

		private void OnLegendItemMouseLeftButtonUp(object sender, Infragistics.Controls.Charts.LegendMouseButtonEventArgs e)
		{
			// Turns the engine button event args into their wrapper type before raising the public
			// event.
			OnLegendItemMouseLeftButtonUp((DataChartLegendMouseButtonEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Occurs when a left mouse button is released over a corresponding canvas area associated with a legend item rendered by the legend.
		/// </summary> 
		[LocalizedDescription("LD_LegendBase_E_LegendItemMouseLeftButtonUp")]
		public event DataChartLegendMouseButtonEventHandler LegendItemMouseLeftButtonUp
		{
			add
			{
				DataChartLegendMouseButtonEventHandler oldEvent = _legendItemMouseLeftButtonUp;

				this._legendItemMouseLeftButtonUp += value;

				if ( _legendItemMouseLeftButtonUp != null && oldEvent == null )
				{
					Implementation.LegendItemMouseLeftButtonUp += new Infragistics.Controls.Charts.LegendMouseButtonEventHandler( OnLegendItemMouseLeftButtonUp );
				}
			}
			remove
			{
				DataChartLegendMouseButtonEventHandler oldEvent = _legendItemMouseLeftButtonUp;

				this._legendItemMouseLeftButtonUp -= value;

				if ( _legendItemMouseLeftButtonUp == null && oldEvent != null )
				{
					Implementation.LegendItemMouseLeftButtonUp -= new Infragistics.Controls.Charts.LegendMouseButtonEventHandler( OnLegendItemMouseLeftButtonUp );
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="LegendItemMouseLeftButtonUp"/> event.
		/// </summary>
		/// <param name="e">An instance of the <see cref="DataChartLegendMouseButtonEventArgs"/> class that provides data for the event.</param> 
		protected virtual void OnLegendItemMouseLeftButtonUp( DataChartLegendMouseButtonEventArgs e )
		{
			if ( _legendItemMouseLeftButtonUp != null )
			{
				_legendItemMouseLeftButtonUp( this, e );
			}
		}

		private DataChartLegendMouseButtonEventHandler _legendItemMouseLeftButtonUp;

		#endregion //LegendItemMouseLeftButtonUp

		#endregion //MEMBER EVENTS

		#region LegendItemMouseMove

		private void OnLegendItemMouseMove(object sender, Infragistics.Controls.Charts.LegendMouseEventArgs e)
		{
			// Turns the engine event args into their wrapper type before raising the public event.
			OnLegendItemMouseMove((DataChartLegendMouseEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Occurs when a mouse pointer moves over a corresponding canvas area associated with a legend item rendered by the legend.
		/// </summary> 
		[LocalizedDescription("LD_LegendBase_E_LegendItemMouseMove")]
		public event DataChartLegendMouseEventHandler LegendItemMouseMove
		{
			add
			{
				DataChartLegendMouseEventHandler oldEvent = _legendItemMouseMove;

				this._legendItemMouseMove += value;

				if ( _legendItemMouseMove != null && oldEvent == null )
				{
					Implementation.LegendItemMouseMove += new Infragistics.Controls.Charts.LegendMouseEventHandler( OnLegendItemMouseMove );
				}
			}
			remove
			{
				DataChartLegendMouseEventHandler oldEvent = _legendItemMouseMove;

				this._legendItemMouseMove -= value;

				if ( _legendItemMouseMove == null && oldEvent != null )
				{
					Implementation.LegendItemMouseMove -= new Infragistics.Controls.Charts.LegendMouseEventHandler( OnLegendItemMouseMove );
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="LegendItemMouseMove"/> event.
		/// </summary>
		/// <param name="e">An instance of the <see cref="DataChartLegendMouseEventArgs"/> class that provides data for the event.</param> 
		protected virtual void OnLegendItemMouseMove( DataChartLegendMouseEventArgs e )
		{
			if ( _legendItemMouseMove != null )
			{
				_legendItemMouseMove( this, e );
			}
		}

		private DataChartLegendMouseEventHandler _legendItemMouseMove;

		#endregion //LegendItemMouseMove

		#region PropertyChanged

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>   
		protected virtual void OnPropertyChanged(string propertyName)
		{
            // The delegate is copied to a local so a handler removed on another thread between the
            // null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this._propertyChanged;
			if (propertyChanged != null)
			{
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Occurs when a property of this object is changed.
		/// </summary>
		[LocalizedDescription("LD_LegendBase_E_PropertyChanged")]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {

            // Unlike the other events, this one is not forwarded to the engine; it fires only when
            // OnPropertyChanged is called.
            add
            {
                this._propertyChanged += value;

            }
            remove
            {
                this._propertyChanged -= value;

            }
		}
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		#endregion //PropertyChanged

		#region PropertyUpdated

		
		private void OnPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
		{ 
			// Turns the engine event args into their wrapper type before raising PropertyUpdated.
			OnPropertyUpdated((PropertyUpdatedEventArgs)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(e));
		}		

		/// <summary>
		/// Raises the <see cref="PropertyUpdated"/> event.
		/// </summary>   
		protected virtual void OnPropertyUpdated(PropertyUpdatedEventArgs e)
		{
			// The delegate is copied to a local so the null check and the call see the same value.
			PropertyUpdatedEventHandler handler = this._propertyUpdated;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Occurs when one of the properties of the legend is modified.
		/// </summary>
		[LocalizedDescription("LD_LegendBase_E_PropertyUpdated")]
		public event PropertyUpdatedEventHandler PropertyUpdated
		{
			add
			{
				PropertyUpdatedEventHandler oldEvent = _propertyUpdated;

				this._propertyUpdated += value;

				if (_propertyUpdated != null && oldEvent == null)
				{
					Implementation.PropertyUpdated += new Infragistics.Controls.Charts.PropertyUpdatedEventHandler( OnPropertyUpdated );
				}
			}
			remove
			{
				PropertyUpdatedEventHandler oldEvent = _propertyUpdated;

				this._propertyUpdated -= value;

				if (_propertyUpdated == null && oldEvent != null)
				{
					Implementation.PropertyUpdated -= new Infragistics.Controls.Charts.PropertyUpdatedEventHandler( OnPropertyUpdated );
				}
			}
		}

		private PropertyUpdatedEventHandler _propertyUpdated; 


        #endregion //PropertyUpdated		
	}
}
