/*
 * Runs the main MDI window: LoadedSolutions holds the open solutions, toolbar and context-menu
 * clicks create, open, save, delete and close solutions and files, and each solution explorer node
 * opens one tab form whose tab key equals the node's item key. Dock layout and project locations
 * go through Program.ApplicationSettingXML under lock(this), while explorer and tab layout go into
 * each solution's streams through saveTab, which most tab events call. OutsideCommResults stores
 * received data, refreshes matching tabs through Invoke and runs AlertCheck, which sends mail on a
 * separate thread. A one-second timer runs deferred garbage collection, and WndProc refreshes the
 * port lists of connection tabs on device changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabbedMdi;

namespace EyeFarm
{
    /// <summary>
    /// The form is an MDI container (IsMdiContainer is set in InitializeComponent). Its handlers
    /// run on the UI thread, except the garbage-collection timer callback, which runs on a
    /// thread-pool thread, and MSend, which starts on its own thread.
    /// </summary>
    public class FormMainFrame : Form
    {
        /// <summary>
        /// ガベージコレクション用タイマ
        /// </summary>
        internal System.Timers.Timer _timerGarbageCollection;

        /// <summary>
        /// ガベージコレクションまでのカウント
        /// </summary>
        internal int _autoGarbageCollectionTimer;

        /// <summary>
        /// Every solution that is loaded is listed here. Lookups by node key scan it in list order,
        /// and several paths use only the entries whose SolutionType is Project. CloseSolution and
        /// CloseSolutionEx empty it after closing each entry.
        /// </summary>
        public List<EyeFarmSolution> LoadedSolutions = new List<EyeFarmSolution>();

        /// <summary>
        /// 表示済みフラグ - Form の表示後に真
        /// </summary>
        internal bool isAlreadyShown = false;

        /// <summary>
        /// キーSolutionExplorer
        /// </summary>
        static readonly string KeySolutionExplorer = "keySolutionExplorer";

        /// <summary>
        /// WMessages
        /// </summary>
        private enum WM : uint
        {
            /// <summary>
            /// This is the Windows message that reports a change in device configuration. WndProc
            /// compares m.Msg against it, and the event kind arrives in WParam as one of the DBT
            /// codes below.
            /// </summary>
            WM_DEVICECHANGE = 0x0219
        }

        /// <summary>
        /// DBT
        /// </summary>
        private enum DBT : int
        {
            /// <summary>
            /// Only DBT_DEVICEARRIVAL and DBT_DEVICEREMOVECOMPLETE trigger any work in WndProc. The
            /// other codes are declared but fall through, so they reach only the base handler.
            /// </summary>
            DBT_DEVICEARRIVAL = 0x8000, //A device or piece of media has been inserted and is now available. 
            DBT_DEVICEQUERYREMOVE = 0x8001, //Permission is requested to remove a device or piece of media. Any application can deny this request and cancel the removal.
            DBT_DEVICEQUERYREMOVEFAILED = 0x8002,   //A request to remove a device or piece of media has been cancelled.
            DBT_DEVICEREMOVEPENDING = 0x8003,   //A device or piece of media is about to be removed. Cannot be denied.
            DBT_DEVICEREMOVECOMPLETE = 0x8004, //A device or piece of media has been removed.
        }


        /// <summary>
        /// Returns the first Project-type solution whose SolutionItems contain an item with exactly
        /// this key. Solutions of any other type are skipped even if they hold the key. It returns
        /// null when no project matches, and also when anything inside throws, because the catch
        /// swallows the exception.
        /// </summary>
        private EyeFarmSolution FindParentProjectByKey(string key)
        {
            EyeFarmSolution project = null;
            try {
                foreach (EyeFarmSolution solution in LoadedSolutions) {
                    if (EyeFarmSolution.SolutionTypes.Project == solution.SolutionType) {
                        // The predicate amounts to key == item.Key, an ordinal string comparison.
                        // FindIndex returns -1 when no item matches, and the check below relies on
                        // that.
                        int index = solution.SolutionItems.FindIndex((SolutionExplorer.SolutionNodeItem item) => {
                            if (key == item.Key) {
                                return true;
                            }
                            else {
                                return false;
                            }
                        });
                        // The break keeps the first matching project in list order. If two
                        // projects held the same key, the later one would never be returned.
                        if (-1 != index) {
                            project = solution;
                            break;
                        }
                    }
                }
            }
            catch ( Exception ) {
            }
            return project;
        }


        /// <summary>
        /// 対象Projectノードを取得
        /// 
        /// </summary>
        /// <returns></returns>
        private EyeFarmSolution GetCurrentProject()
        {
            // Only the first entry of the tree's SelectedNodes is used, so with a multiple
            // selection the other nodes are ignored. If nothing is selected, or a lookup throws,
            // the result is null.
            EyeFarmSolution project = null;
            try {
                SelectedNodesCollection selection = explorerSolution.treeExplorer.SelectedNodes;
                if (null != selection && 0 < selection.Count) {
                    string key = selection[0].Key;
                    project = FindParentProjectByKey(key);
                }
            }
            catch ( Exception ) {
            }
            return project;
        }

        /// <summary>
        /// Unlike FindParentProjectByKey, this loop has no break, so the last Project-type solution
        /// in the list wins. For example, with LoadedSolutions = [solution, projectA, projectB] it
        /// returns projectB, and with no project at all it returns null.
        /// </summary>
        public EyeFarmSolution GetActiveProject()
        {
            EyeFarmSolution project = null;
            foreach (EyeFarmSolution solution in LoadedSolutions) {
                if (solution.SolutionType == EyeFarmSolution.SolutionTypes.Project) {
                    project = solution;
                }
            }
            return project;
        }

        /// <summary>
        /// WndProc - ハードの状態(デバイス接続状態)を監視しています
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Any other window message goes straight to base.WndProc at the end, so default
            // handling is kept.
            if (m.Msg == (int)WM.WM_DEVICECHANGE) {
                List<Infragistics.Win.UltraWinTabbedMdi.MdiTab> myTabs;
                // WParam is narrowed to int and then cast to DBT. A code outside the declared
                // values still casts without error and simply matches none of the comparisons
                // below.
                DBT DBCODE = (DBT)(int)m.WParam;
                if (DBCODE == DBT.DBT_DEVICEARRIVAL ||
                    DBCODE == DBT.DBT_DEVICEREMOVECOMPLETE) {
                    myTabs = new List<Infragistics.Win.UltraWinTabbedMdi.MdiTab>();
                    // GetTabList walks nested tab groups recursively, so tabs in split groups are
                    // found as well.
                    GetTabList(tabbedMdiManagerMainFrame.TabGroups, myTabs);
                    foreach (EyeFarmSolution solution in LoadedSolutions) {
                        if (solution.SolutionType == EyeFarmSolution.SolutionTypes.Project) {
                            foreach (SolutionExplorer.SolutionNodeItem item in solution.SolutionItems) {
                                // Only Connect items can have a FormTabConnect tab. A match needs
                                // the tab key to equal the item key, which the double-click and
                                // restore paths establish when they open the tab.
                                if (SolutionExplorer.ConvertCategoryToEnum(item) == SolutionExplorer.Category.Connect) {
                                    foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTab tab in myTabs) {
                                        if (tab.Key == item.Key) {
                                            FormTabConnect dlgConnect = (FormTabConnect)tab.Form;
                                            // The cast assumes any tab keyed by a Connect item
                                            // hosts a FormTabConnect. Invoke runs
                                            // PortNameComboUpdate on that form's UI thread and
                                            // blocks until it returns, so the port list is rebuilt
                                            // before the message is passed on.
                                            dlgConnect.Invoke(new FormTabConnect.delegatePortNameComboUpdate(dlgConnect.PortNameComboUpdate));
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }

            // This call must stay at the end so the form still performs the default processing for
            // every message, including WM_DEVICECHANGE.
            base.WndProc(ref m);
        }

        /// <summary>
        /// This is a read-modify-write of the settings file. The existing file is loaded first so
        /// that fields other than the two project-location fields, such as the saved dock layout,
        /// survive the write. Exceptions are rethrown to the caller. The method returns true once
        /// the save call has returned.
        /// </summary>
        private bool SaveProjectLocations( string currentProjectLocation, List<string> projectLocations)
        {
            bool ret = false;
            try {
                // The other settings readers and writers in this class use the same lock(this),
                // which keeps them from interleaving on the file. It is also the lock that guards
                // the garbage-collection countdown.
                lock (this) {
                    EyeFarmSetting setting = new EyeFarmSetting();
                    if (null != setting) {
                        // On the first run there is no file yet, so a fresh EyeFarmSetting with
                        // its default values is what gets saved.
                        if (File.Exists(Program.ApplicationSettingXML)) {
                            Assist.DataContractSerializerLoad<EyeFarmSetting>(Program.ApplicationSettingXML, ref setting);
                        }
                        setting.CurrentProjectLocation = currentProjectLocation;
                        setting.ProjectLocations = projectLocations;

                        // The whole settings object is written back, not only the two fields
                        // changed above.
                        Assist.DataContractSerializerSave<EyeFarmSetting>(Program.ApplicationSettingXML, setting);

                        ret = true;

                        setting = null;
                    }
                }
            }
            catch ( Exception ) {
                throw;
            }
            return ret;
        }

        /// <summary>
        /// When the settings file exists, both ref parameters are replaced by the stored values. In
        /// every case the default directory is then added, the list is sorted, and the current
        /// location is forced to be one of the entries. The method returns true only when the file
        /// was read; the defaults are still applied when it returns false.
        /// </summary>
        private bool LoadProjectLocations(ref string currentProjectLocation,ref List<string> projectLocations)
        {
            bool ret = false;
            try {
                if (File.Exists(Program.ApplicationSettingXML)) {
                    lock (this) {
                        EyeFarmSetting setting = new EyeFarmSetting();
                        if (null != setting) {
                            Assist.DataContractSerializerLoad<EyeFarmSetting>(Program.ApplicationSettingXML, ref setting);

                            // These assignments overwrite whatever the caller passed in, including
                            // the empty list the callers create.
                            currentProjectLocation = setting.CurrentProjectLocation;
                            projectLocations = setting.ProjectLocations;

                            // Entries whose directory no longer exists on disk are dropped from
                            // the list read out of the settings.
                            setting.ProjectLocations.RemoveAll(s => 
                                !Directory.Exists(s)
                            );

                            ret = true;

                            setting = null;
                        }
                    }
                }

                // Adding the default directory guarantees at least one entry, so the indexing with
                // [0] below cannot fail for an empty list.
                if (!projectLocations.Contains(Program.DefaultProjectLocationDirectory)) {
                    projectLocations.Add(Program.DefaultProjectLocationDirectory);
                }
                // The sort uses the default string comparer. After sorting, the first entry is the
                // one that is alphabetically first, not the one that was used most recently.
                projectLocations.Sort();

                // An empty stored current location falls back to the first entry after sorting.
                if ( String.Empty == currentProjectLocation && 0 < projectLocations.Count) {
                    currentProjectLocation = projectLocations[0];
                }

                // A current location that is not in the list, for example one pruned because its
                // directory was deleted, is also replaced by the first sorted entry.
                if (!projectLocations.Contains(currentProjectLocation)) {
                    currentProjectLocation = projectLocations[0];
                }
            }
            catch ( Exception ) {
                throw;
            }
            return ret;
        }

        /// <summary>
        /// Captures the current dock layout into the settings file, using the same
        /// read-modify-write as SaveProjectLocations so that the project locations are kept. Any
        /// exception is swallowed and reported only as a false return.
        /// </summary>
        private bool SaveDockManager()
        {
            bool ret = false;
            try {
                lock (this) {
                    EyeFarmSetting setting = new EyeFarmSetting();
                    if (File.Exists(Program.ApplicationSettingXML)) {
                        Assist.DataContractSerializerLoad<EyeFarmSetting>(Program.ApplicationSettingXML, ref setting);
                    }
                    // The stream is rewound so the new layout is written from the start rather
                    // than appended after the previous one.
                    setting.SolutionExplorerData.Seek(0L, System.IO.SeekOrigin.Begin);
                    // The dock manager writes the current pane layout into SolutionExplorerData,
                    // and the whole settings object then goes to disk.
                    dockManagerMainFrame.SaveAsXML(setting.SolutionExplorerData);

                    Assist.DataContractSerializerSave<EyeFarmSetting>(Program.ApplicationSettingXML, setting);

                    ret = true;
                }
            }
            catch ( Exception ) {
            }
            return ret;
        }

        /// <summary>
        /// Applies the dock layout saved by SaveDockManager, but only when the settings file
        /// exists. Exceptions are rethrown, and the constructor catches them so that a bad file
        /// leaves the layout built in InitializeComponent.
        /// </summary>
        private bool LoadDockManager()
        {
            bool ret = false;
            try {
                if (File.Exists(Program.ApplicationSettingXML)) {
                    lock (this) {
                        EyeFarmSetting setting = new EyeFarmSetting();
                        Assist.DataContractSerializerLoad<EyeFarmSetting>(Program.ApplicationSettingXML, ref setting);
                        // Rewinding is required because the stream's position after
                        // deserialization is not guaranteed to be 0, and LoadFromXML reads from
                        // the current position.
                        setting.SolutionExplorerData.Seek(0L, System.IO.SeekOrigin.Begin);
                        dockManagerMainFrame.LoadFromXML(setting.SolutionExplorerData);

                        ret = true;
                    }
                }
            }
            catch ( Exception ) {
                throw;
            }
            return ret;
        }

        /// <summary>
        /// フォームメーンフレーム
        /// </summary>
        public FormMainFrame()
        {
            // This must run first, because the steps below use dockManagerMainFrame and the MDI
            // client that InitializeComponent creates.
            InitializeComponent();

            // GC設定
            _timerGarbageCollection = new System.Timers.Timer();
            // The timer ticks every 1000 ms. With the countdown of 5 set by
            // OrederAutoGarbageCollection, a collection runs about five seconds after the last
            // request.
            _timerGarbageCollection.Interval = 1000d;
            // System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI thread, so
            // the handler takes the lock before touching the counter.
            _timerGarbageCollection.Elapsed += new System.Timers.ElapsedEventHandler(_timerGarbageCollection_Elapsed);
            // The timer starts at once and keeps ticking for the form's lifetime. It only does
            // work while the counter is above zero, and FormClosed stops it.
            _timerGarbageCollection.Start();

            {
                // The MDI client area is the control behind the tabbed children. Its background is
                // set to ButtonFace when EyeFarmAssist.GetMdiClient finds one.
                MdiClient MClient = EyeFarmAssist.GetMdiClient(this);
                if (null != MClient) {
                    MClient.BackColor = System.Drawing.SystemColors.ButtonFace;
                    MClient = null;
                }
            }

            try {
                // A missing or unreadable settings file must not stop the window from opening, so
                // any exception from the layout load is ignored here.
                LoadDockManager();
            }
            catch ( Exception ) {
                // 既定値で続行
            }
        }

        /// <summary>
        /// ガベージコレクションの予約
        /// </summary>
        public void OrederAutoGarbageCollection()
        {
            // Sets the countdown to 5 ticks under the same lock the timer uses. Another request
            // arriving inside the window restarts it at 5, so a burst of tab closes leads to a
            // single collection: requests at 0 s and 3 s give one collection at about 8 s.
            lock (this) {
                _autoGarbageCollectionTimer = 5;
            }
        }

        /// <summary>
        /// ガベージコレクションTick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _timerGarbageCollection_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The lock keeps this thread-pool callback and OrederAutoGarbageCollection from racing
            // on the counter.
            lock (this) {
                // A counter of 0 means that no collection is pending. It stays at 0 until the next
                // request, so idle ticks do nothing.
                if (0 < _autoGarbageCollectionTimer) {
                    _autoGarbageCollectionTimer--;
                    // The collection runs only on the tick that brings the counter from 1 to 0, so
                    // it runs once per request burst.
                    if (0 == _autoGarbageCollectionTimer) {
                        // The first collect queues unreachable objects that have finalizers. The
                        // wait lets those finalizers run, and the second collect then reclaims the
                        // objects they released.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                    }
                }
            }
        }

        /// <summary>
        /// dockableControlPaneの取得
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private Infragistics.Win.UltraWinDock.DockableControlPane GetDockableControlPaneByKey(string key)
        {
            // Returns the pane with this key, or null when the dock manager has none. The Exists
            // check is done before the indexer is used.
            Infragistics.Win.UltraWinDock.DockableControlPane ret = null;
            if (dockManagerMainFrame.ControlPanes.Exists(key)) {
                ret = dockManagerMainFrame.ControlPanes[key];
            }
            return ret;
        }

        /// <summary>
        /// dockAreaPaneの取得
        /// </summary> 
        /// <param name="key"></param>
        /// <returns></returns>
        private Infragistics.Win.UltraWinDock.DockAreaPane GetDockAreaPaneByKey(string key)
        {
            // Returns the first dock area whose Panes contain the key, or null. The solution
            // explorer pane lives in the left dock area built in InitializeComponent, so that area
            // is the one expected for KeySolutionExplorer.
            Infragistics.Win.UltraWinDock.DockAreaPane ret = null;
            foreach (Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane in dockManagerMainFrame.DockAreas) {
                if (dockAreaPane.Panes.Exists(key)) {
                    ret = dockAreaPane;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 新しいファイル作成
        /// </summary>
        /// <param name="type"></param>
        private bool NewItemFile(FormNewFile.CreateFileType type = FormNewFile.CreateFileType.GraphFile)
        {
            // Creates a data file in the project selected by the same rule as GetActiveProject,
            // that is, the last Project-type solution. The user is warned when no project is
            // loaded, and again when EyeFarmSolution.CreateDataFile reports a failure.
            bool ret = false;

            string currentProjectLocation = String.Empty;
            List<string> projectLocations = new List<string>();
            // Only currentProjectLocation is needed here; it is passed on to CreateDataFile as the
            // base location.
            LoadProjectLocations(ref currentProjectLocation, ref projectLocations);


            EyeFarmSolution project = null;
            // There is no break, so with several projects loaded the last one in LoadedSolutions
            // receives the new file.
            foreach (EyeFarmSolution solution in LoadedSolutions) {
                if (solution.SolutionType == EyeFarmSolution.SolutionTypes.Project) {
                    project = solution;
                }
            }
            if (null == project) {
                Program.MessageBoxExclamation(this, "プロジェクトが開かれていません。");
            }
            else {
                FormNewFile dlg = new FormNewFile();
                dlg.Project = project;
                dlg.FileType = type;
                // If the dialog is cancelled, nothing is created and no message is shown.
                if (DialogResult.OK == dlg.ShowDialog(this)) {
                    // The explorer and tab manager are passed in so that CreateDataFile can act on
                    // the tree and the tabs as well as on the file system.
                    if (!EyeFarmSolution.CreateDataFile(this, explorerSolution, tabbedMdiManagerMainFrame, currentProjectLocation, project, dlg.FileName, dlg.FileType)) {
                        Program.MessageBoxExclamation(this, "ファイルの作成に失敗しました。");
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// toolbarsManagerMainFrame_ToolClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbarsManagerMainFrame_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Each case matches a tool key registered in InitializeComponent. Renaming a key there
            // without changing it here makes the button do nothing, because keys that match no
            // case are ignored.
            string key = e.Tool.Key;

            switch (key) {
            case "keyFileNewProject":
                {
                    string currentProjectLocation = String.Empty;
                    List<string> projectLocations = new List<string>();
                    // The stored locations are loaded so the dialog can offer them, with the
                    // current one preselected.
                    LoadProjectLocations(ref currentProjectLocation, ref projectLocations);

                    FormNewSolution dlg = new FormNewSolution();
                    dlg.SolutionCreateType = FormNewSolution.CreateType.NewSolution;
                    dlg.EyeFarmUnitList = Program.EyeFarmUnitList;
                    dlg.CurrentProjectLocation = currentProjectLocation;
                    dlg.ProjectLocations = projectLocations;
                    if (DialogResult.OK == dlg.ShowDialog(this)) {
                        // すべて閉じる
                        CloseSolution();

                        // プロジェクトディレクトリを保存
                        if (!projectLocations.Contains(dlg.CurrentProjectLocation)) {
                            // A location picked in the dialog that is not yet known is added, and
                            // the list is re-sorted so that it stays in the order
                            // LoadProjectLocations produces.
                            projectLocations.Add(dlg.CurrentProjectLocation);
                            projectLocations.Sort();
                        }
                        // The save happens even when the list did not change, so the chosen
                        // location becomes the stored current location for the next dialog.
                        SaveProjectLocations(dlg.CurrentProjectLocation, projectLocations);

                        string projectSolutionFileName = String.Empty;
                        // CreateSolution reports the path of the new solution file through the ref
                        // string, and that path is then loaded and appended to LoadedSolutions.
                        if (EyeFarmSolution.CreateSolution(this, dlg, explorerSolution, tabbedMdiManagerMainFrame, ref projectSolutionFileName)) {
                            EyeFarmSolution.LoadProjectSolution(this, explorerSolution, tabbedMdiManagerMainFrame, projectSolutionFileName, LoadedSolutions);
                        }
                        else {
                            Program.MessageBoxExclamation(this, "プロジェクトの作成に失敗しました。");
                        }
                    }
                }
                break;
            case "keyFileOpenProjectSolution":
                {
                    // targetFolder starts at the default directory and is passed by ref. After
                    // OpenFile returns true, it holds the path that LoadProjectSolution opens.
                    string targetFolder = Program.DefaultProjectLocationDirectory;
                    try {
                        // The filter offers both the *.efsolu and the *.efproj extension.
                        if (Assist.OpenFile(ref targetFolder, "プロジェクト/ソリューションを開く", "EyeFarm プロジェクト/ソリューション|*.efsolu;*.efproj", Program.DefaultProjectLocationDirectory)) {
                            // The current solution is closed only after the user has picked a
                            // file, so cancelling the open dialog keeps it loaded.
                            CloseSolution();
                            EyeFarmSolution.LoadProjectSolution(this, explorerSolution, tabbedMdiManagerMainFrame, targetFolder, LoadedSolutions);

                        }
                    }
                    catch (Exception ex) {
                        // Failures while opening or loading are shown to the user as the exception
                        // message instead of propagating out of the click handler.
                        Program.MessageBoxExclamation(this, ex.Message);
                    }
                }
                break;
            case "keyFileAddNewProject":
                {
                    // The dialog is shown in AddNewProject mode. Its result is not read here, so
                    // nothing from this path is added to LoadedSolutions.
                    FormNewSolution dlg = new FormNewSolution();
                    dlg.SolutionCreateType = FormNewSolution.CreateType.AddNewProject;
                    dlg.EyeFarmUnitList = Program.EyeFarmUnitList;
                    dlg.ShowDialog(this);
                }
                break;
            case "keyFileNewFile":
                {
                    NewItemFile(FormNewFile.CreateFileType.GraphFile);
                }
                break;
            case "keyFileSave":
            // Save and SaveAll share one body: every loaded solution, not only the active one,
            // gets the current explorer tree and tab layout written into its streams and is then
            // saved to its file. saveTab repeats the same steps.
            case "keyFileSaveAll":
                {
                    foreach ( EyeFarmSolution solution in LoadedSolutions) {
                        // ソリューションエクスプローラ
                        try {
                            // Each stream is rewound before writing so the layout replaces the
                            // stored one. A failure in either layout write is ignored, and the
                            // file save below still runs.
                            solution.SolutionExplorerTreeNodeData.Seek(0L, System.IO.SeekOrigin.Begin);
                            explorerSolution.SaveAsXml(solution.SolutionExplorerTreeNodeData);
                        }
                        catch ( Exception ) {
                        }

                        // Tab
                        try {
                            solution.TabbedMdiManagerData.Seek(0L, System.IO.SeekOrigin.Begin);
                            tabbedMdiManagerMainFrame.SaveAsXml(solution.TabbedMdiManagerData);
                        }
                        catch (Exception ) {
                        }

                        // ファイルの保存
                        EyeFarmSolution.SaveFile(this, solution.SolutionFileName, solution);
                    }
                }
                break;
            case "keyFileAppExit":
                {
                    FileAppExitProc();
                }
                break;
            case "keyViewSolutionExplorer":
                {
                    ViewSolutionExplorerProc();
                }
                break;
            case "keyHelpAbout":
                {
                    HelpAboutProc();
                }
                break;
            case "keyViewResetLayout":
                {
                    TabInfo();
                }

                break;

            case "keyEditForward":
                {
                    // When no tab is active, nothing happens. A null next tab also means nothing
                    // changes.
                    MdiTab activeTab = tabbedMdiManagerMainFrame.ActiveTab;
                    if (null != activeTab) {
                        MdiTab nextTab = activeTab.GetNextTab(true);
                        if (null != nextTab) {
                            nextTab.Activate();
                        }
                    }
                }
                break;
            case "keyEditBack":
                {
                    MdiTab activeTab = tabbedMdiManagerMainFrame.ActiveTab;
                    if (null != activeTab) {
                        MdiTab previousTab = activeTab.GetPreviousTab(true);
                        if (null != previousTab) {
                            previousTab.Activate();
                        }
                    }
                }
                break;
            case "keyFileClose":
                {
                    // Only the active tab is closed. TabClosed then decides whether to save the
                    // layout, and it schedules a garbage collection.
                    MdiTab activeTab = tabbedMdiManagerMainFrame.ActiveTab;
                    if (null != activeTab) {
                        activeTab.Close();
                    }
                }
                break;
            case "keyFileCloseSolution":
                {
                    // Confirmation is asked only when something is loaded. Answering anything but
                    // Yes leaves everything open.
                    if (0 < LoadedSolutions.Count) {
                        if (DialogResult.Yes == Program.MessageBoxQuestion(this, "ソリューションを閉じます。\nよろしいですか?")) {
                            CloseSolution();
                        }
                    }
                }
                break;
            case "keyTestTestA":
                {
                }
                break;
            case "keyTestTestB":
                {
                }
                break;
            case "keySolutionExplorerNewItem":
                {
                    // This handles the New Item entry of the explorer context menu. The active
                    // node's key leads to its project and then to its item, and the item's
                    // category decides which kind of file NewItemFile creates.
                    UltraTreeNode node = explorerSolution.treeExplorer.ActiveNode;
                    if (null != node) {
                        string nodekey = node.Key;
                        // Only Project-type solutions are searched, so nodes that belong to a
                        // solution of another type do nothing here.
                        EyeFarmSolution project = FindParentProjectByKey(node.Key);
                        if (null != project) {
                            SolutionExplorer.SolutionNodeItem item = project.FindSolutionItemByKey(nodekey);
                            SolutionExplorer.Category category = SolutionExplorer.Category.Unknown;
                            // The category is stored as text. If it does not parse to the enum,
                            // nothing is created, though saveTab below still runs.
                            if (Enum.TryParse<SolutionExplorer.Category>(item.Category, out category)) {
                                switch (category) {
                                case SolutionExplorer.Category.Unknown:
                                    break;
                                case SolutionExplorer.Category.SolutionFile:
                                    break;
                                case SolutionExplorer.Category.ProjectFile:
                                    break;
                                case SolutionExplorer.Category.Connect:
                                    break;
                                case SolutionExplorer.Category.Record:
                                    break;
                                case SolutionExplorer.Category.AlertMail:
                                    break;
                                case SolutionExplorer.Category.Diary:

                                    break;
                                // A directory node and a file node of the same kind both create
                                // that kind of file. For example, right-clicking a graph folder or
                                // a graph file both call NewItemFile with GraphFile.
                                case SolutionExplorer.Category.ViewDirectory:
                                case SolutionExplorer.Category.ViewFile:
                                    NewItemFile(FormNewFile.CreateFileType.ViewFile);
                                    break;
                                case SolutionExplorer.Category.GraphDirectory:
                                case SolutionExplorer.Category.GraphFile:
                                    NewItemFile(FormNewFile.CreateFileType.GraphFile);
                                    break;
                                case SolutionExplorer.Category.MonitorDirectory:
                                case SolutionExplorer.Category.MonitorFile:
                                    NewItemFile(FormNewFile.CreateFileType.MonitorFile);
                                    break;
                                }
                            }

                            // The layout is saved whenever a project was found, including when the
                            // dialog was cancelled or the category created nothing.
                            saveTab();
                        }
                    }
                }
                break;
            case "keySolutionExplorerDeleteItem":
                {
                    // Deletes the item behind the active node. This happens only when its file
                    // exists on disk and the user confirms, and the full path is shown in the
                    // question.
                    UltraTreeNode node = explorerSolution.treeExplorer.ActiveNode;
                    if (null != node) {
                        string nodekey = node.Key;
                        EyeFarmSolution project = FindParentProjectByKey(node.Key);
                        if (null != project) {
                            SolutionExplorer.SolutionNodeItem item = project.FindSolutionItemByKey(nodekey);
                            if (null != item) {
                                // The item's relative path is resolved against the project's
                                // solution file path to get the file to delete.
                                string filename = Assist.CreateAbsolutePath(project.SolutionFilePath, item.RelativePath);
                                // If the file is already gone, the item and its node are left
                                // untouched, so this menu cannot remove an entry whose file is
                                // missing.
                                if (File.Exists(filename)) {
                                    if (DialogResult.Yes == Program.MessageBoxQuestion(this, "ファイルを削除します。よろしいですか？" + "\n" + "\n" + filename)) {
                                        // tabをクローズ
                                        try {
                                            // Tabs are keyed by the item key, so the node key
                                            // finds the tab showing this file. It is closed first
                                            // so that no form stays open on a deleted file.
                                            MdiTab tab = tabbedMdiManagerMainFrame.TabFromKey(nodekey);
                                            if (null != tab) {
                                                tab.Close();
                                            }
                                        }
                                        catch { }

                                        // ソースから削除
                                        try {
                                            // The item is removed from the in-memory project, so
                                            // the solution saved at the end no longer lists it.
                                            project.SolutionItems.Remove(item);
                                        }
                                        catch { }

                                        // ノードを削除
                                        try {
                                            // Each step has its own try, so a failure in one, such
                                            // as a locked file in File.Delete, does not skip the
                                            // steps after it.
                                            node.Remove();
                                        }
                                        catch (Exception ) {
                                        }

                                        // ファイルを削除
                                        try {
                                            File.Delete(filename);
                                        }
                                        catch { }

                                        // tab情報を保存
                                        try {
                                            // The explorer and tab layout are persisted after the
                                            // node is gone, so a later restore does not bring back
                                            // a tab for the deleted item.
                                            saveTab();
                                        }
                                        catch { }

                                        // solutionを上書き保存
                                        try {
                                            // The project is written last so that its file
                                            // reflects the item list after the removal.
                                            EyeFarmSolution.SaveFile(this, project.SolutionFileName, project);
                                        }
                                        catch { }
                                    }
                                }

                            }
                        }
                    }
                }
                break;
            }
        }

        /// <summary>
        /// CloseSolution
        /// </summary>
        /// <returns></returns>
        public bool CloseSolution()
        {
            // Closes everything in a fixed order. First the serial connection of every project
            // that has one open is closed, then each solution is closed and the list cleared, and
            // then after a pause the explorer tree is emptied and every MDI tab is closed. It
            // returns false only when one of the unguarded steps throws.
            bool ret = false;
            try {
                if (0 < LoadedSolutions.Count) {
                    foreach (EyeFarmSolution project in LoadedSolutions) {
                        // The null checks let the loop skip entries that are null or that have no
                        // communication object. CommClose is called only when the port reports
                        // IsOpen.
                        if (null != project && null != project._commProc) {
                            try {
                                if (project._commProc.IsOpen) {
                                    project._commProc.CommClose();
                                }
                            }
                            catch {
                            }
                        }
                    }

                    // Solutionの閉じる
                    for (int i = 0; i < LoadedSolutions.Count; i++) {
                        // Each Close has its own try, so one solution that fails to close does not
                        // stop the others from closing.
                        if (null != LoadedSolutions[i]) {
                            try {
                                LoadedSolutions[i].Close();
                            }
                            catch {
                            }
                        }
                    }
                    // The list is cleared even if some Close calls failed, so those solutions are
                    // no longer tracked.
                    LoadedSolutions.Clear();
                }

                // The UI thread sleeps for about 500 ms, even when nothing was loaded. The
                // following Sleep(0) gives up the rest of the time slice before the explorer and
                // tabs are cleared.
                System.Threading.Thread.Sleep(500);
                System.Threading.Thread.Sleep(0);

                // SolutionExplorer子クリア
                explorerSolution.ClearNodes();

                // mdiの子を閉じる
                MdiTab nextTab = null;
                // Closing the active tab lets another tab become active, and the loop repeats
                // until ActiveTab is null. All tab groups are emptied this way.
                while (null != (nextTab = tabbedMdiManagerMainFrame.ActiveTab)) { 
                    nextTab.Close();
                }

                ret = true;
            }
            catch ( Exception ) {
            }

            return ret;
        }

        /// <summary>
        /// CloseSolutionEx
        /// </summary>
        /// <returns></returns>
        public bool CloseSolutionEx()
        {
            // This is the first half of CloseSolution only: ports are closed, solutions are closed
            // and the list is cleared. There is no pause and no clearing of the explorer or tabs.
            // FormClosed uses it.
            bool ret = false;
            try {
                if (0 < LoadedSolutions.Count) {
                    foreach (EyeFarmSolution project in LoadedSolutions) {
                        if (null != project && null != project._commProc) {
                            try {
                                if (project._commProc.IsOpen) {
                                    project._commProc.CommClose();
                                }
                            }
                            catch {
                            }
                        }
                    }

                    // Solutionの閉じる
                    for (int i = 0; i < LoadedSolutions.Count; i++) {
                        if (null != LoadedSolutions[i]) {
                            try {
                                LoadedSolutions[i].Close();
                            }
                            catch {
                            }
                        }
                    }
                    LoadedSolutions.Clear();
                }
                // The result is true unless something outside the per-item try blocks throws.
                ret = true;
            }
            catch ( Exception ) {
            }

            return ret;
        }

        /// <summary>
        /// ViewLayoutResetProc
        /// </summary>
        private void ViewLayoutResetProc()
        {
            try {
                Program.MessageBoxQuestion(this, "レイアウトをリセットします。\nよろしいですか？");
            }
            catch ( Exception ) {
            }

        }

        /// <summary>
        /// FileAppExitProc
        /// </summary>
        private void FileAppExitProc()
        {
            // Closing goes through FormMainFrame_FormClosing, so the exit confirmation applies and
            // can cancel this request.
            this.Close();
        }

        /// <summary>
        /// HelpAboutProc
        /// </summary>
        private void HelpAboutProc()
        {
            FormAbout dlg = new FormAbout();
            dlg.ShowDialog(this);
        }

        /// <summary>
        /// ViewSolutionExplorerProc
        /// </summary>
        private void ViewSolutionExplorerProc()
        {
            try {
                // KeySolutionExplorer matches the key given to the explorer pane in
                // InitializeComponent. If it were renamed in only one place, the lookup would
                // return null and this block would be skipped.
                Infragistics.Win.UltraWinDock.DockableControlPane pane = GetDockableControlPaneByKey(KeySolutionExplorer);
                if (null != pane) {
                    if (!pane.IsVisible) {
                        pane.Show();
                    }
                    if (!pane.IsActive) {
                        pane.Activate();
                    }
                    if (!pane.Pinned) {
                        // A pinned pane stays docked open instead of collapsing into an auto-hide
                        // tab.
                        pane.Pinned = true;
                    }
                    pane = null;
                }

                // The dock area that holds the pane is shown and activated as well, because a
                // visible pane inside a hidden area would still not appear.
                Infragistics.Win.UltraWinDock.DockAreaPane pane2 = GetDockAreaPaneByKey(KeySolutionExplorer);
                if ( null != pane2 ) {
                    if (!pane2.IsVisible) {
                        pane2.Show();
                    }
                    if (!pane2.IsActive) {
                        pane2.Activate();
                    }
                    pane2 = null;
                }

                // The resulting layout is saved at once, so the restored explorer is what
                // LoadDockManager applies at the next start.
                SaveDockManager();
            }
            catch ( Exception ) {
                
            }
        }

        /// <summary>
        /// Collects file system entries for a solution file and appends them to list. For each item
        /// path it adds a DirectoryInfo, creating the directory when Directory.Exists is false. It
        /// then adds a FileInfo for each item whose path is an existing file, and recurses into
        /// files with an .esf or .epf extension. Exceptions are rethrown.
        /// </summary>
        private bool LoadSolution(string solutionFileName,List<FileSystemInfo> list)
        {
            bool ret = false;
            try {
                // A path that does not exist adds nothing, so the recursion stops at missing
                // files.
                if (File.Exists(solutionFileName)) {
                    EyeFarmSolution solution = new EyeFarmSolution();
                    if (EyeFarmSolution.LoadFile(this, solutionFileName, ref solution)) {
                        string filename = string.Empty;

                        // ディレクトリ抜き出し
                        foreach (SolutionExplorer.SolutionNodeItem item in solution.SolutionItems) {
                            // Every item path is resolved against the solution file's own path, so
                            // nested solutions resolve their items relative to their own location.
                            filename = Assist.CreateAbsolutePath(solution.SolutionFilePath, item.RelativePath);
                            if (!Directory.Exists(filename)) {
                                Directory.CreateDirectory(filename);
                            }
                            list.Add(new DirectoryInfo(filename));
                        }

                        // ファイル抜き出し
                        foreach (SolutionExplorer.SolutionNodeItem item in solution.SolutionItems) {
                            // The second pass resolves each path again and adds only paths that
                            // exist as files.
                            filename = Assist.CreateAbsolutePath(solution.SolutionFilePath, item.RelativePath);
                            if (File.Exists(filename)) {
                                list.Add(new FileInfo(filename));

                                string extension = Path.GetExtension(filename);
                                // The third argument true makes the extension comparison ignore
                                // case, so .ESF and .Epf also recurse.
                                if (0 == string.Compare(extension, ".esf", true)) {
                                    LoadSolution(filename, list);
                                }
                                if (0 == string.Compare(extension, ".epf", true)) {
                                    LoadSolution(filename, list);
                                }
                            }
                        }
                    }
                    solution = null;
                }
            }
            catch (Exception) {
                throw;
            }
            return ret;
        }

        /// <summary>
        /// 閉じる前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than Yes sets e.Cancel, and the window stays open. This also covers
            // closes started by the exit menu.
            if (DialogResult.Yes != Program.MessageBoxQuestion(this, "終了します。\nよろしいですか?")) {
                e.Cancel = true;
            }
            else {
            }

            return;
        }


        /// <summary>
        /// 閉じた
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMainFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            // ソリューション毎に閉じる処理
            CloseSolutionEx();

            // Dock状態保存
            SaveDockManager();

            // ガベージコレクションタイマＯＦＦ
            _timerGarbageCollection.Stop();
            // Removing a newly created delegate works because delegates for the same target and
            // method compare equal, so this detaches the handler that the constructor added.
            _timerGarbageCollection.Elapsed -= new System.Timers.ElapsedEventHandler(_timerGarbageCollection_Elapsed);
            // After this the field is null. Nothing else in this class may use the timer once the
            // form has closed.
            _timerGarbageCollection = null;
        }

        /// <summary>
        /// 表示後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMainFrame_Shown(object sender, EventArgs e)
        {
            // Titleにバージョンをセット
            this.Text = Program.ModuleInfomation.Title + " Version " + Program.ModuleInfomation.FileVersion;

            // 表示後セット
            isAlreadyShown = true;
        }

        /// <summary>
        /// ToolDropUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbarsManagerMainFrame_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            // sender is cast to UltraToolbarsManager, and for any other sender no menu state is
            // changed. hasSolution is simply LoadedSolutions.Count > 0.
            Infragistics.Win.UltraWinToolbars.UltraToolbarsManager manager = sender as Infragistics.Win.UltraWinToolbars.UltraToolbarsManager;
            bool hasSolution = false;
            if (0 < LoadedSolutions.Count) {
                hasSolution = true;
            }
            else {
                hasSolution = false;
            }
            if (null != manager) {
                string key = e.Tool.Key;
                switch (key) {
                case "keyFile":
                    {
                        try {
                            explorerSolution.GetNodeCount();
                        }
                        catch ( Exception ) {
                        }
                    }
                    break;
                case "keyFileNew":
                    {
                        Infragistics.Win.UltraWinToolbars.PopupMenuTool tool = e.Tool as Infragistics.Win.UltraWinToolbars.PopupMenuTool;
                        if (null != tool) {
                            foreach (Infragistics.Win.UltraWinToolbars.ToolBase toolx in tool.Tools) {
                                switch (toolx.Key) {
                                case "keyFileNewProject":
                                    // New Project is enabled only while nothing is loaded. A
                                    // second solution has to be opened after closing the current
                                    // one.
                                    toolx.SharedProps.Enabled = !hasSolution;
                                    break;
                                case "keyFileNewFile":
                                    break;
                                }
                            }

                        }
                    }
                    break;
                case "keySolutionExploreMenu":
                    {
                        // isCancel prevents the menu from dropping down. isEnableOpen controls the
                        // open entry, and it stays false unless a case below sets it true.
                        bool isCancel = false;
                        bool isEnableOpen = false;
                        // An empty tree, or a tree with no active node, cancels the menu entirely.
                        if (0 == explorerSolution.GetNodeCount()) {
                            isCancel = true;
                        }
                        else {
                            SolutionExplorer.NodeInfo info = null;
                            explorerSolution.GetActiveNode(ref info);
                            if (null == info) {
                                isCancel = true;
                            }
                            else {
                                SolutionExplorer.Category category = SolutionExplorer.Category.Unknown;
                                // A category text that does not parse to the enum leaves
                                // isEnableOpen false, and the menu still drops down.
                                if (Enum.TryParse<SolutionExplorer.Category>(info.Category, out category)) {
                                    switch (category) {
                                    case SolutionExplorer.Category.Unknown:
                                        isEnableOpen = false;
                                        break;
                                    case SolutionExplorer.Category.SolutionFile:
                                        isEnableOpen = true;
                                        break;
                                    case SolutionExplorer.Category.ProjectFile:
                                        isEnableOpen = true;
                                        break;
                                    case SolutionExplorer.Category.Connect:
                                        isEnableOpen = true;
                                        break;
                                    case SolutionExplorer.Category.Record:
                                        isEnableOpen = true;
                                        break;
                                    case SolutionExplorer.Category.ViewDirectory:
                                        isEnableOpen = false;
                                        break;
                                    case SolutionExplorer.Category.ViewFile:
                                        isEnableOpen = true;
                                        break;
                                    case SolutionExplorer.Category.GraphDirectory:
                                        isEnableOpen = false;
                                        break;
                                    case SolutionExplorer.Category.GraphFile:
                                        break;
                                    case SolutionExplorer.Category.MonitorDirectory:
                                        isEnableOpen = false;
                                        break;
                                    case SolutionExplorer.Category.MonitorFile:
                                        isEnableOpen = true;
                                        break;
                                    case SolutionExplorer.Category.AlertMail:
                                        isEnableOpen = true;
                                        break;
                                    case SolutionExplorer.Category.Diary:
                                        isEnableOpen = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // Setting e.Cancel keeps the popup from opening at all, instead of showing
                        // it with every entry disabled.
                        e.Cancel = isCancel;

                        string targetKey = "keySolutionExploreNodeOpen";
                        // The open tool is looked up in the manager's shared Tools collection, so
                        // enabling it here affects every place where that tool appears.
                        if (e.Tool.ToolbarsManager.Tools.Exists(targetKey)) {
                            Infragistics.Win.UltraWinToolbars.ToolBase tool = e.Tool.ToolbarsManager.Tools[targetKey];
                            if (null != tool) {
                                tool.SharedProps.Enabled = isEnableOpen;
                            }
                        }
                    }
                    break;
                case "keySolutionExplorer":
                    {
                        try {
                            // This is the context menu attached to the explorer tree by
                            // SetContextMenuUltra. An empty tree, no active node, no owning
                            // project or no matching item each cancel it before any visibility is
                            // computed.
                            if (0 == explorerSolution.treeExplorer.GetNodeCount(true)) {
                                e.Cancel = true;
                            }
                            else {
                                UltraTreeNode activeNode = explorerSolution.treeExplorer.ActiveNode;
                                if (null == activeNode) {
                                    e.Cancel = true;

                                }
                                else {
                                    string nodeKey = activeNode.Key;
                                    // Only Project-type solutions are searched, so nodes owned by
                                    // a solution of another type never get this menu.
                                    EyeFarmSolution project = FindParentProjectByKey(nodeKey);
                                    if (null == project) {
                                        e.Cancel = true;

                                    }
                                    else {
                                        SolutionExplorer.SolutionNodeItem item = project.FindSolutionItemByKey(nodeKey);
                                        if (null == item) {
                                            e.Cancel = true;
                                        }
                                        else {
                                            bool isVisibleNewItem = false;
                                            bool isVisibleDeleteItem = false;
                                            SolutionExplorer.Category category = SolutionExplorer.Category.Unknown;
                                            // If the category does not parse, both flags stay
                                            // false and the menu opens with New and Delete hidden,
                                            // without being cancelled.
                                            if (Enum.TryParse<SolutionExplorer.Category>(item.Category, out category)) {
                                                switch (category) {
                                                case SolutionExplorer.Category.Unknown:
                                                    isVisibleNewItem = false;
                                                    isVisibleDeleteItem = false;
                                                    e.Cancel = true;
                                                    break;
                                                case SolutionExplorer.Category.SolutionFile:
                                                    isVisibleNewItem = false;
                                                    isVisibleDeleteItem = false;
                                                    e.Cancel = true;
                                                    break;
                                                case SolutionExplorer.Category.ProjectFile:
                                                    isVisibleNewItem = false;
                                                    isVisibleDeleteItem = false;
                                                    e.Cancel = true;
                                                    break;
                                                case SolutionExplorer.Category.Connect:
                                                    isVisibleNewItem = false;
                                                    isVisibleDeleteItem = false;
                                                    e.Cancel = true;
                                                    break;
                                                case SolutionExplorer.Category.Record:
                                                    isVisibleNewItem = false;
                                                    isVisibleDeleteItem = false;
                                                    e.Cancel = true;
                                                    break;
                                                // A folder node shows only New. A file node shows
                                                // New and Delete. For example, GraphDirectory gives
                                                // New only, while GraphFile gives both.
                                                case SolutionExplorer.Category.ViewDirectory:
                                                    isVisibleNewItem = true;
                                                    isVisibleDeleteItem = false;
                                                    break;
                                                case SolutionExplorer.Category.ViewFile:
                                                    isVisibleNewItem = true;
                                                    isVisibleDeleteItem = true;
                                                    break;
                                                case SolutionExplorer.Category.GraphDirectory:
                                                    isVisibleNewItem = true;
                                                    isVisibleDeleteItem = false;
                                                    break;
                                                // The categories not listed as folders or file kinds
                                                // (Unknown, SolutionFile, ProjectFile, Connect,
                                                // Record, AlertMail, Diary) cancel the menu, so
                                                // those nodes cannot be created or deleted from it.
                                                case SolutionExplorer.Category.GraphFile:
                                                    isVisibleNewItem = true;
                                                    isVisibleDeleteItem = true;
                                                    break;
                                                case SolutionExplorer.Category.MonitorDirectory:
                                                    isVisibleNewItem = true;
                                                    isVisibleDeleteItem = false;
                                                    break;
                                                case SolutionExplorer.Category.MonitorFile:
                                                    isVisibleNewItem = true;
                                                    isVisibleDeleteItem = true;
                                                    break;
                                                case SolutionExplorer.Category.AlertMail:
                                                    isVisibleNewItem = false;
                                                    isVisibleDeleteItem = false;
                                                    e.Cancel = true;
                                                    break;
                                                case SolutionExplorer.Category.Diary:
                                                    isVisibleNewItem = false;
                                                    isVisibleDeleteItem = false;
                                                    e.Cancel = true;
                                                    break;
                                                // A parsed value not covered by any case hides both
                                                // entries but does not cancel, so an empty menu can
                                                // appear.
                                                default:
                                                    isVisibleNewItem = false;
                                                    isVisibleDeleteItem = false;
                                                    break;
                                                }
                                            }
                                            // The tools are looked up in this popup's own Tools
                                            // collection and changed through SharedProps. Any
                                            // other instance of the same tool changes too.
                                            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool = e.Tool as Infragistics.Win.UltraWinToolbars.PopupMenuTool;
                                            if (null != tool) {
                                                if (tool.Tools.Exists("keySolutionExplorerNewItem")) {
                                                    Infragistics.Win.UltraWinToolbars.ToolBase toolItem = tool.Tools["keySolutionExplorerNewItem"];
                                                    if (isVisibleNewItem) {
                                                        toolItem.SharedProps.Visible = true;
                                                    }
                                                    else {
                                                        toolItem.SharedProps.Visible = false;
                                                    }
                                                }
                                                if (tool.Tools.Exists("keySolutionExplorerDeleteItem")) {
                                                    Infragistics.Win.UltraWinToolbars.ToolBase toolItem = tool.Tools["keySolutionExplorerDeleteItem"];
                                                    if (isVisibleDeleteItem) {
                                                        toolItem.SharedProps.Visible = true;
                                                    }
                                                    else {
                                                        toolItem.SharedProps.Visible = false;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch ( Exception ) {
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 指定したキーからsolutionのノードの値を取得する
        /// </summary>
        /// <param name="key"></param>
        /// <param name="targetSolution"></param>
        /// <returns></returns>
        public SolutionExplorer.SolutionNodeItem GetSolutionNodeItemsByKey(string key, ref EyeFarmSolution targetSolution)
        {
            // Searches every loaded solution, of any type, and returns the first item with this
            // key in list order. targetSolution is set only on a match, so on a miss the caller's
            // value is left unchanged.
            SolutionExplorer.SolutionNodeItem ret = null;
            try {
                // Count() on a List uses the list's Count property. With no solutions loaded the
                // result is null.
                int count = LoadedSolutions.Count();
                if (0 >= count) {

                }
                else {
                    SolutionExplorer.SolutionNodeItem item = null;
                    foreach (EyeFarmSolution solution in LoadedSolutions) {
                        item = solution.FindSolutionItemByKey(key);
                        if (null != item) {
                            ret = item;
                            // The solution that owns the item is reported back so callers can
                            // resolve the item's relative path against that solution's file path.
                            targetSolution = solution;
                            break;
                        }
                    }
                }
            }
            catch (Exception ) {
                // Exceptions from FindSolutionItemByKey propagate to the caller unchanged.
                throw;
            }
            return ret;
        }

        /// <summary>
        /// explorerSolution_NodeClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void explorerSolution_NodeClick(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinTree.UltraTree tree = sender as Infragistics.Win.UltraWinTree.UltraTree;
            if ( null != tree) {
            }

        }

        /// <summary>
        /// explorerSolution_NodeDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void explorerSolution_NodeDoubleClick(object sender, EventArgs e)
        {
            // sender must be an UltraTree with an active node, otherwise nothing happens. For a
            // matching item, an existing tab with the item's key is activated; if there is none, a
            // form of the category's kind is created, made an MDI child, shown, and its new tab is
            // stamped with the key.
            Infragistics.Win.UltraWinTree.UltraTree tree = sender as Infragistics.Win.UltraWinTree.UltraTree;
            if (null != tree) {
                UltraTreeNode node = tree.ActiveNode;
                if (null != node) {
                    EyeFarmSolution targetSolution = null;
                    // The node key must equal a solution item key. Nodes without an item open
                    // nothing, but saveTab still runs.
                    SolutionExplorer.SolutionNodeItem item = GetSolutionNodeItemsByKey(node.Key, ref targetSolution);
                    if (null != item) {
                        SolutionExplorer.Category category = SolutionExplorer.ConvertCategoryToEnum(item);
                        switch (category) { 
                        case SolutionExplorer.Category.Connect:
                            {
                                // TabFromKey finds a tab opened earlier from this item, so a
                                // second double-click activates that tab instead of opening a
                                // duplicate.
                                MdiTab tab = tabbedMdiManagerMainFrame.TabFromKey(item.Key);
                                if (null == tab) {
                                    // Connect and Record forms get the solution itself as their
                                    // data. The file-backed categories below load an XML object
                                    // from the item's file.
                                    FormTabConnect dlg = new FormTabConnect();
                                    dlg.DataFile = targetSolution;
                                    dlg.Project = targetSolution;
                                    dlg.MdiParent = this;

                                    dlg.Show();
                                    // Show makes the new MDI child the active tab, which is why
                                    // ActiveTab is taken as its tab. The key set here is what
                                    // TabFromKey, WndProc and UpdateAllDisp later match on.
                                    tab = tabbedMdiManagerMainFrame.ActiveTab;
                                    // Setting the key ties the tab to the solution item. Setting
                                    // the text makes the tab caption equal the node's caption.
                                    tab.Key = item.Key;
                                    tab.Text = node.Text;
                                }
                                else {
                                    tab.Activate();
                                }
                            }
                            break;
                        case SolutionExplorer.Category.Record:
                            {
                                MdiTab tab = tabbedMdiManagerMainFrame.TabFromKey(item.Key);
                                if (null == tab) {
                                    FormTabRecord dlg = new FormTabRecord();
                                    dlg.DataFile = targetSolution;
                                    dlg.Solution = targetSolution;
                                    dlg.MdiParent = this;
                                    dlg.Show();
                                    tab = tabbedMdiManagerMainFrame.ActiveTab;
                                    tab.Key = item.Key;
                                    tab.Text = node.Text;
                                }
                                else {
                                    tab.Activate();
                                }
                            }
                            break;
                        case SolutionExplorer.Category.GraphFile:
                            {
                                MdiTab tab = tabbedMdiManagerMainFrame.TabFromKey(item.Key);
                                if (null == tab) {
                                    FormTabGraphFile dlg = new FormTabGraphFile();
                                    dlg.Solution = targetSolution;

                                    // When the file is missing, the form gets a freshly
                                    // constructed XmlGraphFile instead of an error. The same
                                    // pattern is used for the monitor, view, alert mail and diary
                                    // files below.
                                    XmlGraphFile xml = new XmlGraphFile();
                                    string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                                    // The path is resolved against the owning solution's file
                                    // path. targetSolution is the solution that
                                    // GetSolutionNodeItemsByKey reported.
                                    if (File.Exists(filename)) {
                                        XmlGraphFile.LoadFile(this, filename, ref xml);
                                    }
                                    dlg.DataFile = xml;
                                    dlg.MdiParent = this;
                                    dlg.Show();

                                    tab = tabbedMdiManagerMainFrame.ActiveTab;
                                    tab.Key = item.Key;
                                    tab.Text = node.Text;
                                }
                                else {
                                    tab.Activate();
                                }
                            }
                            break;
                        case SolutionExplorer.Category.MonitorFile:
                            {
                                MdiTab tab = tabbedMdiManagerMainFrame.TabFromKey(item.Key);
                                if (null == tab) {
                                    FormTabMonitorFile dlg = new FormTabMonitorFile();
                                    dlg.Project = targetSolution;

                                    XmlMonitorFile xml = new XmlMonitorFile();
                                    string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                                    if (File.Exists(filename)) {
                                        XmlMonitorFile.LoadFile(this, filename, ref xml);
                                    }
                                    dlg.DataFile = xml;
                                    dlg.MdiParent = this;
                                    dlg.Show();

                                    tab = tabbedMdiManagerMainFrame.ActiveTab;
                                    tab.Key = item.Key;
                                    tab.Text = node.Text;
                                }
                                else {
                                    tab.Activate();
                                }
                            }
                            break;
                        case SolutionExplorer.Category.ViewFile:
                            {
                                MdiTab tab = tabbedMdiManagerMainFrame.TabFromKey(item.Key);
                                if (null == tab) {
                                    FormTabViewFile dlg = new FormTabViewFile();
                                    dlg.Solution = targetSolution;

                                    XmlViewFile xml = new XmlViewFile();
                                    string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                                    if (File.Exists(filename)) {
                                        XmlViewFile.LoadFile(this, filename, ref xml);
                                    }
                                    dlg.DataFile = xml;
                                    dlg.MdiParent = this;
                                    dlg.Show();

                                    tab = tabbedMdiManagerMainFrame.ActiveTab;
                                    tab.Key = item.Key;
                                    tab.Text = node.Text;
                                }
                                else {
                                    tab.Activate();
                                }
                            }
                            break;
                        case SolutionExplorer.Category.AlertMail:
                            {
                                MdiTab tab = tabbedMdiManagerMainFrame.TabFromKey(item.Key);
                                if (null == tab) {
                                    FormTabAlertMail dlg = new FormTabAlertMail();
                                    dlg.Project = targetSolution;

                                    XmlAlertMail xml = new XmlAlertMail();
                                    string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                                    if (File.Exists(filename)) {
                                        XmlAlertMail.LoadFile(this, filename, ref xml);
                                    }
                                    dlg.DataFile = xml;
                                    dlg.MdiParent = this;
                                    dlg.Show();

                                    tab = tabbedMdiManagerMainFrame.ActiveTab;
                                    tab.Key = item.Key;
                                    tab.Text = node.Text;
                                }
                                else {
                                    tab.Activate();
                                }
                            }
                            break;

                        case SolutionExplorer.Category.Diary:
                            {
                                MdiTab tab = tabbedMdiManagerMainFrame.TabFromKey(item.Key);
                                if (null == tab) {
                                    FormTabDiary dlg = new FormTabDiary();
                                    dlg.Project = targetSolution;

                                    XmlDiary xml = new XmlDiary();
                                    string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                                    if (File.Exists(filename)) {
                                        XmlDiary.LoadFile(this, filename, ref xml);
                                    }
                                    dlg.DataFile = xml;
                                    dlg.MdiParent = this;
                                    dlg.Show();

                                    tab = tabbedMdiManagerMainFrame.ActiveTab;
                                    tab.Key = item.Key;
                                    tab.Text = node.Text;
                                }
                                else {
                                    tab.Activate();
                                }
                            }
                            break;
                        }
                    }
                    // The layout is saved after every double-click on an item, including
                    // categories that open no tab, such as directories.
                    saveTab();
                }
            }
        }

        /// <summary>
        /// tabbedMdiManagerMainFrame_RestoreTab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_RestoreTab(object sender, RestoreTabEventArgs e)
        {
            // targetSolution starts as a fresh object. It is replaced only when an item with the
            // tab's key is found; otherwise the handler does nothing and e.Form stays null.
            EyeFarmSolution targetSolution = new EyeFarmSolution();
            // The tab key saved in the layout is the item key stamped by the double-click path, so
            // it leads back to the item and its solution.
            SolutionExplorer.SolutionNodeItem item = GetSolutionNodeItemsByKey(e.Tab.Key,ref targetSolution);
            if ( null != item) {
                SolutionExplorer.Category category = SolutionExplorer.ConvertCategoryToEnum(item);
                // The cases mirror the double-click handler, but the tab already exists, with its
                // key and text taken from the saved layout. The form is handed over through e.Form
                // instead of being read back from ActiveTab.
                switch (category) { 
                    case SolutionExplorer.Category.ViewDirectory:// Viewフォルダ
                    case SolutionExplorer.Category.GraphDirectory:// Graphフォルダ
                    case SolutionExplorer.Category.MonitorDirectory:// Monitorフォルダ
                        // Folder categories never have a form, so nothing is created for them.
                        return;
                    case SolutionExplorer.Category.Connect: // 通信状態
                        // A form is built only when the tab has none yet, so a tab that already
                        // has a form is never given a second one.
                        if (null != e.Tab && null == e.Form) {
                            FormTabConnect dlg = new FormTabConnect();
                            dlg.MdiParent = this;
                            dlg.Project = targetSolution;
                            dlg.DataFile = targetSolution;

                            // Assigning e.Form attaches the new form to the restored tab. Show
                            // then displays it inside the MDI area, because MdiParent was set
                            // above.
                            e.Form = dlg;
                            e.Form.Show();
                        }
                        break;
                    case SolutionExplorer.Category.Record:  // 記録ファイル
                        if (null != e.Tab && null == e.Form) {
                            FormTabRecord dlg = new FormTabRecord();
                            dlg.MdiParent = this;
                            dlg.Solution = targetSolution;
                            dlg.DataFile = targetSolution;

                            e.Form = dlg;
                            e.Form.Show();
                        }
                        break;
                    case SolutionExplorer.Category.GraphFile: // グラフファイル
                        if (null != e.Tab && null == e.Form) {
                            FormTabGraphFile dlg = new FormTabGraphFile();
                            dlg.Solution = targetSolution;

                            // As in the double-click path, a missing file leaves the form with a
                            // default XmlGraphFile.
                            XmlGraphFile xml = new XmlGraphFile();
                            string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                            if (File.Exists(filename)) {
                                XmlGraphFile.LoadFile(this, filename, ref xml);
                            }
                            dlg.DataFile = xml;
                            dlg.MdiParent = this;
                            e.Form = dlg;
                            e.Form.Show();
                        }
                        break;
                    case SolutionExplorer.Category.MonitorFile: // モニタリングファイル
                        if (null != e.Tab && null == e.Form) {
                            FormTabMonitorFile dlg = new FormTabMonitorFile();
                            dlg.Project = targetSolution;
                            XmlMonitorFile xml = new XmlMonitorFile();
                            string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                            if (File.Exists(filename)) {
                                XmlMonitorFile.LoadFile(this, filename, ref xml);
                            }

                            dlg.DataFile = xml;
                            dlg.MdiParent = this;
                            e.Form = dlg;
                            e.Form.Show();
                        }
                        break;
                    case SolutionExplorer.Category.ViewFile: // ビューファイル
                        if (null != e.Tab && null == e.Form) {
                            FormTabViewFile dlg = new FormTabViewFile();
                            dlg.Solution = targetSolution;
                            XmlViewFile xml = new XmlViewFile(); string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                            if (File.Exists(filename)) {
                                XmlViewFile.LoadFile(this, filename, ref xml);
                            }
                            
                            dlg.DataFile = xml;
                            dlg.MdiParent = this;
                            e.Form = dlg;
                            e.Form.Show();
                        }

                        break;
                    case SolutionExplorer.Category.AlertMail: // 警報メール
                        if (null != e.Tab && null == e.Form) {
                            FormTabAlertMail dlg = new FormTabAlertMail();
                            dlg.Project = targetSolution;
                            XmlAlertMail xml = new XmlAlertMail();
                            string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                            if (File.Exists(filename)) {
                                XmlAlertMail.LoadFile(this, filename, ref xml);
                            }

                            dlg.DataFile = xml;
                            dlg.MdiParent = this;
                            e.Form = dlg;
                            e.Form.Show();
                        }
                        break;
                    case SolutionExplorer.Category.Diary: // 管理日誌
                        if (null != e.Tab && null == e.Form) {
                            FormTabDiary dlg = new FormTabDiary();
                            dlg.Project = targetSolution;
                            XmlDiary xml = new XmlDiary();
                            string filename = Assist.CreateAbsolutePath(targetSolution.SolutionFilePath, item.RelativePath);
                            if (File.Exists(filename)) {
                                XmlDiary.LoadFile(this, filename, ref xml);
                            }
                            dlg.DataFile = xml;
                            dlg.MdiParent = this;
                            e.Form = dlg;
                            e.Form.Show();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// tabbedMdiManagerMainFrame_StoreTab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_StoreTab(object sender, StoreTabEventArgs e)
        {
        }


        /// <summary>
        /// 受信結果の処理
        /// </summary>
        /// <param name="project"></param>
        /// <param name="recvSerialData"></param>
        public void OutsideCommResults(EyeFarmSolution project, RecvSerialData recvSerialData)
        {
            // Entry point for received serial data. It does nothing when project is null or when
            // the raw ResultsCode is nonzero. Otherwise it builds a RecvDataToSqlParam and acts on
            // that object's own ResultsCode. Exceptions are rethrown to the caller.
            try {
                if (null != project) {
                    if (0 == recvSerialData.ResultsCode) {

                        // The conversion uses the project's IdentifierCode and the raw data. Its
                        // own ResultsCode can still report a data or clock mismatch even though
                        // the raw code was 0.
                        RecvDataToSqlParam param = new RecvDataToSqlParam(project.IdentifierCode, recvSerialData, project);

                        // The last-receive flag and time are set before the result code is
                        // checked, so a receive counts as an access even when its data is then
                        // rejected.
                        project.LastRecvAccess = true;
                        project.LastRecvAccessTime = param.ClientTime;

                        // Only 0, -1 and -2 are handled. Any other converted code is ignored
                        // without a message.
                        switch (param.ResultsCode) {
                            case 0: // 0,_ (正常終了)
                                {
                                    // Storage comes first: the record is appended, then
                                    // ArrangeT6559RecordData runs, both on the same param.
                                    SQLiteAssist.AppendRecordData(project, param);
                                    SQLiteAssist.ArrangeT6559RecordData(project, param);

                                    // RecvToParam must be set before AlertCheck, because
                                    // AlertCheck reads the values it compares against the
                                    // thresholds from this object through reflection.
                                    project.RecvToParam = param;

                                    // Open tabs are refreshed after the data is stored, so they
                                    // read the new records.
                                    UpdateAllDisp(project);

                                    // データ警報
                                    AlertCheck(project);
                                }
                                break;
                            // A message is shown for each rejected receive, so repeated bad frames
                            // produce repeated messages.
                            case -1: // データ異常
                                {
                                    Program.MessageBoxExclamation(this, "非同期通信の受信データが不適合です。");
                                }
                                break;
                            // This is the case where the panel clock and the PC clock are too far
                            // apart. The user is asked to correct the time, and nothing is stored.
                            case -2: // 時刻の不適合
                                {
                                    Program.MessageBoxExclamation(this, "制御盤とＰＣの時刻のずれが大き過ぎます。時刻を修正して下さい。");
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ) {
                throw;
            }
        }

        /// <summary>
        /// <see cref="OutsideCommResults"/>用
        /// </summary>
        /// <param name="project"></param>
        /// <param name="recvSerialData"></param>
        public delegate void delegateOutsideCommResults(EyeFarmSolution project, RecvSerialData recvSerialData);

        /// <summary>
        /// TabInfo() - TabInfo
        /// </summary>
        private void TabInfo()
        {
            foreach (MdiTabGroup TabGroup in tabbedMdiManagerMainFrame.TabGroups) {
                foreach (MdiTabGroup tgx in TabGroup.TabGroups) {
                    foreach (MdiTab tx in tgx.Tabs) {
                    }
                }
                foreach (MdiTab tx in TabGroup.Tabs) {
                }
            }
        }

        /// <summary>
        /// 再描画
        /// </summary>
        /// <param name="project"></param>
        private void UpdateAllDisp(EyeFarmSolution project)
        {
            // Refreshes every open tab that belongs to this project's Connect, MonitorFile,
            // GraphFile or Record items, calling each form's OutsideUpdate through Invoke. A null
            // project does nothing.
            if (null != project) {
                try {
                    // The tab list is built once per call, then matched by key against every item.
                    List<Infragistics.Win.UltraWinTabbedMdi.MdiTab> myTabs = new List<Infragistics.Win.UltraWinTabbedMdi.MdiTab>();
                    GetTabList(tabbedMdiManagerMainFrame.TabGroups, myTabs);
                    // The whole loop sits inside one try. If one refresh throws, for example
                    // because a form is being disposed, the remaining tabs are not refreshed for
                    // this receive.
                    foreach (SolutionExplorer.SolutionNodeItem item in project.SolutionItems) {
                        SolutionExplorer.Category category = SolutionExplorer.ConvertCategoryToEnum(item);
                        switch (category) {
                            case SolutionExplorer.Category.Connect: // 通信状態
                                {
                                    foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTab tab in myTabs) {
                                        if (tab.Key == item.Key) {
                                            // The cast assumes the tab keyed by a Connect item
                                            // hosts a FormTabConnect. The same holds for the other
                                            // categories below.
                                            FormTabConnect dlgConnect = (FormTabConnect)tab.Form;
                                            // Invoke runs OutsideUpdate on the form's UI thread
                                            // and waits for it, so the refreshes run one after
                                            // another.
                                            dlgConnect.Invoke(new FormTabConnect.delegateOutsideUpdate(dlgConnect.OutsideUpdate));
                                        }
                                    }
                                }
                                break;
                            case SolutionExplorer.Category.MonitorFile: // モニタリングファイル
                                {
                                    foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTab tab in myTabs) {
                                        if (tab.Key == item.Key) {
                                            FormTabMonitorFile dlgMonitorFile = (FormTabMonitorFile)tab.Form;
                                            dlgMonitorFile.Invoke(new FormTabMonitorFile.delegateOutsideUpdate(dlgMonitorFile.OutsideUpdate));
                                        }
                                    }                        
                                }
                                break;
                            case SolutionExplorer.Category.GraphFile: // グラフファイル
                                {
                                    foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTab tab in myTabs) {
                                        if (tab.Key == item.Key) {
                                            FormTabGraphFile dlgGraphFile= (FormTabGraphFile)tab.Form;
                                            dlgGraphFile.Invoke(new FormTabGraphFile.delegateOutsideUpdate(dlgGraphFile.OutsideUpdate));
                                        }
                                    }                        
                                }
                                break;
                            case SolutionExplorer.Category.Record:  // 記録ファイル
                                {
                                    foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTab tab in myTabs) {
                                        if (tab.Key == item.Key) {
                                            FormTabRecord dlgrecord = (FormTabRecord)tab.Form;
                                            dlgrecord.Invoke(new FormTabRecord.delegateOutsideUpdate(dlgrecord.OutsideUpdate));
                                        }
                                    }                        
                                }
                                break;
                        }
                    }
                }
                catch (Exception ) {
                    
                }
            }
        }

        /// <summary>
        /// GetTabList
        /// </summary>
        /// <param name="tabGroups"></param>
        /// <param name="myTabs"></param>
        private void GetTabList(MdiTabGroupsCollection tabGroups, List<Infragistics.Win.UltraWinTabbedMdi.MdiTab> myTabs)
        {
            // Depth-first collection: each group's own tabs are added before those of its nested
            // groups. Nested groups exist because AllowNestedTabGroups is enabled in
            // InitializeComponent.
            foreach (MdiTabGroup TabGroup in tabGroups) {
                foreach (MdiTab tab in TabGroup.Tabs) {
                    myTabs.Add(tab);
                }
                // The recursion ends at groups whose TabGroups collection is empty.
                GetTabList(TabGroup.TabGroups, myTabs);
            }
        }

        /// <summary>
        /// tabbedMdiManagerMainFrame_TabClosed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_TabClosed(object sender, MdiTabEventArgs e)
        {
            // The handler is registered as a general MdiTabEventHandler, so e is cast to
            // MdiTabClosedEventArgs to read why the tab closed.
            Infragistics.Win.UltraWinTabbedMdi.MdiTabClosedEventArgs args = (Infragistics.Win.UltraWinTabbedMdi.MdiTabClosedEventArgs)e;
            // The layout is saved only when CloseReason is User. For any other close reason no
            // save happens here.
            if (Infragistics.Win.UltraWinTabbedMdi.MdiTabCloseReason.User == args.CloseReason) {
                saveTab();
            }

            // The collection is scheduled through Program._mainFrame, not through this instance,
            // and only when that reference is set.
            if (null != Program._mainFrame) {
                Program._mainFrame.OrederAutoGarbageCollection();
            }
        }

        /// <summary>
        /// 表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_TabDisplayed(object sender, MdiTabEventArgs e)
        {
            // Each of these tab events (display, drop, scroll, resize, move, splitter drag and
            // activation) calls saveTab, which rewrites every loaded solution file.
            saveTab();
        }

        /// <summary>
        /// ドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_TabDropped(object sender, MdiTabDroppedEventArgs e)
        {
            // Dropping a tab into another group changes the layout, so it is persisted at once.
            saveTab();
        }

        /// <summary>
        /// スクロール
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_TabGroupScrolled(object sender, MdiTabGroupScrolledEventArgs e)
        {
            // The scroll position of a tab group is part of the saved layout, so it is saved here
            // too.
            saveTab();
        }

        /// <summary>
        /// リサイズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_TabGroupResized(object sender, MdiTabGroupResizedEventArgs e)
        {
            // The sizes of resized groups are written into each solution's tab layout.
            saveTab();
        }

        /// <summary>
        /// 入れかえ直後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_TabMoved(object sender, MdiTabEventArgs e)
        {
            // A tab moved within its group changes the tab order that gets saved.
            saveTab();
        }

        /// <summary>
        /// スプリッタドラッグ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_SplitterDragged(object sender, MdiTabGroupEventArgs e)
        {
            // The split sizes after a splitter drag go into each solution's saved layout.
            saveTab();
        }

        /// <summary>
        /// For every loaded solution, the explorer tree and the tab layout are written into its two
        /// streams, each rewound to the start, and the solution is then saved. The same tree and
        /// tab state therefore go into every loaded solution.
        /// </summary>
        private void saveTab()
        {
            foreach (EyeFarmSolution solution in LoadedSolutions) {
                // ソリューションエクスプローラ
                try {
                    // A failure while writing either layout is swallowed, so the file is still
                    // saved with whatever the stream then holds.
                    solution.SolutionExplorerTreeNodeData.Seek(0L, System.IO.SeekOrigin.Begin);
                    explorerSolution.SaveAsXml(solution.SolutionExplorerTreeNodeData);
                }
                catch ( Exception ) {
                }

                // Tab
                try {
                    // The tab layout saved here is what the tabbed MDI manager later raises
                    // RestoreTab from.
                    solution.TabbedMdiManagerData.Seek(0L, System.IO.SeekOrigin.Begin);
                    tabbedMdiManagerMainFrame.SaveAsXml(solution.TabbedMdiManagerData);
                }
                catch (Exception ) {
                }

                // ファイルの保存
                EyeFarmSolution.SaveFile(this, solution.SolutionFileName, solution);
            }
        }

        /// <summary>
        /// ThreadParm
        /// </summary>
        private class ThreadParm
        {
            /// <summary>
            /// プロジェクト
            /// </summary>
            public EyeFarmSolution project { get; set; }

            /// <summary>
            /// XmlAlertMail
            /// </summary>
            public XmlAlertMail datafile { get; set; }

            /// <summary>
            /// 件名
            /// </summary>
            public string subject { get; set; }

            /// <summary>
            /// メール本文
            /// </summary>
            public string mailmsg { get; set; }
        }

        /// <summary>
        /// 警報
        /// </summary>
        /// <param name="project"></param>
        private void AlertCheck(EyeFarmSolution project)
        {
            // 警報メール送信
            string relativePath = project.GetRelativeAlertMailFileName();
            // The alert mail settings are loaded once per check. When the file is missing, the
            // default XmlAlertMail is passed on, and MSend then sends nothing if its MailSetting
            // is null.
            XmlAlertMail datafile = new XmlAlertMail();
            string filename = Assist.CreateAbsolutePath(project.SolutionFilePath, relativePath);
            if (File.Exists(filename)) {
                XmlAlertMail.LoadFile(this, filename, ref datafile);
            }

            // Every unit definition is checked for both limits. Enable gates the whole definition,
            // and LowAlertEnable and HighAlertEnable gate each side.
            foreach (KeyValuePair<string, EyeFarmUnitDefinition.UnitDataDefinition> pair in project.UnitDataDefinitionDictionary) {
                EyeFarmUnitDefinition.UnitDataDefinition definition = pair.Value;
                if (definition.Enable) {
                    if (definition.LowAlertEnable) {
                        // Reflection reads the property of RecvDataToSqlParam named by
                        // definition.Key from the latest received data. The property must exist
                        // and hold a boxed float, otherwise this throws and the rest of the check
                        // is skipped.
                        float fVal = (float)(typeof(RecvDataToSqlParam).GetProperty(definition.Key).GetValue(project.RecvToParam));
                        // Low alert with hysteresis. While not alerting, three consecutive
                        // readings at or below the set value send one mail and set the alert
                        // state. While alerting, three consecutive readings above it clear the
                        // state without mail. With the set value 5.0, the readings 4.8, 4.9 and
                        // 4.7 mail on the third reading.
                        if (definition.LowAlertStatus == false) {
                            if (fVal <= definition.LowAlertSetValue) {
                                // The count is incremented first and then compared, so the action
                                // fires exactly on the third reading. The counter is then reset,
                                // so the next alert needs three new readings.
                                if (3 == ++definition.LowDetectCount) {
                                    // 警報メール送信
                                    MailSend(project, datafile, "ハウス環境モニタソフト EyeFARMからの警報メール", definition.Title + " が下限警報値に達しました。");
                                    definition.LowAlertStatus = true;
                                    definition.LowDetectCount = 0;
                                }
                            }
                            else {
                                // A single reading back above the limit restarts the count. For
                                // example, 4.8, 5.1, 4.9 leaves the count at 1, and no mail is
                                // sent.
                                definition.LowDetectCount = 0;
                            }
                        }
                        else {
                            // While in alert, a reading still at or below the limit cancels any
                            // progress toward clearing the alert.
                            if (fVal <= definition.LowAlertSetValue) {
                                definition.LowDetectCount = 0;
                            }
                            else {
                                // The alert clears only after three consecutive normal readings,
                                // so a value hovering around the limit does not send repeated
                                // mails.
                                if (3 == ++definition.LowDetectCount) {
                                    definition.LowAlertStatus = false;
                                    definition.LowDetectCount = 0;
                                }
                            }
                        }
                    }
                }
                if (definition.Enable) {
                    if (definition.HighAlertEnable) {
                        // The high side mirrors the low side using >=. A reading exactly at
                        // HighAlertSetValue counts toward the alert.
                        float fVal = (float)(typeof(RecvDataToSqlParam).GetProperty(definition.Key).GetValue(project.RecvToParam));
                        if (definition.HighAlertStatus == false) {
                            if (fVal >= definition.HighAlertSetValue) {
                                // The mail is sent on the third consecutive high reading, and then
                                // the state and counter are updated in the same way as for the low
                                // side.
                                if (3 == ++definition.HighDetectCount) {
                                    // 警報メール送信
                                    MailSend(project, datafile, "ハウス環境モニタソフト EyeFARMからの警報メール", definition.Title + " が上限警報値に達しました。");
                                    definition.HighAlertStatus = true;
                                    definition.HighDetectCount = 0;
                                }
                            }
                            else {
                                definition.HighDetectCount = 0;
                            }
                        }
                        else {
                            if (fVal >= definition.HighAlertSetValue) {
                                definition.HighDetectCount = 0;
                            }
                            else {
                                if (3 == ++definition.HighDetectCount) {
                                    definition.HighAlertStatus = false;
                                    definition.HighDetectCount = 0;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 警報メール送信
        /// </summary>
        private void MailSend(EyeFarmSolution project, XmlAlertMail datafile, string subject, string mailmsg)
        {
            // The four values are packed into one object because a parameterized thread start
            // passes a single object argument.
            ThreadParm tp = new ThreadParm();
            tp.project = project;
            tp.datafile = datafile;
            tp.subject = subject;
            tp.mailmsg = mailmsg;

            // A new thread is started for each mail, so AlertCheck does not wait for sending. The
            // thread is not marked as background.
            System.Threading.Thread thr = new System.Threading.Thread(MSend);
            // tp reaches MSend as its object parameter, and MSend casts it back to ThreadParm.
            thr.Start(tp);
        }

        /// <summary>
        /// MSend is async void. Its thread runs only until the first await that does not complete
        /// synchronously, and the rest continues as continuations. Every failure, including the
        /// cast, is caught inside, so none escapes to the thread.
        /// </summary>
        private async void MSend(object obj)
        {
            try {
                // The argument is always the ThreadParm built by MailSend.
                ThreadParm tp = (ThreadParm)obj;
                await tp.project.ReportFileFileName.WriteLogAsync("警報メールを開始します。");

                SendMailSetting sms = tp.datafile.MailSetting;
                // Without a MailSetting no mail is sent, but the start and end log lines are still
                // written.
                if (null != sms) {
                    try {
                        await tp.project.ReportFileFileName.WriteLogAsync("警報メール送信。");

                        // A send failure is handled by the inner catch, which logs the exception
                        // message and a failure line. The end line is logged either way.
                        await SendMailSetting.SendEmail(sms, tp.subject, tp.mailmsg);

                        await tp.project.ReportFileFileName.WriteLogAsync("警報メール送信完了。");
                    }
                    catch (Exception ex) {
                        await tp.project.ReportFileFileName.WriteLogAsync(ex.Message);
                        await tp.project.ReportFileFileName.WriteLogAsync("警報メール送信失敗。");
                    }
                }

                // This line runs after both success and failure. It does not run only if an
                // earlier log write throws.
                await tp.project.ReportFileFileName.WriteLogAsync("警報メールを終了します。");
            }
            catch ( Exception ) {
            }
        }

        private void FormMainFrame_Load(object sender, EventArgs e)
        {
            // SessionEnding is a static system event, raised when the user logs off or Windows
            // shuts down. This form subscribes to it when it loads.
            Microsoft.Win32.SystemEvents.SessionEnding += new Microsoft.Win32.SessionEndingEventHandler(FormMainFrame_SessionEnding);
        }

        private void FormMainFrame_SessionEnding(object sender, Microsoft.Win32.SessionEndingEventArgs e)
        {
            // Setting Cancel asks Windows to cancel the logoff or shutdown, so the running session
            // is not ended while this window is loaded.
            e.Cancel = true;
        }

        /// <summary>
        /// Tabがアクティブになった。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabbedMdiManagerMainFrame_TabActivated(object sender, MdiTabEventArgs e)
        {
            // Every tab activation also persists the layouts of all loaded solutions, including
            // activation while a tab is being opened.
            saveTab();
        }

        /// <summary>
        /// FormMainFrame - disposing
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components created with this.components, such as the toolbars, dock and tab
            // managers, are disposed together with the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base class then disposes the controls and the window handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent - メインフレーム
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("toolbarMainFrame");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyEdit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyProject");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyView");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyWindow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyHelp");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("toolbarMainFrameStandard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyEditBack");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyEditForward");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileNewProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileOpenFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSaveAll");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyFileNew");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyFileOpen");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyFileAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileCloseSolution");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSaveAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSetupPage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFilePrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileAppExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyEditBack");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyEditForward");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyViewSolutionExplorer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyViewResetLayout");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyWindow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyHelpAbout");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyProjectMonitorOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyProjectMonitorClose");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyFileNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileNewProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileNewFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyFileOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileOpenProjectSolution");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileOpenFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileCloseSolution");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSave");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSaveAll");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileSetupPage");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFilePrint");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileAppExit");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyEditBack");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyEditForward");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyProjectMonitorOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyProjectMonitorClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileNewProject");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileNewFile");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keyFileAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileAddNewProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileAddProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileOpenProjectSolution");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileOpenFile");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileAddNewProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyFileAddProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyViewSolutionExplorer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyHelpAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keyViewResetLayout");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("keySolutionExplorer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keySolutionExplorerNewItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keySolutionExplorerDeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keySolutionExplorerOpenItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keySolutionExplorerCloseItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keySolutionExplorerNewItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("keySolutionExplorerDeleteItem");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("5ed167c2-716e-4a25-8c02-b53451ccdebb"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("265b5764-cfce-4328-a34d-fca5bab8b213"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5ed167c2-716e-4a25-8c02-b53451ccdebb"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainFrame));
            this.panelSolutionExplorer = new Infragistics.Win.Misc.UltraPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.explorerSolution = new EyeFarm.SolutionExplorer();
            this._FormMainFrame_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManagerMainFrame = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormMainFrame_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormMainFrame_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormMainFrame_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.statusBarMainFrame = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.dockManagerMainFrame = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._FormMainFrameUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FormMainFrameUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FormMainFrameUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FormMainFrameUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FormMainFrameAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.tabbedMdiManagerMainFrame = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.panelSolutionExplorer.ClientArea.SuspendLayout();
            this.panelSolutionExplorer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManagerMainFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarMainFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerMainFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManagerMainFrame)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSolutionExplorer.ClientArea
            // 
            this.panelSolutionExplorer.ClientArea.Controls.Add(this.pictureBox1);
            this.panelSolutionExplorer.ClientArea.Controls.Add(this.explorerSolution);
            this.panelSolutionExplorer.Location = new System.Drawing.Point(0, 23);
            this.panelSolutionExplorer.Name = "panelSolutionExplorer";
            this.panelSolutionExplorer.Size = new System.Drawing.Size(226, 477);
            this.panelSolutionExplorer.TabIndex = 21;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::EyeFarm.Properties.Resources.companyLogo;
            this.pictureBox1.Location = new System.Drawing.Point(0, 390);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(227, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // explorerSolution
            // 
            this.explorerSolution.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolbarsManagerMainFrame.SetContextMenuUltra(this.explorerSolution, "keySolutionExplorer");
            this.explorerSolution.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.explorerSolution.Location = new System.Drawing.Point(0, 0);
            this.explorerSolution.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.explorerSolution.Name = "explorerSolution";
            this.explorerSolution.Size = new System.Drawing.Size(226, 388);
            this.explorerSolution.TabIndex = 0;
            this.explorerSolution.NodeDoubleClick += new EyeFarm.SolutionExplorer.NodeDoubleClickHandler(this.explorerSolution_NodeDoubleClick);
            this.explorerSolution.NodeClick += new EyeFarm.SolutionExplorer.NodeClickHandler(this.explorerSolution_NodeClick);
            // 
            // _FormMainFrame_Toolbars_Dock_Area_Left
            // 
            this._FormMainFrame_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMainFrame_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._FormMainFrame_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormMainFrame_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMainFrame_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 1;
            this._FormMainFrame_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 76);
            this._FormMainFrame_Toolbars_Dock_Area_Left.Name = "_FormMainFrame_Toolbars_Dock_Area_Left";
            this._FormMainFrame_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(1, 523);
            this._FormMainFrame_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManagerMainFrame;
            // 
            // toolbarsManagerMainFrame
            // 
            this.toolbarsManagerMainFrame.DesignerFlags = 1;
            this.toolbarsManagerMainFrame.DockWithinContainer = this;
            this.toolbarsManagerMainFrame.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManagerMainFrame.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardSkinned;
            this.toolbarsManagerMainFrame.IsGlassSupported = false;
            this.toolbarsManagerMainFrame.LockToolbars = true;
            this.toolbarsManagerMainFrame.ShowFullMenusDelay = 500;
            this.toolbarsManagerMainFrame.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.VisualStudio2010;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6});
            ultraToolbar1.Text = "メニュー バー";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6});
            ultraToolbar2.Text = "標準";
            this.toolbarsManagerMainFrame.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            popupMenuTool7.SharedPropsInternal.Caption = "ファイル(&F)";
            popupMenuTool10.InstanceProps.IsFirstInGroup = true;
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            buttonTool12.InstanceProps.IsFirstInGroup = true;
            buttonTool14.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
            popupMenuTool11.SharedPropsInternal.Caption = "編集(&E)";
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16});
            popupMenuTool12.SharedPropsInternal.Caption = "表示(&V)";
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18});
            popupMenuTool13.SharedPropsInternal.Caption = "ウィンドウ(&W)";
            popupMenuTool13.SharedPropsInternal.Enabled = false;
            popupMenuTool13.SharedPropsInternal.Visible = false;
            popupMenuTool14.SharedPropsInternal.Caption = "ヘルプ(&H)";
            popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19});
            popupMenuTool15.SharedPropsInternal.Caption = "プロジェクト(&P)";
            popupMenuTool15.SharedPropsInternal.Enabled = false;
            popupMenuTool15.SharedPropsInternal.Visible = false;
            popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20,
            buttonTool21});
            popupMenuTool16.SharedPropsInternal.Caption = "新規作成(&N)";
            buttonTool23.InstanceProps.IsFirstInGroup = true;
            popupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            buttonTool23});
            popupMenuTool17.SharedPropsInternal.Caption = "開く(&O)";
            buttonTool25.InstanceProps.IsFirstInGroup = true;
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool24,
            buttonTool25});
            buttonTool26.SharedPropsInternal.Caption = "閉じる(&C)";
            buttonTool26.SharedPropsInternal.Enabled = false;
            buttonTool26.SharedPropsInternal.StatusText = "終了します。";
            buttonTool26.SharedPropsInternal.Visible = false;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool27.SharedPropsInternal.Caption = "ソリューションを閉じる(&T)";
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool28.SharedPropsInternal.Caption = "選択されたファイルを上書き保存(&S)";
            buttonTool28.SharedPropsInternal.Enabled = false;
            buttonTool28.SharedPropsInternal.Visible = false;
            buttonTool29.SharedPropsInternal.Caption = "選択されたファイルを名前を付けて保存(&A)...";
            buttonTool29.SharedPropsInternal.Enabled = false;
            buttonTool29.SharedPropsInternal.Visible = false;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool30.SharedPropsInternal.Caption = "すべてを保存(&L)";
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool31.SharedPropsInternal.Caption = "ページ設定(&U)...";
            buttonTool31.SharedPropsInternal.Enabled = false;
            buttonTool31.SharedPropsInternal.Visible = false;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool32.SharedPropsInternal.Caption = "印刷(&P)...";
            buttonTool32.SharedPropsInternal.Enabled = false;
            buttonTool32.SharedPropsInternal.Visible = false;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool33.SharedPropsInternal.Caption = "終了(&X)";
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool34.SharedPropsInternal.Caption = "前に戻る(&B)";
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool35.SharedPropsInternal.Caption = "次に進む(&F)";
            buttonTool36.SharedPropsInternal.Caption = "モニタリング開始(&O)";
            buttonTool37.SharedPropsInternal.Caption = "モニタリングの終了(&C)";
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            buttonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool38.SharedPropsInternal.Caption = "プロジェクト/ソリューション(&P)...";
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool39.SharedPropsInternal.Caption = "ファイル(&F)...";
            popupMenuTool18.SharedPropsInternal.Caption = "追加(&D)";
            popupMenuTool18.SharedPropsInternal.Enabled = false;
            popupMenuTool18.SharedPropsInternal.Visible = false;
            buttonTool41.InstanceProps.IsFirstInGroup = true;
            popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool40,
            buttonTool41});
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool42.SharedPropsInternal.Caption = "プロジェクト/ソリューション(&P)...";
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool43.SharedPropsInternal.Caption = "ファイル(&F)...";
            buttonTool43.SharedPropsInternal.Enabled = false;
            buttonTool44.SharedPropsInternal.Caption = "新しいプロジェクト(&N)...";
            buttonTool45.SharedPropsInternal.Caption = "既存のプロジェクト(&E)...";
            buttonTool46.SharedPropsInternal.Caption = "ソリューション エクスプローラー(&P)";
            buttonTool47.SharedPropsInternal.Caption = "EyeFarm のバージョン情報(&A)";
            buttonTool48.SharedPropsInternal.Caption = "レイアウトをリセット(&Y)";
            buttonTool48.SharedPropsInternal.Enabled = false;
            buttonTool48.SharedPropsInternal.Visible = false;
            popupMenuTool19.SharedPropsInternal.Caption = "ソリューション エクスプローラー";
            popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool49,
            buttonTool50});
            buttonTool51.SharedPropsInternal.Caption = "開く";
            buttonTool52.SharedPropsInternal.Caption = "閉じる";
            buttonTool53.SharedPropsInternal.Caption = "新規作成";
            buttonTool54.SharedPropsInternal.Caption = "削除";
            this.toolbarsManagerMainFrame.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool7,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            popupMenuTool18,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            popupMenuTool19,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54});
            this.toolbarsManagerMainFrame.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.toolbarsManagerMainFrame_BeforeToolDropdown);
            this.toolbarsManagerMainFrame.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManagerMainFrame_ToolClick);
            // 
            // _FormMainFrame_Toolbars_Dock_Area_Right
            // 
            this._FormMainFrame_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMainFrame_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._FormMainFrame_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormMainFrame_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMainFrame_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 1;
            this._FormMainFrame_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(799, 76);
            this._FormMainFrame_Toolbars_Dock_Area_Right.Name = "_FormMainFrame_Toolbars_Dock_Area_Right";
            this._FormMainFrame_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(1, 523);
            this._FormMainFrame_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManagerMainFrame;
            // 
            // _FormMainFrame_Toolbars_Dock_Area_Top
            // 
            this._FormMainFrame_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMainFrame_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._FormMainFrame_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormMainFrame_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMainFrame_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormMainFrame_Toolbars_Dock_Area_Top.Name = "_FormMainFrame_Toolbars_Dock_Area_Top";
            this._FormMainFrame_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 76);
            this._FormMainFrame_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManagerMainFrame;
            // 
            // _FormMainFrame_Toolbars_Dock_Area_Bottom
            // 
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 1;
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 599);
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.Name = "_FormMainFrame_Toolbars_Dock_Area_Bottom";
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 1);
            this._FormMainFrame_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManagerMainFrame;
            // 
            // statusBarMainFrame
            // 
            this.statusBarMainFrame.Location = new System.Drawing.Point(1, 576);
            this.statusBarMainFrame.Name = "statusBarMainFrame";
            this.statusBarMainFrame.Size = new System.Drawing.Size(798, 23);
            this.statusBarMainFrame.TabIndex = 5;
            // 
            // dockManagerMainFrame
            // 
            this.dockManagerMainFrame.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.VeryFast;
            this.dockManagerMainFrame.AutoHideDelay = 100;
            this.dockManagerMainFrame.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2010;
            this.dockManagerMainFrame.CompressUnpinnedTabs = false;
            dockableControlPane1.Control = this.panelSolutionExplorer;
            dockableControlPane1.Key = "keySolutionExplorer";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(10, 80, 200, 360);
            dockableControlPane1.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "ソリューション エクスプローラー";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(226, 500);
            this.dockManagerMainFrame.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.dockManagerMainFrame.DragIndicatorStyle = Infragistics.Win.UltraWinDock.DragIndicatorStyle.Tab;
            this.dockManagerMainFrame.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.Tab;
            this.dockManagerMainFrame.HostControl = this;
            this.dockManagerMainFrame.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2010;
            // 
            // _FormMainFrameUnpinnedTabAreaLeft
            // 
            this._FormMainFrameUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._FormMainFrameUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainFrameUnpinnedTabAreaLeft.Location = new System.Drawing.Point(1, 76);
            this._FormMainFrameUnpinnedTabAreaLeft.Name = "_FormMainFrameUnpinnedTabAreaLeft";
            this._FormMainFrameUnpinnedTabAreaLeft.Owner = this.dockManagerMainFrame;
            this._FormMainFrameUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 500);
            this._FormMainFrameUnpinnedTabAreaLeft.TabIndex = 11;
            // 
            // _FormMainFrameUnpinnedTabAreaRight
            // 
            this._FormMainFrameUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._FormMainFrameUnpinnedTabAreaRight.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainFrameUnpinnedTabAreaRight.Location = new System.Drawing.Point(799, 76);
            this._FormMainFrameUnpinnedTabAreaRight.Name = "_FormMainFrameUnpinnedTabAreaRight";
            this._FormMainFrameUnpinnedTabAreaRight.Owner = this.dockManagerMainFrame;
            this._FormMainFrameUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 500);
            this._FormMainFrameUnpinnedTabAreaRight.TabIndex = 12;
            // 
            // _FormMainFrameUnpinnedTabAreaTop
            // 
            this._FormMainFrameUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._FormMainFrameUnpinnedTabAreaTop.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainFrameUnpinnedTabAreaTop.Location = new System.Drawing.Point(1, 76);
            this._FormMainFrameUnpinnedTabAreaTop.Name = "_FormMainFrameUnpinnedTabAreaTop";
            this._FormMainFrameUnpinnedTabAreaTop.Owner = this.dockManagerMainFrame;
            this._FormMainFrameUnpinnedTabAreaTop.Size = new System.Drawing.Size(798, 0);
            this._FormMainFrameUnpinnedTabAreaTop.TabIndex = 13;
            // 
            // _FormMainFrameUnpinnedTabAreaBottom
            // 
            this._FormMainFrameUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._FormMainFrameUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainFrameUnpinnedTabAreaBottom.Location = new System.Drawing.Point(1, 576);
            this._FormMainFrameUnpinnedTabAreaBottom.Name = "_FormMainFrameUnpinnedTabAreaBottom";
            this._FormMainFrameUnpinnedTabAreaBottom.Owner = this.dockManagerMainFrame;
            this._FormMainFrameUnpinnedTabAreaBottom.Size = new System.Drawing.Size(798, 0);
            this._FormMainFrameUnpinnedTabAreaBottom.TabIndex = 14;
            // 
            // _FormMainFrameAutoHideControl
            // 
            this._FormMainFrameAutoHideControl.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._FormMainFrameAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._FormMainFrameAutoHideControl.Name = "_FormMainFrameAutoHideControl";
            this._FormMainFrameAutoHideControl.Owner = this.dockManagerMainFrame;
            this._FormMainFrameAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._FormMainFrameAutoHideControl.TabIndex = 15;
            // 
            // tabbedMdiManagerMainFrame
            // 
            this.tabbedMdiManagerMainFrame.AllowNestedTabGroups = Infragistics.Win.DefaultableBoolean.True;
            this.tabbedMdiManagerMainFrame.MdiParent = this;
            this.tabbedMdiManagerMainFrame.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Right;
            this.tabbedMdiManagerMainFrame.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.tabbedMdiManagerMainFrame.RestoreTab += new Infragistics.Win.UltraWinTabbedMdi.RestoreTabEventHandler(this.tabbedMdiManagerMainFrame_RestoreTab);
            this.tabbedMdiManagerMainFrame.TabClosed += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.tabbedMdiManagerMainFrame_TabClosed);
            this.tabbedMdiManagerMainFrame.TabDropped += new Infragistics.Win.UltraWinTabbedMdi.MdiTabDroppedEventHandler(this.tabbedMdiManagerMainFrame_TabDropped);
            this.tabbedMdiManagerMainFrame.TabGroupResized += new Infragistics.Win.UltraWinTabbedMdi.MdiTabGroupResizedEventHandler(this.tabbedMdiManagerMainFrame_TabGroupResized);
            this.tabbedMdiManagerMainFrame.TabGroupScrolled += new Infragistics.Win.UltraWinTabbedMdi.MdiTabGroupScrolledEventHandler(this.tabbedMdiManagerMainFrame_TabGroupScrolled);
            this.tabbedMdiManagerMainFrame.TabDisplayed += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.tabbedMdiManagerMainFrame_TabDisplayed);
            this.tabbedMdiManagerMainFrame.TabMoved += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.tabbedMdiManagerMainFrame_TabMoved);
            this.tabbedMdiManagerMainFrame.SplitterDragged += new Infragistics.Win.UltraWinTabbedMdi.MdiTabGroupEventHandler(this.tabbedMdiManagerMainFrame_SplitterDragged);
            this.tabbedMdiManagerMainFrame.StoreTab += new Infragistics.Win.UltraWinTabbedMdi.StoreTabEventHandler(this.tabbedMdiManagerMainFrame_StoreTab);
            this.tabbedMdiManagerMainFrame.TabActivated += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.tabbedMdiManagerMainFrame_TabActivated);
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea1.Location = new System.Drawing.Point(1, 76);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.dockManagerMainFrame;
            this.windowDockingArea1.Size = new System.Drawing.Size(231, 500);
            this.windowDockingArea1.TabIndex = 22;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.panelSolutionExplorer);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.dockManagerMainFrame;
            this.dockableWindow1.Size = new System.Drawing.Size(226, 500);
            this.dockableWindow1.TabIndex = 28;
            // 
            // FormMainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this._FormMainFrameAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._FormMainFrameUnpinnedTabAreaBottom);
            this.Controls.Add(this._FormMainFrameUnpinnedTabAreaTop);
            this.Controls.Add(this._FormMainFrameUnpinnedTabAreaRight);
            this.Controls.Add(this._FormMainFrameUnpinnedTabAreaLeft);
            this.Controls.Add(this.statusBarMainFrame);
            this.Controls.Add(this._FormMainFrame_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormMainFrame_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormMainFrame_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormMainFrame_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormMainFrame";
            this.Text = "メインフレーム";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainFrame_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMainFrame_FormClosed);
            this.Load += new System.EventHandler(this.FormMainFrame_Load);
            this.Shown += new System.EventHandler(this.FormMainFrame_Shown);
            this.panelSolutionExplorer.ClientArea.ResumeLayout(false);
            this.panelSolutionExplorer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManagerMainFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarMainFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerMainFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManagerMainFrame)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The toolbars, dock and tabbed MDI managers are created with this container, so Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its ToolClick and BeforeToolDropdown events are wired to the two toolbar handlers. It
        /// also provides the context menu keyed keySolutionExplorer for the explorer tree.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManagerMainFrame;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainFrame_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainFrame_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainFrame_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statusBarMainFrame;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainFrame_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinDock.AutoHideControl _FormMainFrameAutoHideControl;
        /// <summary>
        /// Its layout is what SaveDockManager writes and LoadDockManager reads through the settings
        /// file. It holds the pane keyed keySolutionExplorer.
        /// </summary>
        private Infragistics.Win.UltraWinDock.UltraDockManager dockManagerMainFrame;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainFrameUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainFrameUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainFrameUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainFrameUnpinnedTabAreaLeft;
        /// <summary>
        /// Tabs here are keyed by solution item keys. TabFromKey, WndProc, UpdateAllDisp and
        /// RestoreTab all rely on that, and its events save the layout through saveTab.
        /// </summary>
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager tabbedMdiManagerMainFrame;
        /// <summary>
        /// This panel is the control of the docked explorer pane and holds the tree and the picture
        /// box.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel panelSolutionExplorer;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// The explorer tree's node keys are the solution item keys used in every lookup in this
        /// class. Double-clicking a node opens a tab.
        /// </summary>
        private SolutionExplorer explorerSolution;
    }
}
