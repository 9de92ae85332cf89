/*
 * Starts the desktop application and holds process-wide data: per-user paths, a shared settings
 * object, the table of known units and message box shortcuts. Main applies the embedded style,
 * makes sure the per-user data folder exists and shows a splash dialog. When the splash sets
 * IsInitialize, Main clears that folder, and then it runs the main frame kept in _mainFrame. Other
 * code uses these static fields and helpers directly, and they are set up before Main's body runs.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using Infragistics.Win;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace EyeFarm
{
    internal static class Program
    {
        /// <summary>
        /// Per-user roaming application data folder. Both XML paths below are built from it, so
        /// changing it moves them too.
        /// </summary>
        public static readonly string ApplicationDataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\株式会社ニッポー\\EyeFarm";
        public static readonly string ApplicationSettingXML = ApplicationDataDirectory + "\\Setting.xml";
        public static readonly string DockManagerMainFrameSettingXML = ApplicationDataDirectory + "\\DockManagerMainFrame.Setting.xml";

        /// <summary>
        /// Default project location under the user's Documents folder. Nothing here creates it.
        /// </summary>
        public static readonly string DefaultProjectLocationDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\EyeFarm";

        public static AssemblyInformation ModuleInfomation = new AssemblyInformation();
        public static EyeFarmSetting Setting = new EyeFarmSetting();
        /// <summary>
        /// Each unit has a display name, an identifier code, a number that is 0 for every entry,
        /// and a GUID key. IsValidEyeFarmUnit checks against this list.
        /// </summary>
        public static List<EyeFarmUnit> EyeFarmUnitList = new List<EyeFarmUnit>
        {
            new EyeFarmUnit("炭酸ガスコントローラー CO2 NAVI", "N5299", 0, new Guid("{CC1A451B-61E2-492F-AF4D-24CAC132AFD7}")),
            new EyeFarmUnit("炭酸ガスコントローラー CO2 NAVI-ADVANCE", "N5271", 0, new Guid("{F4EFDB27-90DB-4907-B5EE-F8098F38BA96}") ),
            new EyeFarmUnit("ハイブリッド暖房制御盤 Heat NAVI", "T6554", 0, new Guid("{7BA7BAE8-A7BE-4A50-9699-E8FD6517801D}")),
            new EyeFarmUnit("飽差コントローラー 飽差プラス", "T6485", 0, new Guid("{01CB2AFE-FC31-4BE4-B52E-2882EA37A3F2}")),
            new EyeFarmUnit("統合制御コントローラー HouseNavi KM", "T6547", 0, new Guid("{A33483F4-8858-4C5C-A0DF-8AC1F58CFCFA}")),
            new EyeFarmUnit("センサーユニット EyeFARM box", "T6559", 0, new Guid("{E5F874F5-A64F-4B27-947E-759F679FAEFD}")),
            new EyeFarmUnit("日射比例式潅水コントローラ　潅水NAVI", "N5377", 0, new Guid("{89693290-F176-42FE-B49A-2387BFCBD605}")),
            new EyeFarmUnit("天窓・カーテン・暖房制御盤　換気NAVI", "T6663", 0, new Guid("{6CCB72DF-8F5B-491E-89FC-68252CACE63A}"))
        };

        /// <summary>
        /// All three helpers start the caption with ModuleInfomation.Product. They differ only in
        /// the caption suffix, buttons and icon. The question box offers Yes, No and Cancel, with
        /// the first button as the default.
        /// </summary>
        public static DialogResult MessageBoxQuestion(System.Windows.Forms.IWin32Window owner, String text)
        {
            return InfragisticsAssist.ConversionMessageBox(owner, text, ModuleInfomation.Product + ":問い合わせ", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        public static DialogResult MessageBoxExclamation(System.Windows.Forms.IWin32Window owner, String text)
        {
            return InfragisticsAssist.ConversionMessageBox(owner, text, ModuleInfomation.Product + ":警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        public static DialogResult MessageBoxInformation(System.Windows.Forms.IWin32Window owner, String text)
        {
            return InfragisticsAssist.ConversionMessageBox(owner, text, ModuleInfomation.Product + ":情報", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Takes the first unit whose IdentifierCode equals identifierCode and returns true only
        /// when targetGuid equals that unit's UniqueKey. An unknown code gives false. For example,
        /// "N5299" with the GUID listed beside it gives true, and the same code with any other GUID
        /// gives false.
        /// </summary>
        public static bool IsValidEyeFarmUnit(string identifierCode, Guid targetGuid)
        {
            bool valid = false;

            EyeFarmUnit unit = EyeFarmUnitList.Find((EyeFarmUnit u) =>
            {
                if (identifierCode == u.IdentifierCode)
                    return true;
                return false;
            });

            if(unit != null) {
                valid = targetGuid.Equals(unit.UniqueKey);
            }

            return valid;
        }

        public const int CS_DROPSHADOW = 0x00020000;

        private static List<ToolMenuInfo> toolMenuInfoList = new List<ToolMenuInfo> {
            new ToolMenuInfo("keyFileCloseSolution", false, false),
            new ToolMenuInfo("keyFileSave", false, false),
            new ToolMenuInfo("keyFileSaveAs", false, false),
            new ToolMenuInfo("keyFileSaveAll", false, false),
            new ToolMenuInfo("keyFileSetupPage", false, false),
            new ToolMenuInfo("keyFilePrint", false, false),
            new ToolMenuInfo("keyFileAppExit", false, false),
            new ToolMenuInfo("keyEditBack", false, false),
            new ToolMenuInfo("keyEditForward", false, false),
            new ToolMenuInfo("keyProjectMonitorOpen", false, false),
            new ToolMenuInfo("keyProjectMonitorClose", false, false),
            new ToolMenuInfo("keyFileNewProject",true, false),
            new ToolMenuInfo("keyFileNewFile", false, false),
            new ToolMenuInfo("keyFileOpenProjectSolution", false, false),
            new ToolMenuInfo("keyFileOpenFile", false, false),
            new ToolMenuInfo("keyFileAddNewProject", true, false),
            new ToolMenuInfo("keyFileAddProject",true, false)
        };

        /// <summary>
        /// Assigned only in Main, just before Application.Run, so it stays null until then.
        /// </summary>
        public static FormMainFrame _mainFrame = null;
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // If loading this style throws, Main returns without a message or window. If the
            // resource is missing, the call only returns false and startup goes on.
            string resourceName = "EyeFarm.Style.StyleSet.isl";
            try {
                InfragisticsAssist.SetInfragisticsStyle(resourceName);
            }
            catch (Exception) {
                return;
            }

            // If creating the folder fails, Main shows the error text with the path after a blank
            // line, then a second notice, and exits.
            if (Directory.Exists(ApplicationDataDirectory) == false) {
                try {
                    Directory.CreateDirectory(ApplicationDataDirectory);
                }
                catch (Exception ex) {
                    MessageBoxExclamation(null, ex.Message + string.Format("\n\n{0:S}", ApplicationDataDirectory));
                    MessageBoxExclamation(null, "終了します。");
                    return;
                }
            }

            // ShowDialog blocks until the splash closes. Its IsInitialize flag then decides
            // whether the stored files are deleted.
            FormSplash formS = new FormSplash();
            formS.ShowDialog();

            if (formS.IsInitialize) {
                string applicationDataDirectory = ApplicationDataDirectory;
                try {
                    // Hands the data folder and the "*.*" pattern to Assist.DeleteAllFiles. The
                    // settings and dock layout XML paths above live in this folder. Any exception
                    // is reported the same way as a folder creation failure and stops startup.
                    Assist.DeleteAllFiles(applicationDataDirectory, "*.*");
                }
                catch (Exception ex) {
                    MessageBoxExclamation(null, ex.Message + string.Format("\n\n{0:S}", applicationDataDirectory));
                    MessageBoxExclamation(null, "終了します。");
                    return;
                }
            }

            _mainFrame = new FormMainFrame();

            // Runs the message loop until the main frame closes, and Main then returns.
            Application.Run(_mainFrame);

        }

    }
}
