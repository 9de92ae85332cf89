// Stand-in for Microsoft.WindowsAPICodePack (not served by any registry): the members that
// Assist.OpenFolder calls, on the WinForms folder dialog.
namespace Microsoft.WindowsAPICodePack.Shell
{
    /// <summary>
    /// Mimics the code pack's open dialog on the WinForms folder browser. It always shows a folder
    /// picker, unlike the code pack, which picks files unless IsFolderPicker is set. The Ensure,
    /// Multiselect and places flags are ignored here.
    /// </summary>
    public enum FileDialogAddPlaceLocation { Bottom = 0, Top = 1 }
}

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.WindowsAPICodePack.Shell;

    public enum CommonFileDialogResult { None = 0, Ok = 1, Cancel = 2 }

    public class CommonOpenFileDialog : IDisposable
    {
        public string Title { get; set; }
        public bool IsFolderPicker { get; set; }
        public bool EnsureReadOnly { get; set; }
        public bool EnsureFileExists { get; set; }
        public bool EnsurePathExists { get; set; }
        public bool EnsureValidNames { get; set; }
        public bool Multiselect { get; set; }
        public bool ShowPlacesList { get; set; }
        public bool AllowNonFileSystemItems { get; set; }
        public bool AddToMostRecentlyUsedList { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultFileName { get; set; }
        public string FileName { get; private set; }

        private string place;

        // The folder dialog has no places list: the first added place is where it starts when
        // no initial directory is given.
        public void AddPlace(string path, FileDialogAddPlaceLocation location)
        {
            if (place == null || location == FileDialogAddPlaceLocation.Top) place = path;
        }

        public CommonFileDialogResult ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                dialog.ShowNewFolderButton = true;
                string start = InitialDirectory ?? place;
                if (!string.IsNullOrEmpty(start))
                    dialog.SelectedPath = string.IsNullOrEmpty(DefaultFileName) ? start : Path.Combine(start, DefaultFileName);
                if (dialog.ShowDialog() != DialogResult.OK) return CommonFileDialogResult.Cancel;
                FileName = dialog.SelectedPath;
            }
            return CommonFileDialogResult.Ok;
        }

        public void Dispose() { }
    }
}
