/*
 * Shows a dialog for choosing the type and name of a new file inside a solution. When the form is
 * shown, the combo is filled from CreateFileTypeName and set to the current FileType. Each type
 * change updates FileType and replaces the name box with a suggested name. OK runs InputCheck,
 * which builds the target path as the solution path, then "Data", then the type-name folder, then
 * the name plus extension. After the user confirms, FileName is stored and DialogResult becomes
 * OK. Project is read to build these paths, so it has to be set before a type is selected or OK is
 * pressed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EyeFarm
{
    public partial class FormNewFile : Form
    {
        public FormNewFile()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var param = base.CreateParams;
                // ORs the drop-shadow bit into the window class style, keeping every style bit
                // that the base class already set.
                param.ClassStyle = param.ClassStyle | Program.CS_DROPSHADOW;
                return param;
            }
        }

        /// <summary>
        /// Set to true only at the end of FormNewFile_Shown.
        /// </summary>
        internal bool isAlreadyShown = false;

        public enum CreateFileType
        {
            ViewFile,
            GraphFile,
            MonitorFile
        }

        /// <summary>
        /// These names serve both as the combo text and as the folder name under Data for each
        /// type.
        /// </summary>
        internal static Dictionary<CreateFileType, string> CreateFileTypeName = new Dictionary<CreateFileType, string>
        {
            {CreateFileType.ViewFile, "ビュー"},
            {CreateFileType.GraphFile, "グラフ"},
            {CreateFileType.MonitorFile, "モニター"},
        };
        internal static Dictionary<CreateFileType, string> CreateFileTypeExtension = new Dictionary<CreateFileType, string>
        {
            { CreateFileType.ViewFile, ".efview"},
            { CreateFileType.GraphFile, ".efgraph"},
            { CreateFileType.MonitorFile, ".efmonitor"},
        };

        public EyeFarmSolution Project { get; set; }
        public string FileName { get; set; }
        public CreateFileType FileType { get; set; }

        private void FormNewFile_Shown(object sender, EventArgs e)
        {
            comboFileType.Clear();

            foreach (var item in CreateFileTypeName)
            {
                comboFileType.Items.Add(item.Key, item.Value);                
            }

            // The enum value works as an index because the items are added in enum order, for
            // example GraphFile (1) selects the second item.
            comboFileType.SelectedIndex = (int)FileType;

            isAlreadyShown = true;
        }

        /// <summary>
        /// 入力内容確認
        /// </summary>
        /// <returns>true:問題なし  false:問題あり</returns>
        private bool InputCheck()
        {
            // Each failed check shows a message, focuses the name box and throws an
            // ArgumentException that the empty catch swallows, so the method returns false.
            bool blnRetValue = false;
            string newFilePath = string.Empty;

            try
            {
                //ファイル名
                string fileName = textFileName.Text.Trim();
                // Writing the trimmed text back means that buttonOK_Click later stores the trimmed
                // name.
                textFileName.Text = fileName;
                if (fileName.Length == 0)
                {
                    Program.MessageBoxExclamation(this, "ファイル名を入力してください。");
                    textFileName.Focus();
                    throw new ArgumentException();
                }
                //ファイル名の無効文字
                if (!Assist.IsValidFileName(fileName))
                {
                    Program.MessageBoxExclamation(this, string.Format("ファイル名に無効な文字が含まれています。\n\n{0}", fileName));
                    textFileName.Focus();
                    throw new ArgumentException();
                }

                newFilePath = Project.SolutionFilePath;
                newFilePath = Assist.PathAddBackslash(newFilePath) + "Data";
                newFilePath = Assist.PathAddBackslash(newFilePath) + CreateFileTypeName[(CreateFileType)comboFileType.SelectedItem.DataValue];
                newFilePath = Assist.PathAddBackslash(newFilePath) + fileName + CreateFileTypeExtension[(CreateFileType)comboFileType.SelectedItem.DataValue];
                // A path whose length equals MaxPathLength is also rejected.
                if (Assist.MaxPathLength <= newFilePath.Length)
                {
                    Program.MessageBoxExclamation(this,
                        string.Format("ファイル・パスが{0}文字を超過しました。\n文字数を少なくしてください。\n\n{1}", Assist.MaxPathLength.ToString(), newFilePath));
                    textFileName.Focus();
                    throw new ArgumentException();
                }

                if (File.Exists(newFilePath))
                {
                    Program.MessageBoxExclamation(this, string.Format("既にファイルが存在します。\n\n{0}", newFilePath));
                    textFileName.Focus();
                    throw new ArgumentException();
                }

                blnRetValue = true;
            }
            catch (Exception)
            {
            }

            return blnRetValue;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // When InputCheck fails, the dialog stays open so the user can correct the name.
                if (InputCheck())
                {
                    if (DialogResult.Yes == Program.MessageBoxQuestion(this, "新規にファイルを作成します。\nよろしいですか?"))
                    {
                        // FileName is set only after the user confirms, while FileType has already
                        // been kept current by comboFileType_ValueChanged.
                        this.FileName = textFileName.Text;
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void comboFileType_ValueChanged(object sender, EventArgs e)
        {
            FileType = (CreateFileType)comboFileType.SelectedItem.DataValue;

            // Any name the user typed is overwritten whenever the type changes.
            this.textFileName.Text = GetUniqueName();
        }

        private string GetUniqueName()
        {
            string name = string.Empty;
            string newFilePath = string.Empty;
            string directory = CreateFileTypeName[(CreateFileType)comboFileType.SelectedItem.DataValue];

            newFilePath = Project.SolutionFilePath;
            newFilePath = Assist.PathAddBackslash(newFilePath) + "Data";
            newFilePath = Assist.PathAddBackslash(newFilePath) + directory;

            // If the type folder does not exist yet, nothing can clash, so the suggestion is the
            // type name plus " 1", for example "ビュー 1".
            if (Directory.Exists(newFilePath))
            {
                // Otherwise Assist picks a numbered file name in that folder using the type name
                // and its extension, and only the bare name is kept.
                name = Assist.GetFileNameAllWithoutExtension(Assist.GetUniqueNumberingFileName(newFilePath, directory, CreateFileTypeExtension[(CreateFileType)comboFileType.SelectedItem.DataValue]));
            }
            else
            {
                name = directory + " 1";
            }

            return name;
        }
    }
}
