namespace Infragistics.Win.DataVisualization
{
	using System.IO;
	using System.Drawing;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Controls.Charts;
	using Infragistics.Portable.Components;
	using ProxyInternals = Infragistics.Portable.Components.UI;
	using Infragistics.Portable.Components.UI;




    

	/// <summary>
	/// Represents a legend which hosts color scale/range legend items.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The <see cref="LegendBase.IsScale"/> property is set to <c>true</c>, indicating that each entry in the legend represents a step in color scale or the value of a range, when applicable.
	/// </para>
	/// <para class="body">
	/// <see cref="UltraScaleLegend"/> is a <see cref="LegendBase"/> and by default provides <see cref="AutoSize"/> set to <c>false</c>.
	/// </para>
	/// </remarks>
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(UltraLegend), "ToolboxBitmaps.CLR4.UltraScaleLegend.png")]
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[UltraLicense("UltraScaleLegend")]
	[DefaultProperty("Series")]
	public class UltraScaleLegend 
		: LegendBase
		, IUltraLicensedComponent
	{ 
		#region Members

		// License object
		private UltraLicense license = null;

		#endregion // Members

		#region Methods

		#region OnPaint

		/// <summary>
		/// Paints the content of the control.
		/// </summary>
		/// <param name="e">The event data generated on paint event of windows forms.</param>
		protected override void OnPaint(PaintEventArgs e)
		{

			// Rendering is skipped until the handle exists, since the proxy cannot draw before
			// that.
			if (this.IsHandleCreated)
			{
				DoRender();
			}


			base.OnPaint(e);
		}

		#endregion // OnPaint

		#region AutoSize

		/// <summary>
		/// This member is not valid for this object.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		#endregion // AutoSize

		#region InitLayout

		/// <summary>
		/// Makes the initialization of the control layout. Actually, this is a part from the constructor.
		/// Sets the value of the <see cref="AutoSize"/> property to false.
		/// </summary>
		protected override void InitLayout()
		{
			base.InitLayout();
			// The scale legend defaults to a fixed size, unlike the auto-sizing base panel.
			this.AutoSize = false;
		}

		#endregion // InitLayout

		#region OnCreateImplementation
		private void OnCreateImplementation()
		{
			// The engine renders this legend's items into child containers, so the top-level proxy
			// does no drawing of its own.
			this.Proxy = new NonRenderingComponentProxy(this);
			this.Proxy.OnResize(this.Width, this.Height);
			// Each time the engine asks for a legend container, a new composite proxy hosted on
			// this control is created and shown at once, so its content is visible without another
			// step.
			this.Implementation.View.ViewManager.CreateLegendContainer = () => {
				CompositeContentProxy containerProxy = new CompositeContentProxy(this);
                containerProxy.EnsureShown();
				return containerProxy;
			};
			this.Implementation.ProvideContainer(this.Proxy);
		}
		#endregion // OnCreateImplementation

		#region OnRender
		private void DoRender()
		{
			try
			{
				// The OnRender hook runs before the proxy draws, and any exception from either one
				// goes to OnRenderError instead of escaping from OnPaint.
				this.OnRender();
				if (this.Proxy != null)
				{
					this.Proxy.OnRender();
				}
			}
			catch (System.Exception e)
			{
				this.OnRenderError(e);
			}
		}

		#endregion // OnRender

		#region OnHandleCreated

		protected override void OnHandleCreated(System.EventArgs e)
		{
			base.OnHandleCreated(e);
			// The size is pushed again once the handle exists, because the control may have been
			// resized since construction.
			this.Proxy.OnResize(this.Width, this.Height);
		}

		#endregion // OnHandleCreated

		#region OnRender
		/// <summary>
		/// Called before the legend is rendered.
		/// </summary>
		protected virtual void OnRender()
		{
      
		}
		/// <summary>
		/// Called when an error occurs while the legend is rendered.
		/// </summary>
		protected virtual void OnRenderError(System.Exception ex)
		{
        
		}
		#endregion //OnRender

		#region OnResize

		protected override void OnResize(System.EventArgs eventargs)
		{
			base.OnResize(eventargs);

			// Guards resizes raised by the base constructor before OnCreateImplementation has
			// created the proxy.
			if (this.Proxy != null)
			{
				this.Proxy.OnResize(this.Width, this.Height);
			}
		}

		#endregion // OnResize

		#endregion // Methods

		#region Properties

		#region Public Properties

		#region Proxy

		internal NonRenderingComponentProxy Proxy { get; set; }

		#endregion // Proxy

		#region Implementation

		internal ScaleLegend Implementation
		{
			get
			{
				return (ScaleLegend)this._implementation;
			}
		}

		#endregion // Implementation

        #endregion // Public Properties

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UltraScaleLegend"/> class.
        /// </summary>
        public UltraScaleLegend()
            : this(new ScaleLegend())
        {
        }

        #endregion // Constructor

        #region Internal Constructor
        internal UltraScaleLegend( ScaleLegend impl )
            : base(impl)
        {
            try
            {
                // A missing license file is swallowed, so the legend is still built and license
                // stays null.
                this.license = LicenseManager.Validate(typeof(UltraScaleLegend), this) as UltraLicense;
            }
            catch (FileNotFoundException)
            {
            }

            this.OnCreateImplementation();
        }
        #endregion Internal Constructor

        #region Reset

        /// <summary>
        /// Resets all the properties to default values.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
        }

        #endregion // Reset

        #region Data

		/// <summary>
		/// Enter any random text to show the 'About' dialog...
		/// </summary>
		[LocalizedDescription("LD_UltraScaleLegend_P_About")]
		[LocalizedCategory("LC_Design")]
		[ParenthesizePropertyName(true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DesignOnly(true)]
		[Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
		public object About
		{
			get
			{
				return null;
			}
		}



        #endregion // Data

        #region IUltraLicensedComponent Members

        UltraLicense IUltraLicensedComponent.License
        {
            get
            {
                return this.license;
            }
        }

        #endregion // IUltraLicensedComponent Members
	}
}
