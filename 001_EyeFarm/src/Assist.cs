/*
 * Static helpers used across the forms: path and file-name checks and conversions, recursive
 * directory and file deletion, numbered and time-stamped names, XML save and load through
 * DataContractSerializer, folder and file dialogs, Explorer launch, thumbnail scaling and redraw
 * suspension. The backslash helpers pass the path to shlwapi in a StringBuilder sized to
 * MaxPathLength, so the native call can edit the text in place. The methods keep no state between
 * calls. Many rethrow to the caller, while StandbyDirectory, OpenExplorer, CreateThumbnail and
 * GetFileNameAllWithoutExtension handle failures themselves. The dialog helpers take the current
 * path by ref and overwrite it only when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using System.Xml;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EyeFarm
{
    #region Assist(補助的な機能の提供)
    static class Assist
    {
        //暗号化キー
        private const int CRYPT_KEY = 15;
        #region WIN32API

        /// <summary>
        /// The wide-character entry point is bound explicitly. The native function appends to the
        /// caller's buffer in place, so the path must arrive in a StringBuilder with spare
        /// capacity.
        /// </summary>
        [DllImport("shlwapi.dll", EntryPoint = "PathAddBackslashW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr _pathAddBackslash([MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpszPath);

        /// <summary>
        /// Strips one trailing backslash in place in the given buffer, in the same way as the add
        /// variant.
        /// </summary>
        [DllImport("shlwapi.dll", EntryPoint = "PathRemoveBackslashW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr _pathRemoveBackslash([MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpszPath);
        /// <summary>
        /// Standard Windows message that switches a window's painting on (wParam 1) or off (wParam
        /// 0).
        /// </summary>
        static readonly int WM_SETREDRAW = 0x000B;
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Matches the Windows MAX_PATH limit and is used as the StringBuilder capacity for the
        /// shlwapi calls.
        /// </summary>
        public static readonly int MaxPathLength = 260;
        public static readonly int MaxProjectLocationLength = 104;
        public static readonly int MaxProjectNameLength = 40;
        public static readonly int MaxSolutiontNameLength = 40;
        /// <summary>
        /// Derived from the other limits: 104 + 40 + 6 = 150 characters.
        /// </summary>
        public static readonly int MaxSolutiontPathLength = (MaxProjectLocationLength + MaxProjectNameLength + 6);
        #endregion
        #region TextBoxのトリム
        /// <summary>
        /// TextBoxのテキストの前後の半角スペースをトリムする
        /// </summary>
        /// <param name="textBox"></param>
        public static void TextBoxTrim(object textBox)
        {
            // The two type checks are independent, not else-if, and any other object is ignored.
            // String.Trim removes all leading and trailing whitespace, not only half-width spaces.
            if (textBox is TextBox matched)
            {
                matched.Text = matched.Text.Trim();
            }
            if (textBox is UltraTextEditor matched1)
            {
                matched1.Text = matched1.Text.Trim();
            }
        }
        #endregion
        #region 構造体のディープコピー
        /// <summary>
        /// 指定された構造体のディープコピーを作成します
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="target"></param>
        /// <returns></returns>
        public static T DeepCopy<T>(T target)
        {
            // Makes the copy by a serialize/deserialize round trip through memory, so the result
            // shares no references with the source; T and every object reachable from it must be
            // marked serializable, or Serialize throws.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream memStream = new MemoryStream();
            T outData;
            try
            {
                formatter.Serialize(memStream, target);
                // Rewinds the stream so that Deserialize reads from the first byte just written.
                memStream.Position = 0;
                outData = (T)formatter.Deserialize(memStream);
            }
            finally
            {
                memStream.Close();
            }
            return outData;
        }
        #endregion
        #region 文字列
        /// <summary>
        /// WIN32API PathAddBackslashのマネージャ版
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string PathAddBackslash(string path)
        {
            // shlwapi.dll exists only on Windows; elsewhere the backslash is added here.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) {
                return (path.EndsWith("\\") || path.EndsWith("/")) ? path : path + "\\";
            }
            // Capacity MaxPathLength gives the native function room to append the backslash to the
            // buffer.
            StringBuilder addBackSlashMe = new StringBuilder(Assist.MaxPathLength);
            addBackSlashMe.Append(path);
            // The returned pointer is discarded; the result is read from the edited buffer.
            _ = _pathAddBackslash(addBackSlashMe);
            return addBackSlashMe.ToString();
        }
        /// <summary>
        /// WIN32API PathRemoveBackslashのマネージャ版
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string PathRemoveBackslash(string path)
        {
            // Same buffer handling as PathAddBackslash, but there is no non-Windows branch here,
            // so the shlwapi call is always made.
            StringBuilder addBackSlashMe = new StringBuilder(Assist.MaxPathLength);
            addBackSlashMe.Append(path);
            _ = _pathRemoveBackslash(addBackSlashMe);
            return addBackSlashMe.ToString();
        }
        #endregion
        #region コントロールの再描画WIN32API
        /// <summary>
        /// Suspends or resumes painting of a control, typically around bulk updates. A null control
        /// is ignored. Turning redraw back on does not itself request a repaint here.
        /// </summary>
        public static void SetControlRedraw(Control control, bool enableRedraw)
        {
            if (control != null)
            {
                // Reading Handle forces the native window to be created, so the message has a real
                // window to go to.
                _ = control.Handle;
                if (!enableRedraw)
                {
                    SendMessage(new HandleRef(control, control.Handle), WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
                }
                else
                {
                    SendMessage(new HandleRef(control, control.Handle), WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
                }
            }
        }
        #endregion
        #region ディレクトリ操作
        /// <summary>
        /// 指定したディレクトリをからに削除する
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool DeleteDirectory(string path)
        {
            bool result = false;
            try
            {
                DirectoryInfo di = new DirectoryInfo(path);
                foreach (FileInfo fi in di.GetFiles())
                {
                    //読み取り専用が設定されている時は、属性変更
                    if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        fi.Attributes = FileAttributes.Normal;   //属性を削除
                    }
                    fi.Delete();    //ファイルの削除
                }
                //フォルダ以下のすべてのフォルダを削除
                foreach (DirectoryInfo dirInfo in di.GetDirectories())
                {
                    Assist.DeleteDirectory(dirInfo.FullName);
                }
                //読み取り専用が設定されている時は、属性変更
                if ((di.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // Assigning just Directory clears ReadOnly and the other attributes, so Delete
                    // can remove the folder.
                    di.Attributes = FileAttributes.Directory;   //属性を削除
                }
                // A non-recursive delete needs an empty folder, which is why files and subfolders
                // are removed first.
                di.Delete();    //フォルダを削除
                // The method either returns true or lets the exception propagate, so false is
                // never returned.
                result = true;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        #endregion
        #region ファイル操作
        /// <summary>
        /// Deletes only the files directly in path that match searchPattern (for example "*.tmp"),
        /// clearing ReadOnly first. Subfolders are not searched. Returns true or throws.
        /// </summary>
        public static bool DeleteAllFiles(string path, string searchPattern)
        {
            bool result = false;
            try
            {
                DirectoryInfo buff = new DirectoryInfo(path);
                FileInfo[] files = buff.GetFiles(searchPattern);
                foreach (FileInfo fi in files)
                {
                    //読み取り専用が設定されている時は、属性変更
                    if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        fi.Attributes = FileAttributes.Normal;   //属性を削除
                    }
                    fi.Delete();    //ファイルの削除
                }
                result = true;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>すべての拡張子(.*)を取得する</summary>
        public static string GetAllExtension(string filePath)
        {
            string extension = string.Empty;
            try
            {
                string fileName = Path.GetFileName(filePath); // クラスのファイル名
                // Splits at the first dot of the name part, so "dir\a.tar.gz" gives ".tar.gz". A
                // name with no dot gives an empty string, and ".gitignore" returns the whole name.
                int index = fileName.IndexOf('.');
                if (0 <= index)
                {
                    extension = fileName.Substring(index);      // 拡張子
                }
            }
            catch(Exception)
            {
                throw;
            }
            return extension;
        }

        /// <summary>拡張子無しのフアイル名を取得する</summary>
        public static string GetFileNameAllWithoutExtension(string filePath)
        {
            string fileNameWoutExtension = string.Empty;
            try
            {
                string fileName = Path.GetFileName(filePath); // クラスのファイル名
                // Uses the same first-dot rule: "a.tar.gz" gives "a" and ".gitignore" gives an
                // empty string. Any exception is swallowed and yields an empty string.
                int index = fileName.IndexOf('.');
                if (0 <= index)
                {
                    fileNameWoutExtension = fileName.Remove(index);      // 拡張子を除いたファイル名
                }
                else
                {
                    fileNameWoutExtension = fileName;                         // 拡張子を含まないファイル名
                }
            }
            catch (Exception)
            {
            }
            return fileNameWoutExtension;
        }
        /// <summary>基準とするパスと対象とするパスを指定して絶対パスを生成</summary>
        public static string CreateAbsolutePath(string basePath, string targetPath)
        {
            // Standard URI resolution applies, so the trailing separator of basePath matters:
            // "C:\a\b\" with "c.txt" gives "C:\a\b\c.txt", but "C:\a\b" with "c.txt" gives
            // "C:\a\c.txt".
            Uri absoluteUri = new Uri(new Uri(basePath), targetPath);
            // Unescaping turns "%20" back into spaces. The slashes are flipped before the
            // "file:\\\" prefix is stripped, so the prefix is matched with backslashes; where
            // paths start at the root ("/"), its backslash is kept.
            return (Uri.UnescapeDataString(absoluteUri.ToString())
              .Replace('/', '\\')).Replace(@"file:\\\", Path.DirectorySeparatorChar == '/' ? @"\" : "");
        }

        /// <summary>基準とするパスと対象とするパスを指定して相対パスを生成</summary>
        public static string CreateRelativePath(string basePath, string targetPath)
        {
            // Off Windows a path built with backslashes ("\tmp\x") is no URI; its slashes are turned back first.
            Uri basePath2 = new Uri(Path.DirectorySeparatorChar == '/' ? basePath.Replace('\\', '/') : basePath);
            Uri targetPath2 = new Uri(Path.DirectorySeparatorChar == '/' ? targetPath.Replace('\\', '/') : targetPath);
            // MakeRelativeUri follows the same trailing-separator rule. Base "C:\a\b\" with target
            // "C:\a\c\d.txt" yields "..\c\d.txt", and the slashes are then turned back into
            // backslashes.
            return (Uri.UnescapeDataString(basePath2.MakeRelativeUri(targetPath2).ToString())
              .Replace('/', '\\'));
        }

        /// <summary>エクスプローラで利用できるかチェック</summary>
        public static bool IsValidExplorerFileName(string text)
        {
            bool retval = true;
            // These are the characters Windows Explorer rejects in a name.
            char[] c = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

            // Each backslash-separated part is checked on its own. After the split no part
            // contains a backslash, so separators between folders are accepted.
            var fileArray = text.Split('\\');
            foreach (var file in fileArray)
            {
                if (0 <= file.IndexOfAny(c))
                {
                    retval = false;
                    break;
                }
            }
            return retval;
        }

        /// <summary>ファイルシステムで利用できるかチェック</summary>
        public static bool IsValidFileName(string text)
        {
            bool retval = true;
            // The invalid set comes from the runtime and differs between platforms. The same
            // split-and-check loop as IsValidExplorerFileName is used.
            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();

            var fileArray = text.Split('\\');
            foreach (var file in fileArray)
            {
                if (0 <= file.IndexOfAny(invalidFileNameChars))
                {
                    retval = false;
                    break;
                }
            }
            return retval;
        }

        /// <summary>ファイルパスとして使用できるかチェック</summary>
        public static bool IsValidPathName(string text)
        {
            bool retval = true;
            // Checks each part against the runtime's invalid path characters, a smaller set than
            // the file-name set.
            char[] invalidPathChars = Path.GetInvalidPathChars();

            var fileArray = text.Split('\\');
            foreach (var file in fileArray)
            {
                if (0 <= file.IndexOfAny(invalidPathChars))
                {
                    retval = false;
                    break;
                }
            }
            return retval;
        }

        /// <summary>ルートディレクトリとして正しいかチェック</summary>
        public static bool IsValidPathRootName(string text)
        {
            bool result = false;
            // Requires an exact, case-sensitive match with a logical drive string such as "C:\";
            // "C:" or "c:\" is rejected.
            var alDriveName = Directory.GetLogicalDrives();
            if(-1 != Array.IndexOf(alDriveName,text))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Builds a 17-digit timestamp, 4 + 2×5 + 3 digits, from year down to millisecond, with
        /// each field zero-padded.
        /// </summary>
        public static string CreateUniqueTextBySystemTime()
        {
            var t = DateTime.Now;
            return t.Year.ToString("0000")
                + t.Month.ToString("00")
                + t.Day.ToString("00")
                + t.Hour.ToString("00")
                + t.Minute.ToString("00")
                + t.Second.ToString("00")
                + t.Millisecond.ToString("000");
        }

        public static string GetUniqueNumberingFileName(string directory, string fileName, string extension = "")
        {
            string result = string.Empty;
            try
            {
                // Tries "name 1", "name 2" and so on up to 65536, with the extension appended, and
                // returns the first name that neither a folder nor a file in directory already
                // uses. If every number is taken, an empty string is returned.
                for (int no = 1; no <= 65536; no++)
                {
                    var buff = string.Format("{0} {1:D}{2}",fileName, no, extension);
                    // Both Exists checks are needed, so the chosen name collides with neither a
                    // folder nor a file.
                    if (!Directory.Exists(directory + @"\" + buff) && !File.Exists(directory + @"\" + buff))
                    {
                        result = buff;
                        break;
                    }
                }
            }
            catch(Exception)
            {
                throw;
            }
            return result;
        }
        #endregion
        #region DataContractSerializer版
        public static bool DataContractSerializerSave<T>(string path,T dataContract)
        {
            bool result = false;
            DataContractSerializer serializer = null;
            XmlWriterSettings settings = null;
            try
            {
                // シリアル化準備
                serializer = new DataContractSerializer(typeof(T));
                settings = new XmlWriterSettings();
                // UTF-8 without a byte-order mark. The tab indent and LF newlines keep the saved
                // XML the same on every platform.
                settings.Encoding = new UTF8Encoding(false);
                settings.Indent = true;
                settings.IndentChars = "\t";
                settings.NewLineChars = "\n";

                // シリアル化して保存
                using (var writer = XmlWriter.Create(path, settings))
                {
                    serializer.WriteObject(writer, dataContract);
                }
                result = true;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        public static bool DataContractSerializerSave<T>(Stream stream, T dataContract)
        {
            bool result = false;
            DataContractSerializer serializer = null;
            XmlWriterSettings settings = null;
            try
            {
                // シリアル化準備
                serializer = new DataContractSerializer(typeof(T));
                settings = new XmlWriterSettings();
                settings.Encoding = new UTF8Encoding(false);
                settings.Indent = true;
                settings.IndentChars = "\t";
                settings.NewLineChars = "\n";

                // シリアル化して保存
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    serializer.WriteObject(writer, dataContract);
                }
                result = true;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// dataContract is assigned only after a successful read. On any exception the caller's
        /// value is left as it was and the exception propagates. The cast throws if the XML's root
        /// type does not match T.
        /// </summary>
        public static bool DataContractSerializerLoad<T>(string path,ref T dataContract)
        {
            bool result = false;
            DataContractSerializer deserializer = null;
            try
            {
                // シリアル化準備
                deserializer = new DataContractSerializer(typeof(T));

                // デシリアライズしてオブジェクトを取得
                using (var reader = XmlReader.Create(path))
                {
                    dataContract = (T)deserializer.ReadObject(reader);
                }
                result = true;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Reads from the stream's current position. As with the writer, the reader leaves the
        /// stream open for the caller.
        /// </summary>
        public static bool DataContractSerializerLoad<T>(Stream stream,ref T dataContract)
        {
            bool result = false;
            DataContractSerializer deserializer = null;
            try
            {
                // シリアル化準備
                deserializer = new DataContractSerializer(typeof(T));

                // デシリアライズしてオブジェクトを取得
                using (var reader = XmlReader.Create(stream))
                {
                    dataContract = (T)deserializer.ReadObject(reader);
                }
                result = true;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        #endregion
        #region ディレクトリ選択
        /// <summary>
        /// Opens a folder picker. On OK, the chosen path replaces folderName and true is returned;
        /// on cancel, folderName is unchanged and false is returned.
        /// </summary>
        public static bool OpenFolder(ref string folderName, string title = "フォルダーを開く", string shortCutDir = "")
        {
            bool result = false;
            CommonOpenFileDialog dialog = null;
            try
            {
                dialog = new CommonOpenFileDialog();
                dialog.Title = title;
                dialog.IsFolderPicker = true;
                dialog.EnsureReadOnly = false;
                dialog.EnsureFileExists = false;
                dialog.EnsurePathExists = false;
                dialog.EnsureValidNames = true;
                dialog.Multiselect = false;
                dialog.ShowPlacesList = true;
                dialog.AllowNonFileSystemItems = false;
                dialog.AddToMostRecentlyUsedList = false;
                // A shortcut folder that does not exist is silently skipped.
                if (Directory.Exists(shortCutDir))
                {
                    dialog.AddPlace(shortCutDir, Microsoft.WindowsAPICodePack.Shell.FileDialogAddPlaceLocation.Top);
                }

                if (Directory.Exists(folderName))
                {
                    // Starts in the parent of the current folder, with its name preset as the
                    // default, so the current folder is shown selected.
                    dialog.InitialDirectory = Path.GetDirectoryName(folderName);
                }
                dialog.DefaultFileName = Path.GetFileName(folderName); //デフォルト表示名
                if (CommonFileDialogResult.Ok == dialog.ShowDialog())
                {
                    folderName = dialog.FileName;
                    result = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                    dialog = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Ensures that the folder at path exists. On failure the error text and the path are shown
        /// to the owner in a message box, and false is returned instead of throwing.
        /// </summary>
        public static bool StandbyDirectory(IWin32Window owner, string path)
        {
            bool result = false;

            try
            {
                // 無ければ作る
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                result = true;
            }
            catch (System.Exception er)
            {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}", er.Message, path));
            }
            return result;
        }
        #endregion
        #region ファイル選択
        /// <summary>
        /// Starts next to the current file when fileName is an existing file, or inside it when it
        /// is a folder; otherwise the dialog picks its own start location. fileName is replaced
        /// only on OK.
        /// </summary>
        public static bool OpenFile(ref string fileName, string title = "ファイルを開く", string filter = "すべてのファイル|*.*", string shortCutDir = "")
        {
            bool result = false;
            string currentDirectory = string.Empty;
            OpenFileDialog dialog = null;

            try
            {
                dialog = new OpenFileDialog();
                if (Directory.Exists(shortCutDir))
                {
                    dialog.CustomPlaces.Add(shortCutDir);
                }
                dialog.Title = title;
                dialog.Filter = filter;
                if (File.Exists(fileName))
                {
                    dialog.FileName = fileName;
                    currentDirectory = Path.GetDirectoryName(fileName);
                }
                else if (Directory.Exists(fileName))
                {
                    currentDirectory = fileName;
                }
                dialog.InitialDirectory = currentDirectory;
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    fileName = dialog.FileName;
                    result = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                    dialog = null;
                }
            }
            return result;
        }

        public static bool SaveFile(ref string fileName, string title = "ファイルを保存", string filter = "すべてのファイル|*.*", string shortCutDir = "")
        {
            bool result = false;
            SaveFileDialog dialog = null;

            try
            {
                dialog = new SaveFileDialog();
                if (Directory.Exists(shortCutDir))
                {
                    dialog.CustomPlaces.Add(shortCutDir);
                }
                // When the folder part exists, folder and name are given to the dialog separately;
                // otherwise the whole text is offered as the file name.
                string directory = Path.GetDirectoryName(fileName);
                if (Directory.Exists(directory))
                {
                    dialog.InitialDirectory = directory;
                    dialog.FileName = Path.GetFileName(fileName);
                }
                else
                {
                    dialog.FileName = fileName;
                }
                dialog.Title = title;
                dialog.Filter = filter;

                if (DialogResult.OK == dialog.ShowDialog())
                {
                    fileName = dialog.FileName;
                    result = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                    dialog = null;
                }
            }
            return result;
        }
        #endregion
        #region エクスプローラの起動
        public static void OpenExplorer(string fileName)
        {
            try
            {
                // The /select switch opens the containing folder with the item highlighted. The
                // path is quoted so spaces survive. Launch failures are ignored.
                System.Diagnostics.Process.Start("explorer.exe","/select,\"" + fileName + "\"");
            }
            catch (System.Exception)
            {
                //無視
            }
        }
        #endregion
        #region 画像変換
        /// <summary>
        /// Draws the image stretched to exactly width × height (64 × 64 by default) with bicubic
        /// smoothing, without keeping the aspect ratio.
        /// </summary>
        public static System.Drawing.Image CreateThumbnail(System.Drawing.Image sourceImage, int width=64, int height=64)
        {
            // The bitmap belongs to the caller. If drawing fails, it is still returned, blank.
            Bitmap dest = new Bitmap(width, height);

            try
            {
                using (Graphics g = Graphics.FromImage(dest))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(
                        sourceImage,
                        0,
                        0,
                        width,
                        height
                    );
                }
            }
            catch
            {
                // 変換失敗
            }

            return dest;
        }
        #endregion
        #region 文字列作成
        static public string Crypt(string ss)
        {
            return ss;
        }
        static public string Decrypt(string ss)
        {
            return ss;
        }
		#endregion
	}
	#endregion
}
