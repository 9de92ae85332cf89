namespace Infragistics.Win.DataVisualization
{
	
    using System.ComponentModel;
	using Infragistics.Controls.Charts;
    using Infragistics.Portable.Components;
    using ProxyInternals = Infragistics.Portable.Components.UI;
    using Infragistics.Portable.Components.UI;


	/// <summary>
	/// Arguments describing a mouse event associated with the <see cref="SeriesViewer"/> object that raised it.
	/// </summary>
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ChartMouseEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		#region Members


        internal readonly Infragistics.Controls.Charts.ChartMouseEventArgs _implementation;
        #endregion //Members
		#region Constructor

        internal ChartMouseEventArgs(Infragistics.Controls.Charts.ChartMouseEventArgs impl)
        {
            this._implementation = impl;
            // The engine args hold this wrapper, so ToExternalObject on them returns this
            // instance.
            this._implementation.ExternalObject = this;
        }

		#endregion //Constructor
		#region Methods
		#region GetPosition
        /// <summary>
        /// Gets the position of the mouse relative to the chart control.
        /// </summary> 
		public Point GetPosition()
		{
			// The position is taken relative to the engine chart that raised the event and
			// converted to a WinForms point.
			return DVAPIConverters.ConvertPoint( Implementation.GetPosition( Implementation.Chart ) );
		}
		#endregion //GetPosition
		#endregion //Methods
        #region Properties

        #region Public Properties

        #region Chart

        /// <summary>
        /// The underlying chart visualization for the event.
        /// </summary>
        public SeriesViewer Chart
        {
            get
            {
                // Maps the engine chart back to its wrapper. The result is null if
                // ToExternalObject returns null or an object that is not a SeriesViewer.
                return (SeriesViewer)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(Implementation.Chart);
            }
        }

        #endregion //Chart

        #region Implementation

        internal Infragistics.Controls.Charts.ChartMouseEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        #endregion //Implementation

        #region Item

        /// <summary>
        /// The item that was under the mouse at the time the event was raised
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property has a valid value only when the event is raised (a null value means there was no 
        /// item under the mouse when the event was raised).
        /// </para>
        /// </remarks>
        /// <seealso cref="Series"/>
        public object Item
        {
            get
            {
                return Implementation.Item;
            }
        }

        #endregion //Item

        #region InternalObject
        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return Implementation;
            }
        }

        #endregion // InternalObject

        #region OriginalSource

        /// <summary>
        /// The original source of the mouse event.
        /// </summary>
        public object OriginalSource
        {
            get
            {
                return Implementation.OriginalSource;
            }
        }

        #endregion //OriginalSource

        #region Series

        /// <summary>
        /// The frame of reference for the <see cref="ChartMouseEventArgs.Item"/> property.
        /// </summary>
        public Series Series
        {
            get
            {
                // Maps the engine series back to its wrapper. The result is null if
                // ToExternalObject returns null or an object that is not a Series.
                return (Series)Infragistics.Portable.Runtime.WidgetUtilities.ToExternalObject(Implementation.Series);
            }
        }

        #endregion //Series

        #endregion //Public Properties
        #endregion //Properties
        #region Overrides
        #region ToString
        /// <summary>
        /// Returns a string representation of this event data.
        /// </summary>
        /// <seealso cref="Item"/>
        public override string ToString()
        {
            return Implementation.ToString(); 
        }  
        #endregion //ToString
        #endregion //Overrides    
    }
}
