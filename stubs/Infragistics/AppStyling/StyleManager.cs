// Stand-in for the Infragistics WinForms suite (not served by any registry): the style manager
// that Program loads the .isl theme with. The stream is read; the theme itself is not applied.
namespace Infragistics.Win.AppStyling
{
    using System.IO;

    public static class StyleManager
    {
        public static bool Load(Stream stream)
        {
            stream.CopyTo(Stream.Null);
            return true;
        }
    }
}
