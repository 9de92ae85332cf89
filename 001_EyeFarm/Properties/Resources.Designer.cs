namespace EyeFarm.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx (the company logo and the model pictures).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("EyeFarm.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap companyLogo { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("companyLogo"); } }
        internal static global::System.Drawing.Bitmap unit00 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unit00"); } }
        internal static global::System.Drawing.Bitmap unit01 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unit01"); } }
        internal static global::System.Drawing.Bitmap unit02 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unit02"); } }
        internal static global::System.Drawing.Bitmap unit03 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unit03"); } }
        internal static global::System.Drawing.Bitmap unit04 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unit04"); } }
        internal static global::System.Drawing.Bitmap unit05 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unit05"); } }
        internal static global::System.Drawing.Bitmap unit07 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("unit07"); } }
    }
}
