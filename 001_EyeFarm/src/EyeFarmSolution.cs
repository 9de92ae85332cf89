/*
 * Holds one EyeFarm project or solution as a data contract that is written to and read from disk,
 * together with the runtime objects tied to an open project: a name-based file lock, a
 * communication processor and a mail log. LoadProjectSolution reads a solution or project file,
 * checks locks, and fills the explorer tree and the tabbed layout from streams stored in the
 * project. CreateSolution builds a fresh folder tree with default data files and writes the
 * project file and, if asked, a solution file. CreateDataFile adds one view, graph or monitor file
 * to a loaded project and rewrites it. SolutionItems links explorer node keys to category keys and
 * to paths relative to the file's folder, and the Find and GetRelative helpers read it. Every file
 * read goes through LoadFile, which sets SolutionFileName and so creates the lock that Close
 * releases.
 */
namespace EyeFarm {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinTabbedMdi;

    /// <summary>
    /// Only members marked DataMember are written by the data contract serializer, in the order
    /// given by their Order values. The XmlIgnore members below are therefore not stored in this
    /// format either; XmlIgnore itself only affects XmlSerializer.
    /// </summary>
    [DataContract]
    public class EyeFarmSolution {
        /// <summary>
        /// A solution file created by this class stores only its item list; a project file also
        /// carries the unit definitions, the explorer tree and the tab layout. IsSolutionFormat
        /// tests this value.
        /// </summary>
        public enum SolutionTypes { Solution, Project }

        #region Global variables...

        /// <summary>
        /// Backing field for SolutionFileName; the setter also creates the lock object on the first
        /// assignment.
        /// </summary>
        private string _solutionFileName;
        /// <summary>
        /// Backing field for ReportFileFileName, the mail log that LoadProjectSolution opens for a
        /// project.
        /// </summary>
        private ReportFile __reportFileName;
        #endregion

        #region Data Members...
        /// <summary>
        /// Shares its value with the matching explorer node key and SolutionNodeItem key:
        /// CreateSolution gives the project and the solution the same keys it uses for their tree
        /// nodes.
        /// </summary>
        [DataMember(Order = 0)]
        public string UniqueKey { get; set; }
        /// <summary>
        /// Set from the running module's file version whenever a file is created in this class.
        /// </summary>
        [DataMember(Order = 1)]
        public string EyeFarmVersion { get; set; }
        /// <summary>
        /// The setter is internal, so outside the assembly the type comes from a constructor or
        /// from what a loaded file contains.
        /// </summary>
        [DataMember(Order = 2)]
        public SolutionTypes SolutionType { get; internal set; }
        [DataMember(Order = 3)]
        public string PortName { get; set; }
        /// <summary>
        /// Entries linking a node key to a category key and a path relative to the file's folder.
        /// The parameterless constructor leaves this null; LoadFile fills it from disk and
        /// CreateSolution sets it before saving. The Find and GetRelative helpers read it and need
        /// it non-null.
        /// </summary>
        [DataMember(Order = 4)]
        public List<SolutionExplorer.SolutionNodeItem> SolutionItems { get; set; }
        /// <summary>
        /// Key of the unit in Program.EyeFarmUnitList; CreateDataFile looks the unit up by this key
        /// to pick the definition table for new files.
        /// </summary>
        [DataMember(Order = 5)]
        public Guid UnitKey { get; internal set; }
        /// <summary>
        /// Copy of the built-in definition table picked by the unit's identifier code when
        /// CreateSolution wrote the project file.
        /// </summary>
        [DataMember(Order = 6)]
        public Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionDictionary { get; set; }
        /// <summary>
        /// Explorer tree as written by SolutionExplorer.SaveAsXml. Callers rewind it to position
        /// zero before each save or load, because a stream keeps its position between uses.
        /// </summary>
        [DataMember(Order = 7)]
        public MemoryStream SolutionExplorerTreeNodeData { get; set; }
        /// <summary>
        /// Tab layout as written by UltraTabbedMdiManager.SaveAsXml, rewound the same way; loading
        /// it can restore tabs that read _commProc, so that object must exist first.
        /// </summary>
        [DataMember(Order = 8)]
        public MemoryStream TabbedMdiManagerData { get; set; }
        /// <summary>
        /// Area used by CalcSunSetRise and passed to the table as its integer value; instances
        /// built by a constructor start at Tokyo.
        /// </summary>
        [DataMember(Order = 9)]
        public SunRiseSet.Area SunRiseSetArea { get; set; } = SunRiseSet.Area.Tokyo;
        #endregion

