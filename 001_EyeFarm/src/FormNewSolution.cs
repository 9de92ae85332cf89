/*
 * Runs a modal dialog that collects what a new project needs: one controller unit chosen from
 * eight toggle boxes, a project name, a location, a solution name and a solution-directory flag.
 * The caller sets SolutionCreateType, ProjectLocations and CurrentProjectLocation before showing
 * the dialog. The Shown handler then fills both combos, sets the title and proposes a numbered
 * default name. Until the user edits the names, the text handlers keep the solution name copying
 * the project name, and they regenerate both names when the location changes; the dirty flags and
 * isAlreadyShown are the state these handlers share. OK runs InputCheck and asks for confirmation,
 * then copies the inputs into the public properties and SelectUnit and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace
    EyeFarm
{
    public partial class FormNewSolution : Form
    {
        #region -- enum --

        /// <summary>
        /// Read only in FormNewSolution_Shown. NewSolution and AddNewProject each preselect one
        /// SolutionType in comboSolution and lock it, while AlreadySolution leaves the first item
        /// selected and lets the user change it.
        /// </summary>
        public enum CreateType
        {
            NewSolution,
            AddNewProject,
            AlreadySolution,
        }

        /// <summary>
        /// Used as the data value of each comboSolution item; the display text comes from
        /// SolutionTypeDisplayText.
        /// </summary>
        public enum SolutionType
        {
            NewSolution,
            AddNewSolution,
        }

        #endregion

        #region -- const --

        /// <summary>
        /// Win32 window-class style bit that CreateParams ORs into the class style when the window
        /// handle is created.
        /// </summary>
        private const int CS_NOCLOSE = 0x20000;

        /// <summary>
        /// Shown adds one comboSolution item per entry, with the enum value as data and the string
        /// as display text.
        /// </summary>
        internal static Dictionary<SolutionType, string> SolutionTypeDisplayText = new Dictionary<SolutionType, string>() {
									{ SolutionType.NewSolution, "新しいソリューションを作成する" },
									{ SolutionType.AddNewSolution, "ソリューションに追加" },
								};

        #endregion

        #region -- public field --

        /// <summary>
        /// Must be set before the dialog is shown, because Shown reads it only once. Unset, it
        /// keeps the enum default, NewSolution.
        /// </summary>
        public CreateType SolutionCreateType { get; set; }

        /// <summary>
        /// Becomes true only as the last step of Shown. The TextChanged, KeyDown and
        /// solution-directory CheckedChanged handlers do nothing before then, so the values Shown
        /// writes into the editors never count as user edits.
        /// </summary>
        internal bool isAlreadyShown = false;
        /// <summary>
        /// Becomes true when the user types in, or presses Delete in, the focused project name box.
        /// While it is false, editing the location regenerates both names. Clicking the
        /// solution-directory box clears it.
        /// </summary>
        internal bool isDirtyProjectName = false; // 何も編集が行われていないかどうか
        /// <summary>
        /// Becomes true when the user types in the focused solution name box. While it is false,
        /// every user edit of the project name is copied into the solution name.
        /// </summary>
        internal bool isDirtySolutionName = false; // 何も編集が行われていないかどうか

        public List<EyeFarmUnit> EyeFarmUnitList
        {
            internal get; set;
        }
        /// <summary>
        /// Works as both input and output. Shown normalises it to an entry of the location combo,
        /// and OK overwrites it with the combo text.
        /// </summary>
        public string CurrentProjectLocation { get; set; }
        /// <summary>
        /// Written only by buttonOK_Click, from the trimmed project name that InputCheck left in
        /// the editor.
        /// </summary>
        public string ProjectName { get; set; }
        public string SolutionName { get; set; }

        /// <summary>
        /// When null, the combo offers only Program.DefaultProjectLocationDirectory; otherwise it
        /// offers these entries in list order. Shown falls back to Items[0], so the combo needs at
        /// least one entry.
        /// </summary>
        public List<string> ProjectLocations
        {
            internal get; set;
        }

        /// <summary>
        /// Set on OK to the Program.EyeFarmUnitList entry whose index equals the Tag of the checked
        /// unit box.
        /// </summary>
        public EyeFarmUnit SelectUnit
        {
            get; internal set;
        }

        /// <summary>
        /// Copied from checkCreateSolutionDirectory on OK; that box starts checked.
        /// </summary>
        public bool CreateSolutionDirectory
        {
            get; internal set;
        }

        #endregion

        /// <summary>
        /// Holds the eight unit boxes in Tag order, so a box's position equals its Tag number. It
        /// drives single selection, the selection count check and the lookup of the chosen unit.
        /// </summary>
        private List<UltraCheckEditor> __checkBoxUnitList = new List<UltraCheckEditor>();

        public FormNewSolution()
        {
            // Must run first: the ultraCheckUnit fields are null until InitializeComponent creates
            // them.
            InitializeComponent();

            __checkBoxUnitList.Add(ultraCheckUnit0);
            __checkBoxUnitList.Add(ultraCheckUnit1);
            __checkBoxUnitList.Add(ultraCheckUnit2);
            __checkBoxUnitList.Add(ultraCheckUnit3);
            __checkBoxUnitList.Add(ultraCheckUnit4);
            __checkBoxUnitList.Add(ultraCheckUnit5);
            __checkBoxUnitList.Add(ultraCheckUnit6);
            __checkBoxUnitList.Add(ultraCheckUnit7);
        }

        /// <summary>
        /// WinForms reads this property when it creates the window handle, so the extra class style
        /// is in place from the window's first appearance.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;

                createParams.ClassStyle = createParams.ClassStyle | CS_NOCLOSE;    // 閉じるボタンの無効化

                return createParams;
            }
        }

        /// <summary>
        /// The solution name can be edited only while the solution-directory box is checked. Shown
        /// and both handlers of that box call this.
        /// </summary>
        private void EnabledUIControlByCheckSolutionDirectory()
        {
            if (checkCreateSolutionDirectory.Checked)
            {
                textSolutionName.Enabled = true;
            }
            else
            {
                textSolutionName.Enabled = false;
            }
        }

        /// <summary>
        /// Besides updating the enabled state, a click resets the name link. For example, with
        /// project "EyeFarm 2" and solution "Mine", a click sets the solution name to "EyeFarm 2",
        /// and later edits to the project name are copied into it again.
        /// </summary>
        private void checkSolutionDirectory_Click(object sender, EventArgs e)
        {
            EnabledUIControlByCheckSolutionDirectory();

            if (isDirtyProjectName)
            {
                isDirtyProjectName = false; // プロジェクト名の変更によりライブラリ名も自動的に変更されるようにする
            }
            if (isDirtySolutionName)
            {
                isDirtySolutionName = false; // プロジェクト名の変更によりライブラリ名も自動的に変更されるようにする
            }

            textSolutionName.Text = textProjectName.Text;
        }

        private void buttonReferLocation_Click(object sender, EventArgs e)
        {
            string selectPath = string.Empty;
            try
            {
                selectPath = comboProjectLocations.Text;
                // Opens the picker at the current combo text, passed by ref. The combo text
                // changes only when OpenFolder returns true, and an exception leaves it unchanged.
                if (Assist.OpenFolder(ref selectPath, "プロジェクトの場所", Program.DefaultProjectLocationDirectory))
                {
                    comboProjectLocations.Text = selectPath;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order: unit, project name, location, solution name,
        /// combined path, then whether the directory already exists. On the first failure it shows
        /// a message, focuses the offending control and throws into the local catch, so it returns
        /// false without touching the remaining fields. As a side effect it writes the trimmed text
        /// back into each editor it checks.
        /// </summary>
        private bool InputCheck()
        {
            bool result = false;

            string projectName = string.Empty;
            string projectLocations = string.Empty;
            string projectLocationsUpPath = string.Empty;
            string projectLocationsLogicalDriveName = string.Empty;
            string solutionName = string.Empty;
            string solutionDirectory = string.Empty;
            string targetPath = string.Empty;
            try
            {
                // 測定するコントローラを選択してください。
                var checkedCount = __checkBoxUnitList
                    .Where(c => c.Checked)
                    .Count();
                // ultraCheckUnit_Click keeps at most one box checked, so the count is either 0 or
                // 1 here.
                if (0 == checkedCount)
                {
                    Program.MessageBoxExclamation(this, "測定するコントローラを選択してください。");
                    labelTagUnit.Focus();
                    throw new Exception();
                }

                // プロジェクト名チェック
                {
                    // プロジェクト名が入力されているか確認する。
                    projectName = textProjectName.Text.Trim();
                    textProjectName.Text = projectName;
                    if (0 == projectName.Length)
                    {
                        Program.MessageBoxExclamation(this, "プロジェクト名を入力してください。");
                        textProjectName.Focus();
                        throw new Exception();
                    }
                    // プロジェクト名の文字数が規定以下かどうか確認する。
                    if (Assist.MaxProjectNameLength <= projectName.Length)
                    {
                        Program.MessageBoxExclamation(this, string.Format("プロジェクト名が{0}文字を超過しました。\n文字数を少なくしてください。\n\n{1}", Assist.MaxProjectNameLength.ToString(), projectName));
                        textProjectName.Focus();
                        throw new Exception();
                    }
                    // プロジェクト名に無効な文字が含まれていないことを確認する。
                    if (!Assist.IsValidFileName(projectName))
                    {
                        Program.MessageBoxExclamation(this, string.Format("プロジェクト名に無効な文字が含まれています。\n\n{0}", projectName));
                        textProjectName.Focus();
                        throw new Exception();
                    }
                }

                // ライブラリ名チェック
                {
                    // プロジェクトの場所のディレクトリ名チェック
                    {
                        // 場所が入力されているか確認する。
                        string directory = comboProjectLocations.Text.Trim();
                        comboProjectLocations.Text = directory;
                        if (0 == directory.Length)
                        {
                            Program.MessageBoxExclamation(this, "場所を入力してください。");
                            comboProjectLocations.Focus();
                            throw new Exception();
                        }
                        // 場所の文字数が規定以下かどうか確認する。
                        if (Assist.MaxProjectLocationLength <= directory.Length)
                        {
                            Program.MessageBoxExclamation(this, string.Format("場所が{0}文字を超過しました。\n文字数を少なくしてください。\n\n{1}", Assist.MaxProjectLocationLength.ToString(), directory));
                            comboProjectLocations.Focus();
                            throw new Exception();
                        }
                        // 場所に無効な文字が含まれていないことを確認する。
                        if (!Assist.IsValidPathName(directory))
                        {
                            Program.MessageBoxExclamation(this, string.Format("場所に無効な文字が含まれています。\n\n{0}", directory));
                            comboProjectLocations.Focus();
                            throw new Exception();
                        }
                        // 論理ドライブが正しく取得できていることを確認する。
                        projectLocationsLogicalDriveName = System.IO.Path.GetPathRoot(directory);
                        if (0 == projectLocationsLogicalDriveName.Length)
                        {
                            Program.MessageBoxExclamation(this, "場所の論理ドライブ名を入力してください。");
                            comboProjectLocations.Focus();
                            throw new Exception();
                        }
                        // 場所の論理ドライブ名に無効な文字が含まれていないことを確認する。
                        if (!Assist.IsValidPathRootName(projectLocationsLogicalDriveName))
                        {
                            Program.MessageBoxExclamation(this, string.Format("場所の論理ドライブ名が有効ではありません。\n\n{0}", projectLocationsLogicalDriveName));
                            comboProjectLocations.Focus();
                            throw new Exception();
                        }

                        projectLocations = directory;
                    }
                    // プロジェクトの場所のライブラリ名名チェック
                    {
                        // ライブラリ名が入力されているか確認する。
                        string libraryName = textSolutionName.Text.Trim();
                        textSolutionName.Text = libraryName;
                        if (0 == libraryName.Length)
                        {
                            Program.MessageBoxExclamation(this, "ソリューション名を入力してください。");
                            textSolutionName.Focus();
                            throw new Exception();
                        }
                        // ライブラリ名の文字数が規定以下かどうか確認する。
                        if (Assist.MaxSolutiontNameLength <= libraryName.Length)
                        {
                            Program.MessageBoxExclamation(this, string.Format("ソリューション名が{0}文字を超過しました。\n文字数を少なくしてください。\n\n{1}", Assist.MaxSolutiontNameLength.ToString(), libraryName));
                            textSolutionName.Focus();
                            throw new Exception();
                        }
                        // ライブラリ名に無効な文字が含まれていないことを確認する。
                        if (!Assist.IsValidFileName(libraryName))
                        {
                            Program.MessageBoxExclamation(this, string.Format("ソリューション名に無効な文字が含まれています。\n\n{0}", libraryName));
                            textSolutionName.Focus();
                            throw new Exception();
                        }

                        // The solution name is only validated here; it does not become part of the
                        // directory path checked below.
                        solutionName = libraryName;

                        // ライブラリの作成場所
                        solutionDirectory = Assist.PathAddBackslash(projectLocations) + Assist.PathAddBackslash(projectName);

                        // ライブラリの作成場所までのディレクトリの文字数が規定以下かどうか確認する。
                        if (Assist.MaxSolutiontPathLength <= solutionDirectory.Length)
                        {
                            Program.MessageBoxExclamation(this, string.Format("ソリューションパスが{0}文字を超過しました。\n文字数を少なくしてください。\n\n{1}", Assist.MaxSolutiontPathLength.ToString(), solutionDirectory));
                            textProjectName.Focus();
                            throw new Exception();
                        }

                        // 作成先ディレクトリが存在しないか確認する。
                        if (System.IO.Directory.Exists(solutionDirectory))
                        {
                            Program.MessageBoxExclamation(this, string.Format("既にディレクトリが存在します。\n\n{0}", solutionDirectory));
                            textProjectName.Focus();
                            throw new Exception();
                        }
                    }
                }
                // Reached only when no check threw.
                result = true;
            }
            catch (System.Exception)
            {
                // 何もしない。
            }
            return result;
        }

        private void FormNewSolution_Shown(object sender, EventArgs e)
        {
            comboProjectLocations.Text = Program.DockManagerMainFrameSettingXML;
            comboProjectLocations.Clear();
            // The location combo is rebuilt each time the dialog is shown, either from
            // ProjectLocations or from the default directory alone.
            if (null == ProjectLocations)
            {
                comboProjectLocations.Items.Add(Program.DefaultProjectLocationDirectory);
            }
            else
            {
                foreach (var location in ProjectLocations)
                {
                    comboProjectLocations.Items.Add(location);
                }
            }

            // Only an empty string is replaced here. FindString then maps the value to a combo
            // entry, and on a miss (-1) the first entry wins; for example, a saved location absent
            // from the list becomes Items[0].
            if (string.Empty == CurrentProjectLocation && 0 < comboProjectLocations.Items.Count)
            {
                CurrentProjectLocation = comboProjectLocations.Items[0].DisplayText;
            }
            var foundIndex = comboProjectLocations.FindString(CurrentProjectLocation);
            if (-1 == foundIndex)
            {
                CurrentProjectLocation = comboProjectLocations.Items[0].DisplayText;
            }
            else
            {
                CurrentProjectLocation = comboProjectLocations.Items[foundIndex].DisplayText;
            }
            comboProjectLocations.Text = CurrentProjectLocation;


            // comboSolution first selects Items[0], and the switch below may override that choice.
            comboSolution.Clear();
            foreach (var x in SolutionTypeDisplayText)
            {
                comboSolution.Items.Add(x.Key, x.Value);
            }
            if (0 < comboSolution.Items.Count)
            {
                comboSolution.Text = comboSolution.Items[0].DisplayText;
            }

            switch (SolutionCreateType)
            {
                case CreateType.NewSolution:
                    Text = "新しいソリューション/プロジェクト";
                    var valueList1 = InfragisticsAssist.FindValueListItemByDataValue(SolutionType.NewSolution, comboSolution.Items.ValueList);
                    if (null != valueList1)
                    {
                        comboSolution.Text = valueList1.DisplayText;
                    }
                    comboSolution.Enabled = false;
                    break;
                case CreateType.AddNewProject:
                    Text = "新しいプロジェクトの追加";
                    var valueList2 = InfragisticsAssist.FindValueListItemByDataValue(SolutionType.AddNewSolution, comboSolution.Items.ValueList);
                    if (null != valueList2)
                    {
                        comboSolution.Text = valueList2.DisplayText;
                    }
                    comboSolution.Enabled = false;
                    break;
                case CreateType.AlreadySolution:
                    Text = "新しいプロジェクト";
                    comboSolution.Enabled = true;
                    break;
                default:
                    comboSolution.Enabled = false;
                    break;
            }


            // Must come after the location text is set, because GetUniqueName numbers the name
            // against that directory.
            string uniqueName = GetUniqueName();
            textProjectName.Text = uniqueName;
            textSolutionName.Text = uniqueName;

            EnabledUIControlByCheckSolutionDirectory();

            // 表示される前にSetFocusすると、OnEnterのイベントが表示後に実行されてしまうので対策
            isAlreadyShown = true;
        }

        /// <summary>
        /// Asks Assist.GetUniqueNumberingFileName for a name based on "EyeFarm" inside the current
        /// location when that directory exists. Otherwise it returns "EyeFarm 1" without looking at
        /// the disk.
        /// </summary>
        private string GetUniqueName()
        {
            string uniqueName = string.Empty;
            string directory = comboProjectLocations.Text;
            if (System.IO.Directory.Exists(directory))
            {
                uniqueName = Assist.GetUniqueNumberingFileName(directory, "EyeFarm", "");
            }
            else
            {
                uniqueName = "EyeFarm 1";
            }
            return uniqueName;
        }

        /// <summary>
        /// The properties are written only after validation passes and the user answers Yes. Any
        /// exception in this path is swallowed, and the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (InputCheck())
                {
                    // 新規にプロジェクトを作成します。 よろしいですか?
                    if (Program.MessageBoxQuestion(this, "新規にプロジェクトを作成します。\nよろしいですか?") == DialogResult.Yes)
                    {
                        CurrentProjectLocation = comboProjectLocations.Text;
                        ProjectName = textProjectName.Text;
                        SolutionName = textSolutionName.Text;
                        CreateSolutionDirectory = checkCreateSolutionDirectory.Checked;

                        int index = -1;
                        // InputCheck has ensured exactly one box is checked, so FirstOrDefault
                        // finds one. For example, a Tag of "3" gives index 3.
                        var tag = __checkBoxUnitList.Where(c => c.Checked).FirstOrDefault().Tag as string;
                        if (null != tag && int.TryParse(tag, out int i))
                        {
                            if (0 <= i && i < Program.EyeFarmUnitList.Count)
                            {
                                index = i;
                            }
                        }
                        // If the tag is not a valid index, index stays -1 and this indexer throws;
                        // the catch swallows it, so the dialog does not close with OK.
                        var selectUnit = Program.EyeFarmUnitList[index];
                        SelectUnit = selectUnit;

                        // Setting DialogResult before Close gives ShowDialog its OK result.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
            catch (System.Exception)
            {
                // 何もしない。
            }
        }

        /// <summary>
        /// After Shown, this keeps the solution name's enabled state in step with the box. Checking
        /// the box also clears isDirtySolutionName, so the next project name edit overwrites the
        /// solution name.
        /// </summary>
        private void checkSolutionDirectory_CheckedChanged(object sender, EventArgs e)
        {
            if (isAlreadyShown)
            {
                lock (this)
                {
                    UltraCheckEditor checkEditorCheckUnit = sender as UltraCheckEditor;
                    if (null != checkEditorCheckUnit)
                    {
                        EnabledUIControlByCheckSolutionDirectory();

                        if (checkEditorCheckUnit.Checked)
                        {
                            isDirtySolutionName = false; // プロジェクト名の変更によりライブラリ名も自動的に変更されるようにする
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only edits made while the box has focus count, so the programmatic assignments in Shown,
        /// InputCheck and the location handler are ignored. Typing "A" marks the project name dirty
        /// and, unless the solution name is dirty, sets it to "A" too.
        /// </summary>
        private void textProjectName_TextChanged(object sender, EventArgs e)
        {
            if (isAlreadyShown)
            {
                lock (this)
                {
                    UltraTextEditor ultraTextEditor = sender as UltraTextEditor;
                    if (null != ultraTextEditor)
                    {
                        if (ultraTextEditor.Focused)
                        {
                            if (!isDirtyProjectName)
                            {
                                // ユーザーによるプロジェクト名の編集が行われたことを記録する。
                                isDirtyProjectName = true;
                            }
                            if (!isDirtySolutionName)
                            {
                                // This assignment raises textSolutionName_TextChanged, but that
                                // box has no focus, so the copy does not mark the solution name
                                // dirty.
                                textSolutionName.Text = textProjectName.Text;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The dirty flag is set only for typing in the focused box, so text copied from the
        /// project name leaves it false.
        /// </summary>
        private void textSolutionName_TextChanged(object sender, EventArgs e)
        {
            if (isAlreadyShown)
            {
                lock (this)
                {
                    UltraTextEditor ultraTextEditor = sender as UltraTextEditor;
                    if (null != ultraTextEditor)
                    {
                        if (ultraTextEditor.Focused)
                        {
                            if (!isDirtySolutionName)
                            {
                                isDirtySolutionName = true;
                            }
                        }
                    }
                }
            }
        }

        private void textProjectName_KeyDown(object sender, KeyEventArgs e)
        {
            if (isAlreadyShown)
            {
                lock (this)
                {
                    UltraTextEditor ultraTextEditor = sender as UltraTextEditor;
                    if (null != ultraTextEditor)
                    {
                        if (ultraTextEditor.Focused)
                        {
                            // Delete marks the name as edited even when it changes no text, for
                            // example with the caret at the end.
                            if (Keys.Delete == e.KeyCode)
                            {
                                if (!isDirtyProjectName)
                                {
                                    isDirtyProjectName = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Until the user has edited the project name, typing a new location regenerates both names
        /// for the new directory. This overwrites the solution name even when it is dirty.
        /// </summary>
        private void comboProjectLocations_TextChanged(object sender, EventArgs e)
        {
            if (isAlreadyShown)
            {
                lock (this)
                {
                    UltraComboEditor comboEditor = sender as UltraComboEditor;
                    if (null != comboEditor)
                    {
                        if (comboEditor.Focused)
                        {
                            if (!isDirtyProjectName)
                            {
                                string name = GetUniqueName();
                                textProjectName.Text = name;
                                textSolutionName.Text = name;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The form's CancelButton is this button, so the Escape key also arrives here.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Dialog→Close順でないとFormの破棄が正しく行われないため、DialogResultにCancelをセットしてCloseする。
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ultraCheckUnit_CheckedChanged(object sender, EventArgs e)
        {
            var checkEditor = sender as UltraCheckEditor;
            if (null != checkEditor)
            {
                var isChecked = checkEditor.Checked;
            }
        }

        /// <summary>
        /// The handler treats Checked as the state before this click toggles it. It unchecks every
        /// other box so that at most one stays selected. For example, clicking an unchecked box
        /// with Tag "2" shows Program.EyeFarmUnitList[2].Title in the label, and unchecking a box
        /// clears the label.
        /// </summary>
        private void ultraCheckUnit_Click(object sender, EventArgs e)
        {
            var checkEditor = sender as UltraCheckEditor;
            if (null != checkEditor)
            {
                var willBeChecked = !checkEditor.Checked;
                foreach (var unit in __checkBoxUnitList)
                {
                    if (!unit.Equals(checkEditor))
                    {
                        unit.Checked = false;
                    }
                }

                if (willBeChecked)
                {
                    var tag = checkEditor.Tag as string;
                    if (null != tag && int.TryParse(tag, out int i))
                    {
                        // A tag outside the list's range leaves the label unchanged.
                        if (0 <= i && i < Program.EyeFarmUnitList.Count)
                        {
                            labelUnitName.Text = Program.EyeFarmUnitList[i].Title;
                        }
                    }
                }
                else
                {
                    labelUnitName.Text = string.Empty;
                }
            }
        }
    }
}
