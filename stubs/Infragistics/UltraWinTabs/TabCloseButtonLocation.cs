// Stand-in for the Infragistics WinForms suite (not served by any registry): where the tab strip
// of UltraTabbedMdiManager shows its close button.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { None = 0, Right = 1 }
}
