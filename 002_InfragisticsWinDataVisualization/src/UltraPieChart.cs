/*
 * Windows Forms pie chart control that wraps an inner XamPieChart. The constructor validates the
 * license and then builds a GDI proxy that the inner chart is given as its container. The proxy is
 * sized to the control at creation and again when the window handle is created. The first instance
 * also installs a process-wide conversion implementation if none is set.
 */
namespace Infragistics.Win.DataVisualization
{
	using System;
	using System.IO;
	using System.Drawing;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Portable.Components;
	using ProxyInternals = Infragistics.Portable.Components.UI;
	using Infragistics.Portable.Components.UI;



using Infragistics.Portable.Core;
using Infragistics.Controls.Charts;

	/// <summary>
	/// Registers the control for the toolbox and license checking, with SliceClick as its default
	/// event and DataSource as its default property.
	/// </summary>
	[ToolboxItem(true)]
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[DefaultEvent("SliceClick")]
	[DefaultProperty("DataSource")]
	[UltraLicense("UltraPieChart")]
	[System.ComponentModel.Designer("Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Fensarix.Win.v17.2.Design, Version=17.2.20172.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.ComponentModel.Design.IDesigner))]
	[ToolboxBitmap(typeof(UltraPieChart), "ToolboxBitmaps.CLR4.UltraPieChart.png")]
	public class UltraPieChart
		: PieChartBase, IUltraLicensedComponent
	{ 
		#region Members

		// License object
		private UltraLicense license = null;

		#endregion // Members

		#region Methods

		private void OnCreateImplementation()
		{
			this.BackColor = System.Drawing.Color.White;

			// The proxy is created and sized before ProvideContainer, so the inner chart receives
			// a container that already has the control's size.
			base.Proxy = new GDIComponentProxy(this);
			base.Proxy.OnResize(base.Width, base.Height);
			ProxyInternals.ComponentProxy proxy = base.Proxy;
			this.Implementation.ProvideContainer(proxy);
			
			// This static setting is shared by all charts. It is only filled when null, so a value
			// already set elsewhere is kept.
			if (Infragistics.Controls.Charts.DataContextExternalConversions.Implementation == null)
			{
				Infragistics.Controls.Charts.DataContextExternalConversions.Implementation = new WFChartExternalConversions();
			}
				
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// Runs after the base handler, so the proxy is resized once the window exists and the
			// control's size is final.
			base.Proxy.OnResize(base.Width, base.Height);
		}

		#endregion // Methods

		#region Properties

		#endregion // Overridden Properties

		#region Public Properties

		#region Font

		/// <summary>
		/// Gets/sets the base font.
		/// </summary>
		/// <value>
		/// The intital apperance of axis/series labels and a few other properties.
		/// </value>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override Font Font
		{
			// The getter and setter only forward to the base. The override adds nothing but the
			// attributes that hide the property from the designer and editor.
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}

		#endregion // Font

		#region ForeColor

		/// <summary>
		/// Gets or sets the foreground color of the control.
		/// </summary> 		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override Color ForeColor
		{
			// Plain pass-through, hidden from the designer in the same way as Font.
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}

		#endregion // ForeColor

		#region Implementation

		internal XamPieChart Implementation
		{
			get
			{
				// The cast holds because both constructors pass an XamPieChart to the base.
				return (XamPieChart)this._implementation;
			}
		}

		#endregion //Implementation

		#endregion // Public Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="UltraPieChart"/> class.
		/// </summary>
		public UltraPieChart()
			: this(new XamPieChart())
		{
		}

		internal UltraPieChart(XamPieChart impl)
			: base(impl)
		{
			try
			{
				// A FileNotFoundException is swallowed and leaves license null, and the as cast
				// also yields null for any other license type. Any other exception propagates out
				// of the constructor.
				this.license = LicenseManager.Validate(typeof(UltraPieChart), this) as UltraLicense;
			}
			catch (FileNotFoundException)
			{
			}

			// Runs after base(impl), so Implementation is already available to it.
			this.OnCreateImplementation();
		}
		#endregion //Constructor

		#region Reset

        /// <summary>
        /// Resets all properties
        /// </summary>
		public override void Reset()
		{
			// Adds nothing here; all resetting is done by the base.
			base.Reset();
		}

		#endregion // Public Methods

		#region Data

		/// <summary>
		/// Enter any random text to show the 'About' dialog...
		/// </summary>
		[LocalizedDescription("LD_UltraPieChart_P_About")]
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
				// Always null, because the property only exists so the designer can open its About
				// editor.
				return null;
			}
		}

		#endregion // Data


		#region IUltraLicensedComponent Members

		UltraLicense IUltraLicensedComponent.License
		{
			get
			{
				// Returns whatever the constructor's validation produced, which may be null.
				return this.license;
			}
		}

		#endregion // IUltraLicensedComponent Members




    }
}
