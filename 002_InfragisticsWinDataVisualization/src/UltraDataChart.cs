using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;

using System.Collections.Generic;
using Infragistics.Controls.Charts;


namespace Infragistics.Win.DataVisualization
{
    
    
    /// <summary>
    /// Represents the data charting control.
    /// </summary>
    [ToolboxBitmap(typeof(UltraDataChart), "ToolboxBitmaps.CLR4.UltraDataChart.png")]
    [DefaultProperty("Series")]
    [ToolboxItem(true)]
    [UltraLicense("UltraDataChart")]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [Designer("Infragistics.Win.DataVisualization.DataChart.Design.UltraDataChartDesigner, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(IDesigner))]
    public class UltraDataChart : SeriesViewer, IAnnotationLayerOwner, IUltraLicensedComponent
    {
        #region Member Variables
        BrushCollection defaultBrushes;
        BrushCollection defaultOutlines;
        CompositeTooltipProxy tooltipContentProxy;
        CompositeTooltipProxy tooltipContainerProxy;        
        
        private System.Collections.Generic.List<Infragistics.Win.DataVisualization.BrushCollection> brushesToSync;        
        private Infragistics.Win.DataVisualization.BrushCollection _brushes;        
        private Infragistics.Win.DataVisualization.BrushCollection _markerBrushes;        
        private Infragistics.Win.DataVisualization.BrushCollection _outlines;        
        private Infragistics.Win.DataVisualization.BrushCollection _markerOutlines;        
        
        /// <summary>
        /// Occurs when a <see cref="ToolTip"/> which belongs to the chart is about to display.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_UltraDataChart_E_TooltipShowing")]
        public event TooltipShowingEventHandler  TooltipShowing;
        #endregion //Member Variables
        #region IAnnotationLayerOwner Members

	    void Infragistics.Win.DataVisualization.IAnnotationLayerOwner.HideAnnotations()
	    {
		    foreach (Series s in this.Series)
		    {
			    // Only annotation-layer series are cleared. Their views are assumed to be
			    // AnnotationLayerView, and the cast throws if one is not.
			    if (s.IsAnnotationLayer)
			    {
				    ((Infragistics.Controls.Charts.AnnotationLayerView)s.Implementation.View).ClearImmediately();
			    }
		    }
	    }

	    #endregion
        #region Axes

	    /// <summary>
	    /// Gets a collection of axes.
	    /// </summary>
	    [LocalizedCategoryAttribute("LC_Collection")]
	    [LocalizedDescriptionAttribute("LD_UltraDataChart_P_Axes")]
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	    public Infragistics.Win.DataVisualization.AxesCollection Axes
	    {
		    get;
            internal set;
	    }

        /// <summary>
        /// Indicates if Axes contains any items
        /// </summary>
        protected bool ShouldSerializeAxes()
        {
            return this.Axes != null && this.Axes.Count > 0;
        }

        /// <summary>
        /// Removes all items from Axes
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxes()
        {
            if (this.Axes != null)
            {
                this.Axes.Clear();
            }
        }
        #endregion //Axes

        #region Brushes
        /// <summary>
        /// Built lazily on first use from the implementation's defaults. Serialization checks and
        /// Reset methods compare against it or clone it, so the cached instance itself is never
        /// handed out as a live collection.
        /// </summary>
        private Infragistics.Win.DataVisualization.BrushCollection DefaultBrushes
        {
            get
            {
                if (this.defaultBrushes is null)
                {
                    this.defaultBrushes = new Infragistics.Win.DataVisualization.BrushCollection(this.Implementation.GetDefaultBrushes());
                }

                return defaultBrushes;
            }
        }

        /// <summary>
        /// Gets a collection of brushes.
        /// </summary>
        /// <remarks>
        /// <p class="body">The brushes from this collection are used to fill the series based on their index.</p>
        /// </remarks>
        [LocalizedCategoryAttribute("LC_Collection")]
        [LocalizedDescriptionAttribute("LD_UltraDataChart_P_Brushes")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BrushCollection Brushes
        {
            get
            {
                // The wrapper is created on first read and bound to the implementation's
                // collection. When syncing is deferred, it is queued for SyncCachedBrushes in
                // OnEndInit.
                if (_brushes is null)
                {
                    this._brushes = new Infragistics.Win.DataVisualization.BrushCollection(this.Implementation.Brushes, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this._brushes);
                    }
                }
                
                return _brushes;
            }
            set
            {
                // A null value throws on the next line when Target is read, after the field has
                // already been replaced. ResetBrushes always passes a clone rather than the shared
                // default instance.
                this._brushes = value;
                this.Implementation.Brushes = this._brushes.Target;
            }
        }

        /// <summary>
        /// Indicates if Brushes has been changed from the default values
        /// </summary>
        protected bool ShouldSerializeBrushes()
        {
            // This compares the field rather than the property, so this check does not create the
            // wrapper lazily. It is serialized only when it differs from the engine defaults.
            return !BrushCollection.IsSameAs(this._brushes, this.DefaultBrushes);
        }

        /// <summary>
        /// Resets Brushes to the default values
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBrushes()
        {
            this.Brushes = this.DefaultBrushes.CloneInternal();
        }
        /// <summary>
        /// Gets a collection of brushes that are used to fill the markers based on their index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategoryAttribute("LC_Collection")]
        [LocalizedDescriptionAttribute("LD_UltraDataChart_P_MarkerBrushes")]
        public BrushCollection MarkerBrushes
        {
            get
            {
                if (_markerBrushes is null)
                {
                    this._markerBrushes = new Infragistics.Win.DataVisualization.BrushCollection(this.Implementation.MarkerBrushes, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this._markerBrushes);
                    }
                }

                return _markerBrushes;

            }
            set
            {

                this._markerBrushes = value;
                this.Implementation.MarkerBrushes = this._markerBrushes.Target;
            }
        }



        /// <summary>
        /// Indicates if MarkerBrushes has been changed from the default values
        /// </summary>
        protected bool ShouldSerializeMarkerBrushes()
        {
                // Marker brushes are compared against the same fill defaults as Brushes, and
                // ResetMarkerBrushes clones those same defaults.
                return !BrushCollection.IsSameAs(this._markerBrushes, this.DefaultBrushes);
        }

        /// <summary>
        /// Resets MarkerBrushes to the default values
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerBrushes()
        {
            this.MarkerBrushes = this.DefaultBrushes.CloneInternal();

        }
        #endregion //Brushes

        #region Outlines
        /// <summary>
        /// Lazy cache of the implementation's default outlines, shared by the Outlines and
        /// MarkerOutlines checks and resets.
        /// </summary>
        private Infragistics.Win.DataVisualization.BrushCollection DefaultOutlines
        {
            get
            {
                if (this.defaultOutlines is null)
                {
                    this.defaultOutlines = new Infragistics.Win.DataVisualization.BrushCollection(this.Implementation.GetDefaultOutlines());
                }

                return this.defaultOutlines;
            }
        }

        /// <summary>
        /// Gets a collection of the outline brushes that correspond to each of the fills.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_UltraDataChart_P_Outlines")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategoryAttribute("LC_Collection")]
        public BrushCollection Outlines
        {
            get
            {
                if (this._outlines is null)
                {
                    this._outlines = new Infragistics.Win.DataVisualization.BrushCollection(this.Implementation.Outlines, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this._outlines);
                    }
                }

                return this._outlines;

            }
            set
            {
                this._outlines = value;
                this.Implementation.Outlines = this._outlines.Target;
            }
        }

        /// <summary>
        /// Indicates if Outlines has been changed from the default values
        /// </summary>
        protected bool ShouldSerializeOutlines()
        {
            return !BrushCollection.IsSameAs(this._outlines, this.DefaultOutlines);
        }

        /// <summary>
        /// Resets Outlines to the default values
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOutlines()
        {
            this.Outlines = this.DefaultOutlines.CloneInternal();
        }

        /// <summary>
        /// Gets a collection of the outline brushes that correspond to each of the brushes that fill the markers.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_UltraDataChart_P_MarkerOutlines")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategoryAttribute("LC_Collection")]
        public BrushCollection MarkerOutlines
        {
            get
            {
                if (this._markerOutlines is null)
                {
                    this._markerOutlines = new Infragistics.Win.DataVisualization.BrushCollection(this.Implementation.MarkerOutlines, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this._markerOutlines);
                    }
                }

                return this._markerOutlines;

            }
            set
            {
                this._markerOutlines = value;
                this.Implementation.MarkerOutlines = this._markerOutlines.Target;
            }
        }

