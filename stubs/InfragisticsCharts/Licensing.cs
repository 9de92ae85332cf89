// Stand-in for the Infragistics licensing types (not served by any registry): UltraDataChart,
// UltraPieChart and UltraScaleLegend validate their licence through LicenseManager with
// UltraLicenseProvider. That check stays in force: this provider holds no key and gives no
// licence, so LicenseManager.Validate throws LicenseException and those controls cannot be created.
namespace Infragistics.Win.DataVisualization
{
    using System;
    using System.ComponentModel;

    // A licence granted to a control. The provider grants none, so no instance is ever made.
    public abstract class UltraLicense : License { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UltraLicenseAttribute : Attribute
    {
        public UltraLicenseAttribute(string productName) { ProductName = productName; }

        public string ProductName { get; }
    }

    public class UltraLicenseProvider : LicenseProvider
    {
        // Refuses every request: there is no key to check against.
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
            {
                throw new LicenseException(type, instance, "No licence is available for " + type.Name + ".");
            }
            return null;
        }
    }

    public interface IUltraLicensedComponent
    {
        UltraLicense License { get; }
    }
}
