/*
 * Reads identifying metadata of the process's entry assembly once, at construction, and exposes it
 * as read-only strings. The constructor queries each assembly attribute in turn and takes the
 * first instance found, so each property reflects the assembly as it was when the object was
 * created.
 */
namespace EyeFarm
{
    using System;
    using System.Reflection;

    public sealed class AssemblyInformation
    {
        public AssemblyInformation()
        {
            var myAssembly = System.Reflection.Assembly.GetEntryAssembly();
            // The false argument skips inherited attributes, and only the first match in the
            // returned array is used.
            var r = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
            // Every missing attribute yields an empty string rather than null, except the version,
            // which comes from the assembly name, so callers can display any property as is.
            if (r != null && r.Length > 0)
                Title = (r[0] as AssemblyTitleAttribute).Title;
            else
                Title = string.Empty;
            r = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
            if (r != null && r.Length > 0)
                Description = (r[0] as AssemblyDescriptionAttribute).Description;
            else
                Description = string.Empty;
            r = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
            if (r != null && r.Length > 0)
                Company = (r[0] as AssemblyCompanyAttribute).Company;
            else
                Company = string.Empty;
            r = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
            if (r != null && r.Length > 0)
                Product = (r[0] as AssemblyProductAttribute).Product;
            else
                Product = string.Empty;
            r = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
            if (r != null && r.Length > 0)
                Copyright = (r[0] as AssemblyCopyrightAttribute).Copyright;
            else
                Copyright = string.Empty;
            r = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyTrademarkAttribute), false);
            if (r != null && r.Length > 0)
                Trademark = (r[0] as AssemblyTrademarkAttribute).Trademark;
            else
                Trademark = string.Empty;
            r = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyVersionAttribute), false);
            if (r != null && r.Length > 0)
                AssemblyVersion = (r[0] as AssemblyVersionAttribute).Version;
            else
                AssemblyVersion = myAssembly.GetName().Version.ToString();
            r = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), false);
            if (r != null && r.Length > 0)
            {
                // The Version constructor throws on a string it cannot parse, such as one holding
                // letters or more than four parts, so a malformed file version aborts
                // construction.
                Version xVersion = new Version((r[0] as AssemblyFileVersionAttribute).Version);
                FileVersion = xVersion.Major.ToString("D") + "." + xVersion.Minor.ToString("D2") + "." + xVersion.Build.ToString("D3");
            }
            else
                FileVersion = string.Empty;
        }
        ~AssemblyInformation()
        {
        }
        /// <summary>
        /// Every property has a private setter assigned only in the constructor, so values stay
        /// fixed for the object's lifetime.
        /// </summary>
        public string Title { get; private set; }
        public string Description { get; private set; }
        public string Company { get; private set; }
        public string Product { get; private set; }
        public string Copyright { get; private set; }
        public string Trademark { get; private set; }
        public string AssemblyVersion { get; private set; }
        public string FileVersion { get; private set; }
    }
}
