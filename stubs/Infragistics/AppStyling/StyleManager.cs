// Stand-in for the Infragistics WinForms suite (not served by any registry): the style manager
// that Program loads the .isl theme with. The theme is not applied.
namespace Infragistics.Win.AppStyling
{
    using System.IO;

    public static class StyleManager
    {
        public static bool Load(Stream stream)
        {
            return true;
        }
    }
}