        /// <summary>
        /// Indicates if MarkerOutlines has been changed from the default values
        /// </summary>
        protected bool ShouldSerializeMarkerOutlines()
        {
            // Marker outlines use the same outline defaults as Outlines.
            return !BrushCollection.IsSameAs(this._markerOutlines, this.DefaultOutlines);
        }

        /// <summary>
        /// Resets MarkerOutlines to the default values
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerOutlines()
        {
            MarkerOutlines = DefaultOutlines.CloneInternal();
        }
        #endregion //Outlines

        private bool SyncImmediately
        {
            // Returns false only while initializing in design mode, so collections created then
            // defer syncing their cached brushes until OnEndInit; at runtime, even while
            // initializing, brushes sync immediately.
            get { return !this.IsInitializing || !this.IsDesignMode; }
        }

        /// <summary>
        /// Every series resolves its axis references against this chart's Axes and its series
        /// references against the same Series collection, so references can name sibling series.
        /// With no series, nothing happens.
        /// </summary>
        private void FixupReferences()
        {
            // isInitializing is read here but never used below.
            var isInitializing = this.IsInitializing;
            var sc = this.Series;
            var ac = this.Axes;

            foreach (var series in sc)
            {
                series.FixupAxisReferences(ac);
                series.FixupSeriesReferences(sc);
            }
        }