        #region NotSerialize...
        /// <summary>
        /// Lock object created from the file name the first time SolutionFileName is set, and
        /// released by Close. Being internal and not a data member, it is never serialized.
        /// </summary>
        internal AtomFileLock atomFileLock = null;
        [XmlIgnore]
        public string IdentifierCode { get; internal set; }
        [XmlIgnore]
        public string UnitName { get; internal set; }
        [XmlIgnore]
        public string SolutionFilePath { get; set; }
        /// <summary>
        /// Full path of the file this instance was read from or is saved to. Only the first
        /// assignment creates the lock, so later assignments change the name while the lock stays
        /// tied to the first name.
        /// </summary>
        [XmlIgnore]
        public string SolutionFileName {
            get {
                return _solutionFileName;
            }
            set {
                // LoadFile assigns this after every successful load, so each loaded instance holds
                // a lock object for its own file.
                if(atomFileLock == null) {
                    atomFileLock = AtomFileLock.FromName(value);
                }
                _solutionFileName = value;
            }
        }
        /// <summary>
        /// Mail log attached to an opened project; it stays null until LoadProjectSolution creates
        /// it.
        /// </summary>
        [XmlIgnore]
        public ReportFile ReportFileFileName {
            get { return __reportFileName; }
            set { __reportFileName = value; }
        }
        /// <summary>
        /// True only for Solution; any other SolutionType value reports project format.
        /// </summary>
        [XmlIgnore]
        public bool IsSolutionFormat {
            get {
                if(SolutionType == SolutionTypes.Solution) {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Communication processor of an opened project, created in LoadProjectSolution before the
        /// tab layout loads and closed by Close.
        /// </summary>
        [XmlIgnore]
        public ASyncCommRecvProc _commProc { get; set; } = null;
        [XmlIgnore]
        public bool LastRecvAccess { get; set; } = false;
        [XmlIgnore]
        public DateTime LastRecvAccessTime { get; set; } = DateTime.MinValue;
        [XmlIgnore]
        public RecvDataToSqlParam RecvToParam { get; set; } = null;
        #endregion

        #region Files relate procedure...
        /// <summary>
        /// Opens a solution (.efsolu) or project (.efproj) file in three passes: a probe load that
        /// finds the project file and is then closed, lock checks on the files involved, and the
        /// loads that are kept. The solution instance, if any, and the project instance are
        /// appended to solutions and keep their locks. Returns true only when the project's tab
        /// layout was restored; any thrown error is shown in one message box and false is returned.
        /// </summary>
        public static bool LoadProjectSolution(IWin32Window owner, SolutionExplorer explorer, UltraTabbedMdiManager tabManager, 
            string projectSolutionFileName, List<EyeFarmSolution> solutions) {
            // Becomes true only after the tab layout loads; steps whose failures are ignored leave
            // it false without any message.
            bool result = false;
            bool solutionFileFormat = false;
            string projectFileName = string.Empty;
            // Despite its name, this ends up holding the project file path: the last .efproj entry
            // of a solution, or the given file itself in project format.
            string solutionFileName = string.Empty;

            #region solution or project loading...
            try {
                #region Check file lock...
                // Throwaway instance for the probe; LoadFile may replace it through its ref
                // parameter.
                EyeFarmSolution solution = new EyeFarmSolution();

                try {
                    // LoadFile shows nothing on failure, so this throw supplies the message.
                    if (!LoadFile(owner, projectSolutionFileName, ref solution)) {
                        throw new Exception("プロジェクトファイルの読み込みに失敗しました。");
                    }

                    // Solution format means the given file only lists other files, so the project
                    // to open must be found among its items.
                    if (solution.IsSolutionFormat) {
                        solutionFileFormat = true;

                        List<string> projectFileNames = new List<string>();
                        // Each item whose path ends in .efproj, compared case-insensitively, is
                        // resolved against the solution's folder; when several match, the last one
                        // wins.
                        foreach (SolutionExplorer.SolutionNodeItem item in solution.SolutionItems) {
                            if (string.Compare(Path.GetExtension(item.RelativePath),
                                ".EFPROJ", true) == 0) {
                                projectFileNames.Add(Assist.CreateAbsolutePath(solution.SolutionFilePath, item.RelativePath));
                                solutionFileName = Assist.CreateAbsolutePath(solution.SolutionFilePath, item.RelativePath);
                            }
                        }
                    } else {
                        solutionFileFormat = false;
                        // In project format the given file is itself the project to open.
                        solutionFileName = projectSolutionFileName;
                    }

                } catch (Exception ex) {
                    // Appends the file name to any failure, so the message reads as the error, a
                    // blank line, then the path.
                    throw new Exception(string.Format("{0}\n\n{1}",
                        ex.Message, projectSolutionFileName));
                } finally {
                    // Closing here releases the lock object the probe's SolutionFileName setter
                    // created, so the probe does not keep holding its file while the lock checks
                    // run.
                    if (solution != null) {
                        solution.Close();
                        solution = null;
                    }
                }

                // Solution format checks both the solution file and its project file; project
                // format checks only the project file. Either hit aborts the whole load before
                // anything is added to solutions or the explorer is touched.
                if (solutionFileFormat) {
                    if (AtomFileLock.IsAlreadyName(projectSolutionFileName)) {
                        throw new Exception("ソリューションファイルは他のEyeFARMでロックされています。\n\n" + projectSolutionFileName);
                    }
                    if (AtomFileLock.IsAlreadyName(solutionFileName)) {
                        throw new Exception("プロジェクトファイルは他のEyeFARMでロックされています。\n\n" + solutionFileName);
                    }
                } else {
                    if (AtomFileLock.IsAlreadyName(solutionFileName)) {
                        throw new Exception("プロジェクトファイルは他のEyeFARMでロックされています。\n\n" + solutionFileName);
                    }
                }
                #endregion

                {
                    // This is the second load of the same file. A solution file is added to
                    // solutions and keeps its lock for as long as the caller holds it; a project
                    // file is closed again, as the load below keeps it.
                    string projectFileName_ = projectSolutionFileName;
                    try {
                        // This load, unlike the probe, is kept when the file turns out to be a
                        // solution.
                        EyeFarmSolution project_ = new EyeFarmSolution();

                        if (!LoadFile(owner, projectFileName_, ref project_)) {
                            throw new Exception("プロジェクトファイルの読み込みに失敗しました。");
                        }
                        if (project_.IsSolutionFormat) {
                            // Added before its project loads, so a later failure still leaves this
                            // solution instance in solutions with its lock.
                            solutions.Add(project_);
                            solutionFileFormat = true;
                            List<string> projectFileNames = new List<string>();
                            foreach (SolutionExplorer.SolutionNodeItem item in project_.SolutionItems) {
                                if (string.Compare(Path.GetExtension(item.RelativePath),
                                    ".EFPROJ", true) == 0) {
                                    projectFileNames.Add(Assist.CreateAbsolutePath(project_.SolutionFilePath, item.RelativePath));
                                    // Recomputed from this load with the same last-match rule, so
                                    // the project path follows the file as now read.
                                    solutionFileName = Assist.CreateAbsolutePath(project_.SolutionFilePath, item.RelativePath);
                                }
                            }
                        } else {
                            // A project file is read again below as the kept instance, so this
                            // copy is closed to release its lock object.
                            project_.Close();
                            solutionFileFormat = false;
                            solutionFileName = projectSolutionFileName;
                        }

                    } catch (Exception ex) {
                        // Wraps any failure of this pass with the given file name, in the same
                        // format as the probe.
                        throw new Exception(String.Format("{0}\n\n{1}",
                            ex.Message, projectFileName_));
                    }

                    {
                        // The project file: the one the solution names, or for a project file the
                        // same file again. This instance goes into solutions with its port object
                        // and mail log.
                        string solutionFileName_ = solutionFileName;
                        // Clears the tree before the project's stored tree is loaded into it; the
                        // clearing happens even if the load below fails.
                        explorer.ClearNodes();

                        try {
                            EyeFarmSolution solution_ = new EyeFarmSolution();

                            // This LoadFile call creates the lock object this instance keeps while
                            // it sits in solutions.
                            if (!LoadFile(owner, solutionFileName_, ref solution_)) {
                                throw new Exception("プロジェクトファイルの読み込みに失敗しました。");
                            }

                            // The mail log goes in the folder that holds the record database named
                            // by the project's Record item; for a project made by CreateSolution
                            // that is the Data folder beside record.db.
                            string reportFileName = Path.GetDirectoryName(Assist.CreateAbsolutePath(solution_.SolutionFilePath,
                                solution_.GetRelativeRecordFileName()));
                            solution_.ReportFileFileName = new ReportFile(Path.Combine(new string[] { Path.Combine(reportFileName, "SendMailLog.txt") }), 512);
                            // Writes the opening event to the log before the instance is added to
                            // solutions.
                            solution_.ReportFileFileName.WriteLog("プロジェクトを開きました。");
                            // From here on the instance stays in solutions even if a later step
                            // fails and false is returned.
                            solutions.Add(solution_);

                            try {
                                try {
                                    // Rewound so the explorer reads the stored tree from its first
                                    // byte; a failure to restore the tree is ignored and loading
                                    // goes on to the tab layout.
                                    solution_.SolutionExplorerTreeNodeData.Seek(0L, SeekOrigin.Begin);
                                    explorer.LoadFromXml(solution_.SolutionExplorerTreeNodeData);
                                } catch (Exception) {
                                }
                                try {
                                    // The comm processor is created before the tabbed layout loads,
                                    // because a restored Connect tab reads it when shown (under Mono
                                    // Shown is raised inside Show). Success is reported only after
                                    // the layout loads.
                                    solution_._commProc = new ASyncCommRecvProc();
                                    solution_.TabbedMdiManagerData.Seek(0L, SeekOrigin.Begin);
                                    tabManager.LoadFromXml(solution_.TabbedMdiManagerData);
                                    // Reached only when the tab layout loaded without throwing; a
                                    // failure there leaves result false and shows no message.
                                    result = true;
                                } catch (Exception) {
                                }
                            } catch (Exception) {
                                throw new Exception(string.Format("{0}\n\n{1}",
                                    "ソリューションエクスプローラデータが不正でした。", solutionFileName_));
                            }
                        } catch (Exception ex) {
                            // Wraps any failure of the kept project load with the project file
                            // path.
                            throw new Exception(String.Format("{0}\n\n{1}",
                                ex.Message, solutionFileName_));
                        }
                    }
                }


            } catch (Exception ex) {
                // Every error thrown above ends here as one message box, and the method then
                // returns false.
                Program.MessageBoxExclamation(owner, ex.Message);
            }
            #endregion

            return result;
        }
        /// <summary>
        /// Builds the folder tree and the default files, fills the explorer, and writes the .efproj
        /// file. If the solution-directory option is set, it also writes an .efsolu file one level
        /// up. On success projectSolutionFileName is set to the file that should be opened next. On
        /// any failure the solutionLocation folder, if this call created it, is deleted and the explorer is cleared.
        /// </summary>
        public static bool CreateSolution(IWin32Window owner, FormNewSolution form, SolutionExplorer explorer, UltraTabbedMdiManager tabManager,
            ref string projectSolutionFileName) {

            // Set true only at the very end, after all folders, files and tree nodes are in place;
            // the rollback below depends on it.
            bool result = false;
            string solutionLocation = string.Empty;
            string solutionFileName = string.Empty;
            string projectLocation = string.Empty;
            string projectFileName = string.Empty;

            bool useSolutionExplorer = false;
            // Read again from the form inside the try, together with the other inputs.
            string rootLocation = form.CurrentProjectLocation;
            string projectName = string.Empty;
            string solutionName = string.Empty;
            string dataDirectoryName = string.Empty;
            string graphDirectoryName = string.Empty;
            string monitorDirectoryName = string.Empty;
            string outputDirectoryName = string.Empty;
            string photoDirectoryName = string.Empty;
            Guid unitKey = Guid.Empty;
            string error = string.Empty;
            // Records whether this call made solutionLocation, so the rollback deletes only a
            // folder it created.
            bool solutionLocationCreated = false;

            // Each key is generated once and reused for the explorer node, the SolutionNodeItem
            // entry and the UniqueKey of the created file, which ties a tree node, its item and
            // its file together.
            string SolutionKey = Guid.NewGuid().ToString();
            string ProjectKey = Guid.NewGuid().ToString();
            string ConnectKey = Guid.NewGuid().ToString();
            string RecordKey = Guid.NewGuid().ToString();
            string ViewFileKey = Guid.NewGuid().ToString();
            string GraphFileKey = Guid.NewGuid().ToString();
            string MonitorFileKey = Guid.NewGuid().ToString();
            string AlertMailKey = Guid.NewGuid().ToString();
            string DiaryKey = Guid.NewGuid().ToString();
            string ViewDirectoryKey = Guid.NewGuid().ToString();
            string GraphDirectoryKey = Guid.NewGuid().ToString();
            string MonitorDirectoryKey = Guid.NewGuid().ToString();
            string OutputDirectoryKey = Guid.NewGuid().ToString();
            string PhotoDirectoryKey = Guid.NewGuid().ToString();
            // solutionNodeList collects the entries for the .efsolu file and projectNodeList those
            // for the .efproj file; paths in each are relative to that file's own folder.
            List<SolutionExplorer.SolutionNodeItem> solutionNodeList = new List<SolutionExplorer.SolutionNodeItem>();
            List<SolutionExplorer.SolutionNodeItem> projectNodeList = new List<SolutionExplorer.SolutionNodeItem>();
            UltraTreeNode root = null;
            UltraTreeNode solutionNode = null;
            UltraTreeNode viewFileToBaseNode = null;
            UltraTreeNode graphFileToBaseNode = null;
            UltraTreeNode monitorFileToBaseNode = null;

            // Unit data definition retrievel.
            Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit = null;
            try {
                // Batches tree updates; EndUpdate at the end of the method runs both on success
                // and after a handled failure.
                explorer.BeginUpdate();

                #region Get parameters...
                useSolutionExplorer = form.CreateSolutionDirectory;
                rootLocation = form.CurrentProjectLocation;
                projectName = form.ProjectName;
                solutionName = form.SolutionName;
                unitKey = form.SelectUnit.UniqueKey;
                #endregion

                // Looks up the selected unit by key; with no match, unit stays null and the
                // default files are built with a null definition table.
                EyeFarmUnit targetUnit = Program.EyeFarmUnitList.Find(delegate (EyeFarmUnit unit_) {
                    if (unitKey == unit_.UniqueKey) return true;
                    return false;
                });
                if (targetUnit != null) {

                    // The identifier code chooses which built-in definition table is copied, and
                    // any code not listed falls back to UnitDataOriginal. The copy is a new
                    // dictionary, so adding or removing keys leaves the static table unchanged.
                    switch (targetUnit.IdentifierCode) {
                        case "N5271":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataN5271);
                            break;
                        case "N5299":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataN5299);
                            break;
                        case "T6547":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6547);
                            break;
                        case "T6485":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6485);
                            break;
                        case "T6554":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6554);
                            break;
                        case "T6559":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6559);
                            break;
                        case "T6663":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6663);
                            break;
                        case "N5377":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataN5377);
                            break;
                        default:
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataOriginal);
                            break;
                    }
                }
                #region Create directory and file...
                try {
                    // Clears the tree before building; a failure is rethrown with nothing after
                    // the blank line.
                    explorer.ClearNodes();
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, string.Empty));
                }

                try {
                    // The root folder is created if missing, but the rollback never deletes it.
                    if (!Directory.Exists(rootLocation)) {
                        Directory.CreateDirectory(rootLocation);
                    }
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, rootLocation));
                }

                // Layout example: root C:\Farm, solution S and project P give C:\Farm\S\P\P.efproj
                // and C:\Farm\S\S.efsolu; without a solution folder they give C:\Farm\P\P.efproj,
                // and solutionLocation equals projectLocation.
                if (useSolutionExplorer) {
                    solutionLocation = Assist.PathAddBackslash(rootLocation) +
                        solutionName;

                    try {
                        if (!Directory.Exists(solutionLocation)) {
                            Directory.CreateDirectory(solutionLocation);
                            solutionLocationCreated = true;
                        }
                        projectLocation = Assist.PathAddBackslash(solutionLocation) +
                            projectName;
                    } catch (Exception ex) {
                        throw new Exception(String.Format("{0}\n\n{1}",
                            ex.Message, solutionLocation));
                    }
                } else {
                    solutionLocation = Assist.PathAddBackslash(rootLocation) +
                        projectName;
                    try {
                        if (!Directory.Exists(solutionLocation)) {
                            Directory.CreateDirectory(solutionLocation);
                            solutionLocationCreated = true;
                        }
                        // In project-only mode the project folder and the rolled-back folder are
                        // the same.
                        projectLocation = solutionLocation;
                    } catch (Exception ex) {
                        throw new Exception(String.Format("{0}\n\n{1}",
                            ex.Message, solutionLocation));
                    }
                }

                try {
                    if (!Directory.Exists(projectLocation)) {
                        Directory.CreateDirectory(projectLocation);
                    }
                    if (useSolutionExplorer) {
                        // The project folder is listed in the solution's items, relative to the
                        // solution folder, under a random key that no tree node uses.
                        string relativePath = Assist.CreateRelativePath(solutionLocation, projectLocation);
                        solutionNodeList.Add(new SolutionExplorer.SolutionNodeItem(
                            Guid.NewGuid().ToString(), CategoryExt.GetKey(SolutionExplorer.Category.NotCompatibleDirectory), relativePath));
                    }

                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, projectLocation));
                }

                // The .efproj file is named after the project and sits in the project folder.
                projectFileName = Assist.PathAddBackslash(projectLocation) +
                    projectName + ".efproj";

                dataDirectoryName = Assist.PathAddBackslash(projectLocation) +
                    "Data";
                try {
                    if (!Directory.Exists(dataDirectoryName)) {
                        Directory.CreateDirectory(dataDirectoryName);
                    }

                    // The Data folder's item also gets a random key, so no explorer node refers to
                    // it.
                    string relativePath = Assist.CreateRelativePath(projectLocation, dataDirectoryName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(
                        Guid.NewGuid().ToString(), CategoryExt.GetKey(SolutionExplorer.Category.NotCompatibleDirectory), relativePath));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, projectLocation));
                }

                // Output and Photo get items with fixed keys but no explorer nodes; only the view,
                // graph and monitor folders appear in the tree.
                outputDirectoryName = Assist.PathAddBackslash(dataDirectoryName) +
                    "Output";
                try {
                    if (!Directory.Exists(outputDirectoryName)) {
                        Directory.CreateDirectory(outputDirectoryName);
                    }

                    string relativePath = Assist.CreateRelativePath(projectLocation, outputDirectoryName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(
                        OutputDirectoryKey, CategoryExt.GetKey(SolutionExplorer.Category.OutputDirectory), relativePath));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, outputDirectoryName));
                }

                string viewDirectoryName = Assist.PathAddBackslash(dataDirectoryName) +
                    "ビュー";
                try {
                    if (!Directory.Exists(viewDirectoryName)) {
                        Directory.CreateDirectory(viewDirectoryName);
                    }

                    string relativePath = Assist.CreateRelativePath(projectLocation, viewDirectoryName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(
                        ViewDirectoryKey, CategoryExt.GetKey(SolutionExplorer.Category.ViewDirectory), relativePath));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, viewDirectoryName));
                }

                // Default files are written only when missing; an existing file is kept as it is,
                // but its item is still added under this call's key.
                string viewFileName = Assist.PathAddBackslash(viewDirectoryName) +
                    "ビュー 1.efview";
                XmlViewFile view;
                string relativeViewFileName;
                try {
                    if (!File.Exists(viewFileName)) {
                        try {
                            view = new XmlViewFile(unitKey, unit);
                            view.UniqueKey = ViewFileKey;
                            view.EyeFarmVersion = Program.ModuleInfomation.FileVersion;
                            XmlViewFile.SaveFile(owner, viewFileName, view);
                        } catch (Exception) {
                            throw;
                        }
                    }

                    relativeViewFileName = Assist.CreateRelativePath(projectLocation, viewFileName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(ViewFileKey,
                        CategoryExt.GetKey(SolutionExplorer.Category.ViewFile), relativeViewFileName));
                } catch (Exception ex) {
                    // Each step wraps its failure with the path it was working on, so the message
                    // box shows which folder or file failed.
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, viewFileName));
                }

                graphDirectoryName = Assist.PathAddBackslash(dataDirectoryName) +
                    "グラフ";
                try {
                    if (!Directory.Exists(graphDirectoryName)) {
                        Directory.CreateDirectory(graphDirectoryName);
                    }

                    string relativePath = Assist.CreateRelativePath(projectLocation, graphDirectoryName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(
                        GraphDirectoryKey, CategoryExt.GetKey(SolutionExplorer.Category.GraphDirectory), relativePath));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, graphDirectoryName));
                }

                string graphFileName = Assist.PathAddBackslash(graphDirectoryName) +
                    "グラフ 1.efgraph";
                XmlGraphFile graph;
                string relativeGraphFileName;
                try {
                    if (!File.Exists(graphFileName)) {
                        try {
                            graph = new XmlGraphFile(unitKey, unit);
                            graph.UniqueKey = GraphFileKey;
                            graph.EyeFarmVersion = Program.ModuleInfomation.FileVersion;
                            XmlGraphFile.SaveFile(owner, graphFileName, graph);
                        } catch (Exception) {
                            throw;
                        }
                    }

                    relativeGraphFileName = Assist.CreateRelativePath(projectLocation, graphFileName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(GraphFileKey,
                        CategoryExt.GetKey(SolutionExplorer.Category.GraphFile), relativeGraphFileName));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, graphFileName));
                }

                monitorDirectoryName = Assist.PathAddBackslash(dataDirectoryName) +
                    "モニター";
                try {
                    if (!Directory.Exists(monitorDirectoryName)) {
                        Directory.CreateDirectory(monitorDirectoryName);
                    }

                    string relativePath = Assist.CreateRelativePath(projectLocation, monitorDirectoryName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(
                        MonitorDirectoryKey, CategoryExt.GetKey(SolutionExplorer.Category.MonitorDirectory), relativePath));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, monitorDirectoryName));
                }

                string monitorFileName = Assist.PathAddBackslash(monitorDirectoryName) +
                    "モニター 1.efmonitor";
                XmlMonitorFile monitor;
                string relativeMonitorFileName;
                try {
                    if (!File.Exists(monitorFileName)) {
                        try {
                            monitor = new XmlMonitorFile(unitKey, unit);
                            monitor.UniqueKey = MonitorFileKey;
                            monitor.EyeFarmVersion = Program.ModuleInfomation.FileVersion;
                            XmlMonitorFile.SaveFile(owner, monitorFileName, monitor);
                        } catch (Exception) {
                            throw;
                        }
                    }

                    relativeMonitorFileName = Assist.CreateRelativePath(projectLocation, monitorFileName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(MonitorFileKey,
                        CategoryExt.GetKey(SolutionExplorer.Category.MonitorFile), relativeMonitorFileName));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, monitorFileName));
                }

                // The alert mail file sits directly in Data rather than in a subfolder of its own.
                string alertMailFileName = Assist.PathAddBackslash(dataDirectoryName) +
                    "警報メール.efalertmail";
                XmlAlertMail alertMail;
                string relativeAlertMailFileName;
                try {
                    if (!File.Exists(alertMailFileName)) {
                        try {
                            alertMail = new XmlAlertMail(unitKey, unit);
                            alertMail.UniqueKey = AlertMailKey;
                            alertMail.EyeFarmVersion = Program.ModuleInfomation.FileVersion;
                            XmlAlertMail.SaveFile(owner, alertMailFileName, alertMail);
                        } catch (Exception) {
                            throw;
                        }
                    }

                    relativeAlertMailFileName = Assist.CreateRelativePath(projectLocation, alertMailFileName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(AlertMailKey,
                        CategoryExt.GetKey(SolutionExplorer.Category.AlertMail), relativeAlertMailFileName));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, alertMailFileName));
                }

                string diaryFileName = Assist.PathAddBackslash(dataDirectoryName) +
                    "日誌.efdiary";
                try {
                    if (!File.Exists(diaryFileName)) {
                        try {
                            // The diary is built from the unit key alone, without the definition
                            // table.
                            XmlDiary diary = new XmlDiary(unitKey);
                            diary.UniqueKey = DiaryKey;
                            diary.EyeFarmVersion = Program.ModuleInfomation.FileVersion;
                            XmlDiary.SaveFile(owner, diaryFileName, diary);
                        } catch (Exception) {
                            throw;
                        }
                    }

                    string relativeDiaryFileName = Assist.CreateRelativePath(projectLocation, diaryFileName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(DiaryKey,
                        CategoryExt.GetKey(SolutionExplorer.Category.Diary), relativeDiaryFileName));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, diaryFileName));
                }

                photoDirectoryName = Assist.PathAddBackslash(dataDirectoryName) +
                    "Photo";
                try {
                    if (!Directory.Exists(photoDirectoryName)) {
                        Directory.CreateDirectory(photoDirectoryName);
                    }

                    string relativePath = Assist.CreateRelativePath(projectLocation, photoDirectoryName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(
                        PhotoDirectoryKey, CategoryExt.GetKey(SolutionExplorer.Category.PhotoDirectory), relativePath));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, photoDirectoryName));
                }

                #endregion

                #region Create explorer node...
                try {
                    // Tree shape: solution root, then the project node, then Connect, Record, the
                    // view, graph and monitor folders each holding their default file, then alert
                    // mail and diary. Nodes are added by key here and get their text and image
                    // from UpdateNodeInfo afterwards.
                    root = explorer.AddNode(null, SolutionKey);
                    solutionNode = explorer.AddNode(root, ProjectKey);
                    explorer.AddNode(solutionNode, ConnectKey);
                    explorer.AddNode(solutionNode, RecordKey);
                    viewFileToBaseNode = explorer.AddNode(solutionNode, ViewDirectoryKey);
                    explorer.AddNode(viewFileToBaseNode, ViewFileKey);
                    graphFileToBaseNode = explorer.AddNode(solutionNode, GraphDirectoryKey);
                    explorer.AddNode(graphFileToBaseNode, GraphFileKey);
                    monitorFileToBaseNode = explorer.AddNode(solutionNode, MonitorDirectoryKey);
                    explorer.AddNode(monitorFileToBaseNode, MonitorFileKey);
                    explorer.AddNode(solutionNode, AlertMailKey);
                    explorer.AddNode(solutionNode, DiaryKey);
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, string.Empty));
                }
                #endregion

                #region Create Property...
                try {
                    // UpdateNodeInfo finds nodes by the keys added above, so it has to follow the
                    // AddNode calls.
                    explorer.UpdateNodeInfo(ProjectKey, projectName,
                        CategoryExt.GetImageIndex(SolutionExplorer.Category.ProjectFile));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, projectName));
                }
                try {
                    // The root's text carries the solution name even when no solution file is
                    // written.
                    explorer.UpdateNodeInfo(SolutionKey, string.Format("ソリューション '{0}'", solutionName),
                        CategoryExt.GetImageIndex(SolutionExplorer.Category.SolutionFile));
                } catch (Exception ex) {
                    throw new Exception(String.Format("{0}\n\n{1}",
                        ex.Message, solutionName));
                }
                try {
                    explorer.UpdateNodeInfo(ConnectKey, "接続", CategoryExt.GetImageIndex(SolutionExplorer.Category.Connect));
                    // The Connect item points at the project file itself rather than at a file of
                    // its own.
                    string relativeProjectFileName = Assist.CreateRelativePath(projectLocation, projectFileName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(ConnectKey,
                        CategoryExt.GetKey(SolutionExplorer.Category.Connect), relativeProjectFileName));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(RecordKey, "レコード",
                        CategoryExt.GetImageIndex(SolutionExplorer.Category.Record));
                    string recordDataBaseFileName = Assist.PathAddBackslash(dataDirectoryName) +
                        "record.db";
                    // The record database is created through SQLiteAssist with no existence check
                    // here; a false result aborts the whole creation and starts the rollback.
                    if (!SQLiteAssist.CreateSQLite(owner, recordDataBaseFileName)) {
                        throw new Exception("レコードの作成に失敗しました。");
                    }
                    string relativeRecordDataBaseFileName = Assist.CreateRelativePath(projectLocation, recordDataBaseFileName);
                    projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(RecordKey,
                        CategoryExt.GetKey(SolutionExplorer.Category.Record), relativeRecordDataBaseFileName));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(ViewDirectoryKey, "ビュー",
                        CategoryExt.GetImageIndex(SolutionExplorer.Category.ViewDirectory));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(ViewFileKey, "ビュー 1", CategoryExt.GetImageIndex(SolutionExplorer.Category.ViewFile));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(GraphDirectoryKey, "グラフ", CategoryExt.GetImageIndex(SolutionExplorer.Category.GraphDirectory));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(GraphFileKey, "グラフ 1", CategoryExt.GetImageIndex(SolutionExplorer.Category.GraphFile));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(MonitorDirectoryKey, "モニター", CategoryExt.GetImageIndex(SolutionExplorer.Category.MonitorDirectory));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(MonitorFileKey, "モニター 1", CategoryExt.GetImageIndex(SolutionExplorer.Category.MonitorFile));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(AlertMailKey, "警報メール", CategoryExt.GetImageIndex(SolutionExplorer.Category.AlertMail));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                try {
                    explorer.UpdateNodeInfo(DiaryKey, "日誌", CategoryExt.GetImageIndex(SolutionExplorer.Category.Diary));
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                // Opens the two top levels so the project's children are visible and selects the
                // root.
                if (root != null && solutionNode != null) {
                    root.Expanded = true;
                    solutionNode.Expanded = true;
                    root.Selected = true;
                }

                #endregion

                #region Create project file...
                try {
                    // When the .efproj file already exists, nothing is written to it, but the
                    // solution-level entry for the project is still added.
                    if (!File.Exists(projectFileName)) {
                        // Built only when no .efproj exists; an existing project file is left
                        // untouched.
                        EyeFarmSolution project = new EyeFarmSolution(SolutionTypes.Project, unitKey);
                        // Same unit lookup and table choice as above, copied separately into the
                        // project; with no matching unit the table stays the empty dictionary from
                        // the constructor.
                        EyeFarmUnit targetUnit_ = Program.EyeFarmUnitList.Find(delegate (EyeFarmUnit unit_) {
                            if (unitKey == unit_.UniqueKey) return true;
                            return false;
                        });
                        if (targetUnit_ != null) {

                            switch (targetUnit_.IdentifierCode) {
                                case "N5271":
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataN5271);
                                    break;
                                case "N5299":
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataN5299);
                                    break;
                                case "T6547":
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataT6547);
                                    break;
                                case "T6485":
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataT6485);
                                    break;
                                case "T6554":
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataT6554);
                                    break;
                                case "T6559":
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataT6559);
                                    break;
                                case "T6663":
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataT6663);
                                    break;
                                case "N5377":
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataN5377);
                                    break;
                                default:
                                    project.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                        EyeFarmUnitDefinition.UnitDataOriginal);
                                    break;
                            }
                        }

                        project.UniqueKey = ProjectKey;
                        project.EyeFarmVersion = Program.ModuleInfomation.FileVersion;

                        string relativePath = Assist.CreateRelativePath(projectLocation, projectFileName);
                        // The project file's own item must join projectNodeList before the list is
                        // copied below, or the saved file would not list itself.
                        projectNodeList.Add(new SolutionExplorer.SolutionNodeItem(ProjectKey,
                            CategoryExt.GetKey(SolutionExplorer.Category.ProjectFile), relativePath));

                        // A fresh instance from the constructor has SolutionItems null, so here
                        // this always takes a copy of projectNodeList.
                        if(project.SolutionItems == null) {
                            project.SolutionItems = new List<SolutionExplorer.SolutionNodeItem>(projectNodeList);
                        }

                        // The tree and tab layout as they stand now are stored in the project, so
                        // opening it later restores the tree built above.
                        project.SolutionExplorerTreeNodeData.Seek(0L, SeekOrigin.Begin);
                        explorer.SaveAsXml(project.SolutionExplorerTreeNodeData);
                        project.TabbedMdiManagerData.Seek(0L, SeekOrigin.Begin);
                        tabManager.SaveAsXml(project.TabbedMdiManagerData);

                        // SaveFile already shows a message when it catches an exception; a false
                        // result from it is also turned into a thrown error here.
                        if (!SaveFile(owner, projectFileName, project)) {
                            throw new Exception("プロジェクトファイルの作成が失敗しました。");
                        }
                    }
                    // The solution lists the project file under a random key, relative to the
                    // solution folder.
                    if (useSolutionExplorer) {
                        string relativePath2 = Assist.CreateRelativePath(solutionLocation, projectFileName);
                        solutionNodeList.Add(new SolutionExplorer.SolutionNodeItem(Guid.NewGuid().ToString(),
                            "directory", relativePath2));
                    }
                } catch (Exception ex) {
                    throw new Exception(string.Format("{0}\n\n{1}",
                        ex.Message, projectFileName));
                }
                #endregion

                #region Create solution file...
                if (useSolutionExplorer) {
                    solutionFileName = Assist.PathAddBackslash(solutionLocation) +
                        solutionName + ".efsolu";

                    try {
                        // Written only when missing; solutionNodeList then holds the project
                        // folder, the project file and this file's own item.
                        if (!File.Exists(solutionFileName)) {
                            // A solution file carries no unit key, so UnitKey stays Guid.Empty.
                            EyeFarmSolution solution = new EyeFarmSolution(SolutionTypes.Solution);
                            solution.UniqueKey = SolutionKey;
                            solution.EyeFarmVersion = Program.ModuleInfomation.FileVersion;

                            string relativePath2 = Assist.CreateRelativePath(solutionLocation, solutionFileName);
                            solutionNodeList.Add(new SolutionExplorer.SolutionNodeItem(SolutionKey,
                                CategoryExt.GetKey(SolutionExplorer.Category.SolutionFile), relativePath2));

                            if (solution.SolutionItems == null) {
                                solution.SolutionItems = new List<SolutionExplorer.SolutionNodeItem>(solutionNodeList);
                            }

                            if (!SaveFile(owner, solutionFileName, solution)) {
                                throw new Exception("ソリューションファイルの作成が失敗しました。");
                            }
                        }

                    } catch (Exception ex) {
                        throw new Exception(string.Format("{0}\n\n{1}",
                            ex.Message, solutionFileName));
                    }
                }
                #endregion

                // Hands back the top-level file for the caller to open next: the .efsolu in
                // solution mode, otherwise the .efproj.
                if (useSolutionExplorer) {
                    projectSolutionFileName = solutionFileName;
                } else {
                    projectSolutionFileName = projectFileName;
                }

                result = true;
            } catch (Exception ex) {
                // Every thrown error surfaces here as one message box, and the rollback then runs.
                Program.MessageBoxExclamation(owner, ex.Message);
            }

            // Rollback removes the whole solutionLocation tree, but only when this call created
            // that folder, so a folder that already existed before the call is kept.
            try {
                if (!result) {
                    if (solutionLocationCreated && Directory.Exists(solutionLocation)) {
                        try {
                            if (Directory.Exists(solutionLocation)) {
                                Assist.DeleteDirectory(solutionLocation);
                            }
                        } catch (Exception) {
                        }
                    }
                    // Clears the tree so that no partly built nodes remain after a failure.
                    if (explorer != null) {
                        explorer.ClearNodes();
                    }
                }
            } catch (Exception) {
            }
            explorer.EndUpdate();
            return result;
        }
        /// <summary>
        /// Adds one view, graph or monitor file to an open project: a tree node under the matching
        /// folder node, the file under Data in the project folder, an entry in SolutionItems, and
        /// then the project file rewritten with the current tree and tab layout. Returns true only
        /// when every step, the save included, succeeded; errors go to one message box.
        /// </summary>
        public static bool CreateDataFile(IWin32Window owner, SolutionExplorer explorer, UltraTabbedMdiManager tabManager,
            string rootLocation, EyeFarmSolution project, string fileName, FormNewFile.CreateFileType fileType) {

            bool result = false;
            string dataDirectoryName = string.Empty;
            Guid unitKey = Guid.Empty;
            string viewFileKey = string.Empty;
            string graphFileKey = string.Empty;
            string monitorFileKey = string.Empty;
            UltraTreeNode baseNode = null;
            SolutionExplorer.SolutionNodeItem baseItem = null;
            string error = string.Empty;

            Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unit = null;
            try {
                explorer.BeginUpdate();
                // The folder node is found through the project's item of the folder category,
                // whose key is also the tree node's key. If either the item or the node is
                // missing, no node is added, but UpdateNodeInfo is still called with the new key.
                switch (fileType) {
                    case FormNewFile.CreateFileType.ViewFile:
                        viewFileKey = Guid.NewGuid().ToString();
                        
                        baseItem = project.FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.ViewDirectory));
                        if (baseItem != null) {
                            baseNode = explorer.seekNodeByKey(null, baseItem.Key);
                            if (baseNode != null) {
                                explorer.AddNode(baseNode, viewFileKey);
                            }
                        }
                        try {
                            explorer.UpdateNodeInfo(viewFileKey, fileName,
                                CategoryExt.GetImageIndex(SolutionExplorer.Category.ViewFile));
                        } catch (Exception ex) {
                            throw new Exception(ex.Message);
                        }
                        break;
                    case FormNewFile.CreateFileType.GraphFile:
                        graphFileKey = Guid.NewGuid().ToString();
                        
                        baseItem = project.FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.GraphDirectory));
                        if (baseItem != null) {
                            baseNode = explorer.seekNodeByKey(null, baseItem.Key);
                            if (baseNode != null) {
                                explorer.AddNode(baseNode, graphFileKey);
                            }
                        }
                        try {
                            explorer.UpdateNodeInfo(graphFileKey, fileName,
                                CategoryExt.GetImageIndex(SolutionExplorer.Category.GraphFile));
                        } catch (Exception ex) {
                            throw new Exception(ex.Message);
                        }
                        break;
                    case FormNewFile.CreateFileType.MonitorFile:
                        monitorFileKey = Guid.NewGuid().ToString();

                        baseItem = project.FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.MonitorDirectory));
                        if (baseItem != null) {
                            baseNode = explorer.seekNodeByKey(null, baseItem.Key);
                            if (baseNode != null) {
                                explorer.AddNode(baseNode, monitorFileKey);
                            }
                        }
                        try {
                            explorer.UpdateNodeInfo(monitorFileKey, fileName,
                                CategoryExt.GetImageIndex(SolutionExplorer.Category.MonitorFile));
                        } catch (Exception ex) {
                            throw new Exception(ex.Message);
                        }
                        break;
                }

                // The unit comes from the project's UnitKey; with no matching unit the new file is
                // built with a null table.
                unitKey = project.UnitKey;
                EyeFarmUnit targetUnit = Program.EyeFarmUnitList.Find(delegate (EyeFarmUnit unit_) {
                    if (unitKey == unit_.UniqueKey) return true;
                    return false;
                });
                if (targetUnit != null) {

                    switch (targetUnit.IdentifierCode) {
                        case "N5271":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataN5271);
                            break;
                        case "N5299":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataN5299);
                            break;
                        case "T6547":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6547);
                            break;
                        case "T6485":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6485);
                            break;
                        case "T6554":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6554);
                            break;
                        case "T6559":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6559);
                            break;
                        case "T6663":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataT6663);
                            break;
                        case "N5377":
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataN5377);
                            break;
                        default:
                            unit = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(
                                EyeFarmUnitDefinition.UnitDataOriginal);
                            break;
                    }
                }
                // File paths use the fixed folder names that CreateSolution creates, not the
                // relative paths stored in the folder items. Example: project folder C:\Farm\P and
                // fileName North give C:\Farm\P\Data\ビュー\North.efview.
                dataDirectoryName = Assist.PathAddBackslash(project.SolutionFilePath) + "Data";

                // A fileType not handled here adds nothing, yet the project is still saved below.
                switch (fileType) {
                    case FormNewFile.CreateFileType.ViewFile:
                        string viewFileName = Assist.PathAddBackslash(Assist.PathAddBackslash(dataDirectoryName) +
                            "ビュー") + fileName + ".efview";
                        try {
                            XmlViewFile view;
                            // An existing file of the same name is kept, but an item is still
                            // added for it under the new key.
                            if (!File.Exists(viewFileName)) {
                                try {
                                    view = new XmlViewFile(unitKey, unit);
                                    view.UniqueKey = viewFileKey;
                                    view.EyeFarmVersion = Program.ModuleInfomation.FileVersion;
                                    XmlViewFile.SaveFile(owner, viewFileName, view);
                                } catch (Exception) {
                                    throw;
                                }
                            }

                            // Relative to the project file's folder, matching how CreateSolution
                            // stores project items.
                            string relativePath = Assist.CreateRelativePath(project.SolutionFilePath, viewFileName);
                            project.SolutionItems.Add(new SolutionExplorer.SolutionNodeItem(viewFileKey,
                                CategoryExt.GetKey(SolutionExplorer.Category.ViewFile), relativePath));

                        } catch (Exception ex) {
                            throw new Exception(string.Format("{0}\n\n{1}",
                                ex.Message, viewFileName));
                        }
                        break;
                    case FormNewFile.CreateFileType.GraphFile:
                        string graphFileName = Assist.PathAddBackslash(Assist.PathAddBackslash(dataDirectoryName) +
                            "グラフ") + fileName + ".efgraph";
                        try {
                            XmlGraphFile graph;
                            if (!File.Exists(graphFileName)) {
                                try {
                                    graph = new XmlGraphFile(unitKey, unit);
                                    graph.UniqueKey = graphFileKey;
                                    graph.EyeFarmVersion = Program.ModuleInfomation.FileVersion;
                                    XmlGraphFile.SaveFile(owner, graphFileName, graph);
                                } catch (Exception) {
                                    throw;
                                }
                            }

                            string relativePath = Assist.CreateRelativePath(project.SolutionFilePath, graphFileName);
                            project.SolutionItems.Add(new SolutionExplorer.SolutionNodeItem(graphFileKey,
                                CategoryExt.GetKey(SolutionExplorer.Category.GraphFile), relativePath));

                        } catch (Exception ex) {
                            throw new Exception(string.Format("{0}\n\n{1}",
                                ex.Message, graphFileName));
                        }
                        break;
                    case FormNewFile.CreateFileType.MonitorFile:
                        string monitorFileName = Assist.PathAddBackslash(Assist.PathAddBackslash(dataDirectoryName) +
                            "モニター") + fileName + ".efmonitor";
                        try {
                            XmlMonitorFile monitor;
                            if (!File.Exists(monitorFileName)) {
                                try {
                                    monitor = new XmlMonitorFile(unitKey, unit);
                                    monitor.UniqueKey = monitorFileKey;
                                    monitor.EyeFarmVersion = Program.ModuleInfomation.FileVersion;
                                    XmlMonitorFile.SaveFile(owner, monitorFileName, monitor);
                                } catch (Exception) {
                                    throw;
                                }
                            }

                            string relativePath = Assist.CreateRelativePath(project.SolutionFilePath, monitorFileName);
                            project.SolutionItems.Add(new SolutionExplorer.SolutionNodeItem(monitorFileKey,
                                CategoryExt.GetKey(SolutionExplorer.Category.MonitorFile), relativePath));

                        } catch (Exception ex) {
                            throw new Exception(string.Format("{0}\n\n{1}",
                                ex.Message, monitorFileName));
                        }
                        break;
                }
                // Rewrites the project with a tree that now includes the new node; without this
                // save the new item and node would be lost on the next load.
                try {
                    project.SolutionExplorerTreeNodeData.Seek(0L, SeekOrigin.Begin);
                    explorer.SaveAsXml(project.SolutionExplorerTreeNodeData);
                    project.TabbedMdiManagerData.Seek(0L, SeekOrigin.Begin);
                    tabManager.SaveAsXml(project.TabbedMdiManagerData);

                    // Saves to the path the project was loaded from.
                    if (!SaveFile(owner, project.SolutionFileName, project)) {
                        throw new Exception("プロジェクトファイルの保存が失敗しました。");
                    }
                } catch (Exception ex) {
                    throw new Exception(string.Format("{0}\n\n{1}",
                        ex.Message, project.SolutionFilePath));
                }

                result = true;
            } catch (Exception ex) {
                Program.MessageBoxExclamation(owner, ex.Message);
            }
            explorer.EndUpdate();

            return result;
        }

        /// <summary>
        /// Looks up sunrise and sunset for the area and the target's month and day, and returns
        /// them as DateTimes on the target date with zero seconds. The year plays no part in the
        /// lookup. Returns false on any exception; sunRiseDate may already hold its new value when
        /// only building sunSetDate failed.
        /// </summary>
        public bool CalcSunSetRise(DateTime targetDate, ref DateTime sunRiseDate, ref DateTime sunSetDate) {
            bool result = false;

            try {
                // The area enum is passed as its integer value, together with the month and day.
                SunRiseSet.RiseSetTime timeSunRiseSet = SunRiseSet.getRiseSet((int)SunRiseSetArea, targetDate.Month, targetDate.Day, 0, 0);
                sunRiseDate = new DateTime(targetDate.Year, targetDate.Month, targetDate.Day, timeSunRiseSet.riseH, timeSunRiseSet.riseM, 0);
                sunSetDate = new DateTime(targetDate.Year, targetDate.Month, targetDate.Day, timeSunRiseSet.setH, timeSunRiseSet.setM, 0);
                result = true;
            } catch {
            }

            return result;
        }

        /// <summary>
        /// SolutionItems is left null; only the definition table and the two layout streams are
        /// created.
        /// </summary>
        public EyeFarmSolution() {
            UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();
            SolutionExplorerTreeNodeData = new MemoryStream();
            TabbedMdiManagerData = new MemoryStream();
        }
        /// <summary>
        /// Chains to the type constructor, which chains to the parameterless one, so every
        /// constructor gets the table and the streams.
        /// </summary>
        public EyeFarmSolution(SolutionTypes type, Guid unitKey) : this(type) {
            UnitKey = unitKey;
        }
        public EyeFarmSolution(SolutionTypes type) : this() {
            SolutionType = type;
        }

        ~EyeFarmSolution() {
        }

        /// <summary>
        /// Releases the runtime resources of a loaded instance: closes the comm processor, ignoring
        /// its errors, then releases the file lock object.
        /// </summary>
        public void Close() {
            if(_commProc != null) {
                try {
                    _commProc.CommClose();
                } catch {

                }
            }

            if(atomFileLock != null) {
                atomFileLock.Release();
            }
        }
        /// <summary>
        /// Each GetRelative helper returns the path of the first item with its category, relative
        /// to this file's folder, or an empty string when there is none.
        /// </summary>
        public string GetRelativeRecordFileName() {
            string record = string.Empty;
            SolutionExplorer.SolutionNodeItem item = FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.Record));
            if (item != null) {
                record = item.RelativePath;
            }
            return record;
        }
        public string GetRelativeAlertMailFileName() {
            string alertMail = string.Empty;
            SolutionExplorer.SolutionNodeItem item = FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.AlertMail));
            if (item != null) {
                alertMail = item.RelativePath;
            }
            return alertMail;
        }
        public string GetRelativeDiaryFileName() {
            string diary = string.Empty;
            SolutionExplorer.SolutionNodeItem item = FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.Diary));
            if (item != null) {
                diary = item.RelativePath;
            }
            return diary;
        }
        public string GetRelativeGraphDirectoryName() {
            string folder = string.Empty;
            SolutionExplorer.SolutionNodeItem item = FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.GraphDirectory));
            if (item != null) {
                folder = item.RelativePath;
            }
            return folder;
        }
        public string GetRelativeViewDirectoryName() {
            string folder = string.Empty;
            SolutionExplorer.SolutionNodeItem item = FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.ViewDirectory));
            if (item != null) {
                folder = item.RelativePath;
            }
            return folder;
        }
        public string GetRelativeMonitorDirectoryName() {
            string folder = string.Empty;
            SolutionExplorer.SolutionNodeItem item = FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.MonitorDirectory));
            if (item != null) {
                folder = item.RelativePath;
            }
            return folder;
        }
        public string GetRelativeOutputDirectoryName() {
            string folder = string.Empty;
            SolutionExplorer.SolutionNodeItem item = FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.OutputDirectory));
            if (item != null) {
                folder = item.RelativePath;
            }
            return folder;
        }
        public string GetRelativePhotoDirectoryName() {
            string folder = string.Empty;
            SolutionExplorer.SolutionNodeItem item = FindSolutionItemByCategoryKey(CategoryExt.GetKey(SolutionExplorer.Category.PhotoDirectory));
            if (item != null) {
                folder = item.RelativePath;
            }
            return folder;
        }
        /// <summary>
        /// Returns the first item whose node key equals key, or null. SolutionItems must be
        /// non-null; an empty list skips the search.
        /// </summary>
        public SolutionExplorer.SolutionNodeItem FindSolutionItemByKey(string key) {
            SolutionExplorer.SolutionNodeItem node = null;
            if (0 < SolutionItems.Count) {
                node = SolutionItems.Find(delegate (SolutionExplorer.SolutionNodeItem item) {
                    if (key == item.Key) return true;
                    return false;
                });
            }
            return node;
        }
        /// <summary>
        /// Matches on the category key rather than the node key and returns the first such item or
        /// null; the GetRelative helpers and CreateDataFile use it to find folders and files by
        /// their role.
        /// </summary>
        public SolutionExplorer.SolutionNodeItem FindSolutionItemByCategoryKey(string key) {
            SolutionExplorer.SolutionNodeItem node = null;
            if (0 < SolutionItems.Count) {
                node = SolutionItems.Find(delegate (SolutionExplorer.SolutionNodeItem item) {
                    if (key == item.Category) return true;
                    return false;
                });
            }
            return node;
        }

        /// <summary>
        /// Writes the instance through the data contract serializer helper. Returns false when the
        /// helper reports failure; an exception is shown in a message box with the file name and
        /// also gives false.
        /// </summary>
        public static bool SaveFile(IWin32Window owner, string fileName, EyeFarmSolution solution) {
            bool result = false;
            try {
                if (Assist.DataContractSerializerSave<EyeFarmSolution>(fileName, solution)) {
                    result = true;
                }
            } catch (Exception ex) {
                Program.MessageBoxExclamation(owner, string.Format("{0}\n\n{1}",
                     ex.Message, fileName));
            }
            return result;
        }
        /// <summary>
        /// Reads the file into solution, which the helper may replace through ref. On success it
        /// sets SolutionFileName, creating the file's lock object, and SolutionFilePath to the
        /// file's folder, against which relative item paths are resolved. Any exception is
        /// swallowed and false is returned, so callers supply their own message.
        /// </summary>
        public static bool LoadFile(IWin32Window owner, string fileName, ref EyeFarmSolution solution) {
            bool result = false;
            try {
                if (Assist.DataContractSerializerLoad<EyeFarmSolution>(fileName, ref solution)) {
                    solution.SolutionFileName = fileName;
                    solution.SolutionFilePath = Path.GetDirectoryName(fileName);
                    result = true;
                }
            } catch (Exception) {
            }
            return result;
        }
        #endregion
    }
}