        /// <summary>
        /// Called once from the constructor. It sets up the GDI proxy, the tooltip proxies and the
        /// Axes wrapper, and it creates brushesToSync. The brush getters add to that list when
        /// syncing is deferred, so it must exist before any brush collection is read.
        /// </summary>
        private void OnCreateImplementation()
        {
            this.BackColor = Color.White;
            
            
            #region Initialize the SeriesViewer properties



            this.Proxy = new GDIComponentProxy(this);
            // Gives the proxy the control's current size right away. OnHandleCreated resizes it
            // again once a window handle exists.
            this.Proxy.OnResize(this.Width, this.Height);

            // Each time the view builds composite tooltip content, a new proxy is created and kept
            // in tooltipContentProxy, replacing the earlier one. The previous proxy stays
            // subscribed to RaiseTooltipShowing, and Dispose only unhooks the last one.
            this.Implementation.View.ViewManager.CreateCompositeToolTipContent = () =>
            {
                this.tooltipContentProxy = new CompositeTooltipProxy(this);
                this.tooltipContentProxy.ProxyTooltipShowing += this.RaiseTooltipShowing;
                
                return this.tooltipContentProxy;
            };
            // The container proxy is created once, and its TooltipShowing is forwarded to this
            // control's event, with this control passed as the sender.
            this.tooltipContainerProxy = new CompositeTooltipProxy(this);
            this.tooltipContainerProxy.ProxyTooltipShowing += this.RaiseTooltipShowing;

            this.Implementation.ToolTipContainer = this.tooltipContainerProxy;


            // A container is provided only when the implementation is not already hosted, so an
            // engine that already has a host keeps it.
            if (!Implementation.IsHosted)
            {
                this.Implementation.ProvideContainer(Proxy);
            }
            #endregion //Initialize the SeriesViewer properties



            #region Initialize the UltraDataChart Axes

            this.Axes = new Infragistics.Win.DataVisualization.AxesCollection(this.Implementation.Axes);

            #endregion //Initialize the UltraDataChart Axes

            #region Initialize the UltraDataChart Brushes

            // This list is created after the Axes wrapper and before any Brushes, MarkerBrushes,
            // Outlines or MarkerOutlines getter can run.
            this.brushesToSync = new System.Collections.Generic.List<BrushCollection>();
            #endregion //Initialize the UltraDataChart Brushes

        }

        private void RaiseTooltipShowing(object sender, TooltipShowingEventArgs e)
        {
            if (this.TooltipShowing != null)
            {
                this.TooltipShowing(this, e);
            }
        }

        /// <summary>
        /// Resets the collection-valued settings: it clears the axes and replaces each palette with
        /// a fresh copy of its defaults.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetAxes();
            this.ResetBrushes();
            this.ResetMarkerBrushes();
            this.ResetOutlines();
            this.ResetMarkerOutlines();
        }

        #region Protected Members

        /// <summary>
        /// Completes initialization of the axes, series references and cached brushes.
        /// </summary>
        internal override void OnEndInit()
        {
            base.OnEndInit();

            // Axes are assigned in OnCreateImplementation during construction, so this loop
            // assumes the collection is not null.
            foreach (var ax in this.Axes)
            {
                ax.OnEndInit();
            }

            // Runs after every axis has finished its own OnEndInit, so series resolve their axis
            // and series references against fully initialized axes.
            this.FixupReferences();

            // This check matches SyncImmediately: brushesToSync is only filled while initializing
            // in design mode, so the cached brushes are synced only in that case.
            if (this.IsDesignMode)
            {
                foreach (var col in this.brushesToSync)
                {
                    col.SyncCachedBrushes();
                }
            }
        }

        /// <summary>
        /// Called when a windows handle is created for the
        /// control. Can be called multiple times.
        /// </summary>
        /// 
        
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            this.Proxy.OnResize(
                this.Width,
                this.Height);
        }

        /// <summary>
        /// This method is called after the chart 
        /// has been saved to an image.
        /// </summary>
        protected override void OnSaved()
		{
			base.OnSaved();
		}

        /// <summary>
        /// This method is called before the 
        /// chart has been saved to an image.
        /// </summary>
        /// <param name="size"></param>
        /// <param name="pixelScalingRatio"></param>
        protected override void OnSaving(System.Drawing.Size size, double pixelScalingRatio)
        {
            base.OnSaving(size, pixelScalingRatio);
            
        }

        /// <summary>
        /// This method is called right after cache has been flushed.
        /// </summary>
        protected override void FlushActions()
        {
            base.FlushActions();

            // The base flush runs first, then Flush is called on this control.
            Flush();
        }
        
        
        /// <summary>
        /// The base class is disposed first. After that, the cached defaults are emptied and both
        /// tooltip proxies are unhooked from RaiseTooltipShowing and destroyed, so a later tooltip
        /// cannot raise TooltipShowing on a disposed control. Each field is nulled, so a second
        /// Dispose call skips these steps.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                if (this.defaultBrushes != null)
			    {
			        this.defaultBrushes.Clear();
				    this.defaultBrushes = null;
			    }
                if (this.defaultOutlines != null)
                {
                    this.defaultOutlines.Clear();
                    this.defaultOutlines = null;
                }
                if (this.tooltipContentProxy != null)
                {
                    this.tooltipContentProxy.ProxyTooltipShowing -= this.RaiseTooltipShowing;
                    this.tooltipContentProxy.Destroy();
                    this.tooltipContentProxy = null;
                }
                if (this.tooltipContainerProxy != null)
                {
                    this.tooltipContainerProxy.ProxyTooltipShowing -= this.RaiseTooltipShowing;
                    this.tooltipContainerProxy.Destroy();
                    this.tooltipContainerProxy = null;
                }
            }
        }
        #endregion // Protected Members

        
        #region Constructor
        


        
        /// <summary>
        /// Initializes a new instance of the <see cref="UltraDataChart"/> class.
        /// </summary>
        public UltraDataChart() : this(new Infragistics.Controls.Charts.XamDataChart())
        {
        }
        #region Copy Constructors


        /// <summary>
        /// The license is validated before the implementation is set up. A FileNotFoundException
        /// during validation is swallowed, which leaves license null; other licensing exceptions
        /// propagate out of the constructor.
        /// </summary>
        internal UltraDataChart(Infragistics.Controls.Charts.XamDataChart impl)
            : base(impl)
        {
            try
            {
                this.license = LicenseManager.Validate(typeof(UltraDataChart), this) as UltraLicense;
            }
            catch (System.IO.FileNotFoundException)
            {
            }
            #region Initialization

			this.OnCreateImplementation();
            #endregion // Initialization
        }
        #endregion Copy Constructors
        #endregion Constructor
        #region Properties

	    #region Public Properties

 		#region ActualWindowScaleHorizontal

		/// <summary>
		/// Gets the actual horizontal window scale. This property is read-only.
		/// </summary>
		/// <remarks>
		/// Gets value which is the updated actual window scale horizontal.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualWindowScaleHorizontal
		{
			get
			{
				return this.Implementation.ActualWindowScaleHorizontal;
			}
		}
	    #endregion //ActualWindowScaleHorizontal
 		#region ActualWindowScaleVertical

		/// <summary>
		/// Gets the actual vertical window scale. This property is read-only.
		/// </summary>
		/// <remarks>
		/// Gets the actual window scale vertical.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualWindowScaleVertical
		{
			get
			{
				return this.Implementation.ActualWindowScaleVertical;
			}
		}
	    #endregion //ActualWindowScaleVertical

 		#region AlignsGridLinesToPixels

		/// <summary>
		/// Gets/sets whether to align the grid lines of the chart with pixels.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_AlignsGridLinesToPixels")]
		public bool AlignsGridLinesToPixels
		{
			get
			{
				return this.Implementation.AlignsGridLinesToPixels;
			}

			set
			{ 
                this.Implementation.AlignsGridLinesToPixels = value;
			}
		}

        /// <summary>
        /// Indicates if AlignsGridLinesToPixels has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeAlignsGridLinesToPixels()
        {
            // The default is true, so the value is serialized only when it has been turned off.
            return !this.AlignsGridLinesToPixels;
        }

        /// <summary>
        /// Resets AlignsGridLinesToPixels to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAlignsGridLinesToPixels()
        {
            this.AlignsGridLinesToPixels = (bool)true;
        }
	    #endregion //AlignsGridLinesToPixels

 		#region DefaultAxisMajorStroke

        private Brush _defaultAxisMajorStroke = null;


		/// <summary>
		/// gets or sets the default brush the axes use for Major Tick Stroke.
		/// </summary>
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_DefaultAxisMajorStroke")]
		[LocalizedCategoryAttribute("LC_Appearance")]
		public Brush DefaultAxisMajorStroke
		{
			get
			{
                return _defaultAxisMajorStroke;
			}

			set
			{
                // Reference comparison: setting the same instance again is a no-op. Only a
                // different instance is converted with Brush.ToBrush and pushed to the
                // implementation.
                if (this._defaultAxisMajorStroke != value)
                {
                    _defaultAxisMajorStroke = value;
                    this.Implementation.DefaultAxisMajorStroke = Brush.ToBrush( value );
                }
			}
		}

        /// <summary>
        /// Indicates if DefaultAxisMajorStroke has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeDefaultAxisMajorStroke()
        {
            // The default is null, so any brush that has been assigned is serialized.
            return ((null != this.DefaultAxisMajorStroke));
        }

        /// <summary>
        /// Resets DefaultAxisMajorStroke to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisMajorStroke()
        {
                this.DefaultAxisMajorStroke = null;
        }
	    #endregion //DefaultAxisMajorStroke

 		#region DefaultAxisMinorStroke

        private Brush _defaultAxisMinorStroke = null;


		/// <summary>
		/// Gets or sets the default brush the axes use for Minor Tick Stroke.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_DefaultAxisMinorStroke")]
		public Brush DefaultAxisMinorStroke
		{
			get
			{
                return _defaultAxisMinorStroke;
			}

			set
			{ 
                if (this._defaultAxisMinorStroke != value)
                {
                    _defaultAxisMinorStroke = value;
                    this.Implementation.DefaultAxisMinorStroke = Brush.ToBrush(this._defaultAxisMinorStroke);
                }
			}
		}

        /// <summary>
        /// Indicates if DefaultAxisMinorStroke has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeDefaultAxisMinorStroke()
        {
            return ((null != this.DefaultAxisMinorStroke));
        }

        /// <summary>
        /// Resets DefaultAxisMinorStroke to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisMinorStroke()
        {
                this.DefaultAxisMinorStroke = null;
        }
	    #endregion //DefaultAxisMinorStroke

 		#region DefaultAxisStroke

        private Brush _defaultAxisStroke = null;


		/// <summary>
		/// Gets or sets the default brush the axes use for the Axis Stroke.
		/// </summary>
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_DefaultAxisStroke")]
		[LocalizedCategoryAttribute("LC_Appearance")]
		public Brush DefaultAxisStroke
		{
			get
			{
                return _defaultAxisStroke;
			}

			set
			{
                if (this._defaultAxisStroke != value)
                {
                    _defaultAxisStroke = value;
                    this.Implementation.DefaultAxisStroke = Brush.ToBrush(this._defaultAxisStroke);
                }
			}
		}

        /// <summary>
        /// Indicates if DefaultAxisStroke has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeDefaultAxisStroke()
        {
            return ((null != this.DefaultAxisStroke));
        }

        /// <summary>
        /// Resets DefaultAxisStroke to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisStroke()
        {
                this.DefaultAxisStroke = null;
        }
	    #endregion //DefaultAxisStroke

 		#region GridMode

		/// <summary>
		/// Gets/sets the grid mode.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_GridMode")]
		public GridMode GridMode
		{
			get
			{
				return (GridMode)this.Implementation.GridMode;
			}

			set
			{
				this.Implementation.GridMode = ( Infragistics.Controls.Charts.GridMode)value;
			}
		}

        /// <summary>
        /// Indicates if GridMode has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeGridMode()
        {
            // The default is BehindSeries. The enum is cast directly to and from the engine's
            // GridMode, so the two enums' values must match.
            return !(this.GridMode == GridMode.BehindSeries);
        }

        /// <summary>
        /// Resets GridMode to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetGridMode()
        {
            this.GridMode = GridMode.BehindSeries;
        }
	    #endregion //GridMode

 		#region HorizontalZoomable

		/// <summary>
		/// [Obsolete] Identifies the property for the HorizontalZoomable. Please use Chart.IsHorizontalZoomEnabled.
		/// </summary>
		[Obsolete("Please use the IsHorizontalZoomEnabled property.")]
		[Browsable(false)]
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_HorizontalZoomable")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool HorizontalZoomable
		{
			get
			{
				return this.Implementation.HorizontalZoomable;
			}

			set
			{ 
                this.Implementation.HorizontalZoomable = value;
			}
		}

        /// <summary>
        /// Indicates if HorizontalZoomable has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeHorizontalZoomable()
        {
            // The default is false, so the value is written only when it is true. The same applies
            // to the other zoom flags and IsSquare.
            return this.HorizontalZoomable;
        }

        /// <summary>
        /// Resets HorizontalZoomable to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalZoomable()
        {
            this.HorizontalZoomable = (bool)false;
        }
	    #endregion //HorizontalZoomable

 		#region Implementation


		/// <summary>
        /// Gets the implementation property. This property is read-only.
		/// </summary>
		internal new Infragistics.Controls.Charts.XamDataChart Implementation
		{
			get
			{
				// The base implementation field is cast to XamDataChart. The constructor always
				// supplies one, so this cast holds for every instance.
				return (Infragistics.Controls.Charts.XamDataChart)this._implementation;
			}
		}
	    #endregion //Implementation

 		#region IsHorizontalZoomEnabled

		/// <summary>
		/// Gets or sets a value indicating if the user may be able to horizontally zoom the chart with gestures.
		/// </summary>
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_IsHorizontalZoomEnabled")]
		[LocalizedCategoryAttribute("LC_Misc")]
		public bool IsHorizontalZoomEnabled
		{
			get
			{
				return this.Implementation.IsHorizontalZoomEnabled;
			}

			set
			{ 
                this.Implementation.IsHorizontalZoomEnabled = value;
			}
		}

        /// <summary>
        /// Indicates if IsHorizontalZoomEnabled has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeIsHorizontalZoomEnabled()
        {
            return this.IsHorizontalZoomEnabled;
        }

        /// <summary>
        /// Resets IsHorizontalZoomEnabled to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsHorizontalZoomEnabled()
        {
            this.IsHorizontalZoomEnabled = (bool)false;
        }
	    #endregion //IsHorizontalZoomEnabled

 		#region IsSquare

		/// <summary>
		/// Gets/sets whether the chart has a 1:1 aspect ratio.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Misc")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_IsSquare")]
		public bool IsSquare
		{
			get
			{
				return this.Implementation.IsSquare;
			}

			set
			{ 
                this.Implementation.IsSquare = value;

			}
		}

        /// <summary>
        /// Indicates if IsSquare has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeIsSquare()
        {
            return this.IsSquare;
        }

        /// <summary>
        /// Resets IsSquare to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsSquare()
        {
            this.IsSquare = (bool)false;
        }
	    #endregion //IsSquare

 		#region IsVerticalZoomEnabled

		/// <summary>
		/// Gets or sets a value indicating if the user may be able to vertically zoom the chart with gestures.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Misc")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_IsVerticalZoomEnabled")]
		public bool IsVerticalZoomEnabled
		{
			get
			{
				return this.Implementation.IsVerticalZoomEnabled;
			}

			set
			{ 
                this.Implementation.IsVerticalZoomEnabled = value;
			}
		}

        /// <summary>
        /// Indicates if IsVerticalZoomEnabled has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeIsVerticalZoomEnabled()
        {
            return this.IsVerticalZoomEnabled;
        }

        /// <summary>
        /// Resets IsVerticalZoomEnabled to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsVerticalZoomEnabled()
        {
            this.IsVerticalZoomEnabled = (bool)false;
        }
	    #endregion //IsVerticalZoomEnabled

 		#region PlotAreaMarginBottom

		/// <summary>
		/// Gets or sets the amount of space to be added to the bottom of the chart's plot area.
		/// </summary>
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_PlotAreaMarginBottom")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		public double PlotAreaMarginBottom
		{
			get
			{
				return this.Implementation.PlotAreaMarginBottom;
			}

			set
			{ 
                this.Implementation.PlotAreaMarginBottom = value;

			}
		}

        /// <summary>
        /// Indicates if PlotAreaMarginBottom has been changed from the default value
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginBottom()
        {
            // CompareTo treats NaN as less than 0, so a NaN margin is also serialized. For
            // example, 0.0 gives 0, meaning not serialized, while 5.0 gives 1, meaning serialized.
            return (0 != this.PlotAreaMarginBottom.CompareTo(0.0d));
        }

        /// <summary>
        /// Resets PlotAreaMarginBottom to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginBottom()
        {
            this.PlotAreaMarginBottom = (double)0d;
        }
	    #endregion //PlotAreaMarginBottom

 		#region PlotAreaMarginLeft

		/// <summary>
		/// Gets or sets the amount of space to be added to the left of the chart's plot area.
		/// </summary>
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_PlotAreaMarginLeft")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		public double PlotAreaMarginLeft
		{
			get
			{
				return this.Implementation.PlotAreaMarginLeft;
			}

			set
			{ 
                this.Implementation.PlotAreaMarginLeft = value;

			}
		}

        /// <summary>
        /// Indicates if PlotAreaMarginLeft has been changed from the default value
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginLeft()
        {
            return (0 != this.PlotAreaMarginLeft.CompareTo(0.0d));
        }

        /// <summary>
        /// Resets PlotAreaMarginLeft to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginLeft()
        {
            this.PlotAreaMarginLeft = (double)0d;
        }
	    #endregion //PlotAreaMarginLeft

 		#region PlotAreaMarginRight

		/// <summary>
		/// Gets or sets the amount of space to be added to the right of the chart's plot area.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_PlotAreaMarginRight")]
		public double PlotAreaMarginRight
		{
			get
			{
				return this.Implementation.PlotAreaMarginRight;
			}

			set
			{ 
                this.Implementation.PlotAreaMarginRight = value;

			}
		}

        /// <summary>
        /// Indicates if PlotAreaMarginRight has been changed from the default value
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginRight()
        {
            return (0 != this.PlotAreaMarginRight.CompareTo(0.0d));
        }

        /// <summary>
        /// Resets PlotAreaMarginRight to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginRight()
        {
            this.PlotAreaMarginRight = (double)0d;
        }
	    #endregion //PlotAreaMarginRight

 		#region PlotAreaMarginTop

		/// <summary>
		/// Gets or sets the amount of space to be added to the top of the chart's plot area.
		/// </summary>
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_PlotAreaMarginTop")]
		[LocalizedCategoryAttribute("LC_Behavior")]
		public double PlotAreaMarginTop
		{
			get
			{
				return this.Implementation.PlotAreaMarginTop;
			}

			set
			{ 
                this.Implementation.PlotAreaMarginTop = value;

			}
		}

        /// <summary>
        /// Indicates if PlotAreaMarginTop has been changed from the default value
        /// </summary>
        protected bool ShouldSerializePlotAreaMarginTop()
        {
            return (0 != this.PlotAreaMarginTop.CompareTo(0.0d));
        }

        /// <summary>
        /// Resets PlotAreaMarginTop to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPlotAreaMarginTop()
        {
            this.PlotAreaMarginTop = (double)0d;
        }
	    #endregion //PlotAreaMarginTop

 		#region VerticalZoomable

		/// <summary>
		/// [Obsolete] Identifies the property for the VerticalZoomable. Please use Chart.IsVerticalZoomEnabled.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_VerticalZoomable")]
		[Obsolete("Please use the IsVerticalZoomEnabled property.")]
		public bool VerticalZoomable
		{
			get
			{
				return this.Implementation.VerticalZoomable;
			}

			set
			{ 
                this.Implementation.VerticalZoomable = value;
			}
		}

        /// <summary>
        /// Indicates if VerticalZoomable has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeVerticalZoomable()
        {
            return this.VerticalZoomable;
        }

        /// <summary>
        /// Resets VerticalZoomable to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalZoomable()
        {
            this.VerticalZoomable = (bool)false;
        }
	    #endregion //VerticalZoomable

 		#region WindowScaleHorizontal

		/// <summary>
		/// Gets/sets the horizontal scale of the current visible window area. This is the zoom factor horizontally. NaN is used to represent no scale. Windows rectangle can be used to set the window scaling.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_WindowScaleHorizontal")]
		public double WindowScaleHorizontal
		{
			get
			{
				return this.Implementation.WindowScaleHorizontal;
			}

			set
			{ 
                this.Implementation.WindowScaleHorizontal = value;

			}
		}

        /// <summary>
        /// Indicates if WindowScaleHorizontal has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeWindowScaleHorizontal()
        {
            // The default is NaN, which means no scale. double.CompareTo treats NaN as equal to
            // NaN, so NaN gives 0 and is not serialized, while 1.0 compared with NaN gives 1 and
            // is serialized.
            return (0 != this.WindowScaleHorizontal.CompareTo(double.NaN));
        }

        /// <summary>
        /// Resets WindowScaleHorizontal to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowScaleHorizontal()
        {
            this.WindowScaleHorizontal = (double)double.NaN;
        }
	    #endregion //WindowScaleHorizontal

 		#region WindowScaleVertical

		/// <summary>
		/// Gets/sets the vertical scale of the current visible window area. This is the zoom factor vertically. NaN is used to represent no scale. Windows rectangle can be used to set the window scaling.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[LocalizedDescriptionAttribute("LD_UltraDataChart_P_WindowScaleVertical")]
		public double WindowScaleVertical
		{
			get
			{
				return this.Implementation.WindowScaleVertical;
			}

			set
			{ 
                this.Implementation.WindowScaleVertical = value;
			}
		}

        /// <summary>
        /// Indicates if WindowScaleVertical has been changed from the default value
        /// </summary>
        protected bool ShouldSerializeWindowScaleVertical()
        {
            // The same NaN rule as for the horizontal scale: only a value that is not NaN is
            // written.
            return (0 != this.WindowScaleVertical.CompareTo(double.NaN));
        }

        /// <summary>
        /// Resets WindowScaleVertical to the default value
        /// </summary>
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowScaleVertical()
        {
            this.WindowScaleVertical = (double)double.NaN;
        }
        #endregion //WindowScaleVertical

        /// <summary>
        /// Generates chart visual data, such as legends and axis labels, that helps users customize the appearance of the chart.
        /// <para>The visual data exposes the core visual elements and metrics. For example, you can access and then customize very specific portions of the chart, such as individual labels within an ultimate axis.</para>
        /// </summary>
        /// <returns>
        /// The visual data that corresponds to the current chart.
        /// </returns>
        public Infragistics.Portable.Charts.VisualData.ChartVisualData ExportVisualData()
        {
            // The engine's result is cast to the portable ChartVisualData type.
            return (Infragistics.Portable.Charts.VisualData.ChartVisualData)this.Implementation.ExportVisualData();
        }
	

	#endregion //Public Properties			
	
	#endregion //Properties

    #region Methods

        #region Public Methods

            #region Reset

        
        /// <summary>
        /// Resets all properties including any local that were set by the user.
        /// </summary>
        
        public override void Reset()
        {
            this.ResetAlignsGridLinesToPixels();
            this.ResetDefaultAxisMajorStroke();
            this.ResetDefaultAxisMinorStroke();
            this.ResetDefaultAxisStroke();
            this.ResetGridMode();
            this.ResetHorizontalZoomable();
            this.ResetIsHorizontalZoomEnabled();
            this.ResetIsSquare();
            this.ResetIsVerticalZoomEnabled();
            this.ResetPlotAreaMarginBottom();
            this.ResetPlotAreaMarginLeft();
            this.ResetPlotAreaMarginRight();
            this.ResetPlotAreaMarginTop();
            this.ResetVerticalZoomable();
            this.ResetWindowScaleHorizontal();
            this.ResetWindowScaleVertical();
            // The control-level properties are reset first, then the axes and palettes, and the
            // base class resets last.
            this.ResetInternal();
            base.Reset();
        }
        #endregion //Reset
            #region StyleUpdated

        /// <summary>
        /// Will force the styles to update.
        /// </summary>
        public void StyleUpdated()
        {
            this.Implementation.StyleUpdated();
        }
            #endregion //StyleUpdated
        #endregion //Public Methods
	
        /// <summary>
        /// This property returns an instance of the user interface class used for displaying a custom 
        /// dialog that provides easy access to the chart's commonly used properties.
        /// </summary>
        [Editor(typeof(AboutDialogEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [ParenthesizePropertyName(true)]
        [LocalizedDescriptionAttribute("LD_UltraDataChart_P_About")]
        [LocalizedCategoryAttribute("LC_Design")]
        [DesignOnly(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object About
        {
            get
            {
                // Always null. The value is never used; this property only exists so the designer
                // can show the About dialog editor.
                return null;
            }
        }
        #endregion //Methods

        #region License

        UltraLicense IUltraLicensedComponent.License
        {
            // Null when license validation hit a FileNotFoundException in the constructor.
            get { return this.license; }
        }

        #region member variables

        private UltraLicense license;

        #endregion // member variables

        #endregion // License
    }
    

}
