using System;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using System.Drawing;
using System.Windows.Forms;

namespace EyeFarm
{
    public class FormDiaryEdit : Form
    {

        public EyeFarmSolution Project { get; set; }

        public Infragistics.Win.UltraWinSchedule.Appointment Appoint { get; set; }

        public XmlDiary DataFile { get; set; }

        public List<String> Images { get; set; }

        public String PhotoFilePath { get; set; }

        private string originalFilePath = string.Empty;

        public FormDiaryEdit()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ClassStyle |= Program.CS_DROPSHADOW;

                return createParams;
            }
        }

        private void SaveDataFile()
        {
            try
            {
                String absolutePathFileName = Assist.CreateAbsolutePath(Project.SolutionFilePath, Project.FindSolutionItemByKey(DataFile.UniqueKey.ToString()).RelativePath);
                XmlDiary.SaveFile(this.Owner, absolutePathFileName, DataFile);
            }
            catch (Exception) { }
        }

        internal bool isAlreadyShown = false;

        private void FormAppointmentEdit_Shown(object sender, EventArgs e)
        {
            try
            {
                String path = Assist.CreateAbsolutePath(Project.SolutionFilePath, Project.GetRelativePhotoDirectoryName());
                path = Assist.PathAddBackslash(path);
                path += Appoint.DataKey;
                path = Assist.PathAddBackslash(path);
                PhotoFilePath = path;
                if (!System.IO.Directory.Exists(PhotoFilePath))
                {
                    System.IO.Directory.CreateDirectory(PhotoFilePath);
                }

                labelDate.Text = Appoint.StartDateTime.ToLongDateString();

                this.textSubject.Text = Appoint.Subject;
                this.textLocation.Text = Appoint.Location;
                this.textDescription.Text = Appoint.Description;

                String key = Appoint.DataKey.ToString();

                if (DataFile.Images == null)
                {
                    DataFile.Images = new Dictionary<string, List<string>>();
                }

                if (!DataFile.Images.ContainsKey(key))
                {
                    DataFile.Images.Add(key, new List<string>());
                }

                this.Images = DataFile.Images[key];
                foreach (String relativeFileName in this.Images)
                {
                    String absoluteFileName = Assist.CreateAbsolutePath(Project.SolutionFilePath, relativeFileName);
                    if (System.IO.File.Exists(absoluteFileName))
                    {
                        String imageKey = relativeFileName;
                        if (!this.imageThumbnail.Images.ContainsKey(imageKey))
                        {
                            System.Drawing.Image orgImage = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(absoluteFileName)));
                            System.Drawing.Image thumbnailImage = Assist.CreateThumbnail(orgImage, 96, 96);
                            this.imageThumbnail.Images.Add(imageKey, thumbnailImage);
                            if (orgImage != null) { orgImage.Dispose(); orgImage = null; }
                            this.listThumbnail.Items.Add(imageKey, System.IO.Path.GetFileName(absoluteFileName), imageKey);
                        }
                    }
                }
            }
            catch (Exception) { }

            isAlreadyShown = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            String temp = String.Empty;

            temp = this.textSubject.Text.Trim();
            this.textSubject.Text = temp;

            temp = this.textLocation.Text.Trim();
            this.textLocation.Text = temp;

            if (this.textSubject.Text.Length == 0)
            {
                this.textSubject.Text = "無題";
            }

            if (System.Windows.Forms.DialogResult.Yes == Program.MessageBoxQuestion(this, "登録します。\nよろしいですか?"))
            {
                try
                {
                    this.Appoint.Subject = this.textSubject.Text;
                    this.Appoint.Location = this.textLocation.Text;
                    this.Appoint.Description = this.textDescription.Text;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                catch (Exception ec)
                {
                    Program.MessageBoxExclamation(this, ec.Message);
                }
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == Program.MessageBoxQuestion(this, "削除します。\nよろしいですか?"))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Ignore;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void buttonReferLocation_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = "写真ファイルを開く";
                dialog.Filter = "画像ファイル|*.jpg;*.jpeg;*.tif;*.tiff;*.bmp;*.png";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

                if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                {
                    Boolean isValidImage = false;
                    System.Drawing.Image image = System.Drawing.Image.FromFile(dialog.FileName);
                    if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp))
                    {
                        isValidImage = true;
                    }
                    else if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                    {
                        isValidImage = true;
                    }
                    else if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png))
                    {
                        isValidImage = true;
                    }
                    else if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Exif))
                    {
                        isValidImage = true;
                    }
                    else if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Tiff))
                    {
                        isValidImage = true;
                    }
                    image.Dispose();

                    if (isValidImage)
                    {
                        this.originalFilePath = dialog.FileName;
                    }
                    else
                    {
                        Program.MessageBoxExclamation(this, "写真ファイルが扱えない形式です。");
                    }
                }
            }
            catch (Exception ec)
            {
                Program.MessageBoxExclamation(this, ec.Message);
            }
        }

        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string initialDir = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                string pickupFileName = initialDir;
                string relativeFileName = String.Empty;

                if (Assist.OpenFile(ref pickupFileName, "画像を開く", "画像ファイル | *.jpg; *.jpeg; *.tif; *.tiff; *.bmp; *.png", Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)))
                {
                    Boolean isValidImage = false;
                    System.Drawing.Image image = null;
                    String photoFilePath = Assist.PathAddBackslash(Assist.CreateAbsolutePath(Project.SolutionFilePath, Project.GetRelativePhotoDirectoryName()));
                    try
                    {
                        image = System.Drawing.Image.FromFile(pickupFileName);
                        if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp))
                        {
                            isValidImage = true;
                        }
                        else if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                        {
                            isValidImage = true;
                        }
                        else if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png))
                        {
                            isValidImage = true;
                        }
                        else if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Exif))
                        {
                            isValidImage = true;
                        }
                        else if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Tiff))
                        {
                            isValidImage = true;
                        }
                        image.Dispose();
                    }
                    catch (Exception)
                    {
                        ;
                    }
                    if (image != null)
                    {
                        image.Dispose();
                    }
                    if (!isValidImage)
                    {
                        throw new Exception("有効な画像フォーマットではありません。\n\n" + pickupFileName);
                    }

                    string destAbsolutePathImageFileName = (String)this.PhotoFilePath + System.IO.Path.GetFileName(pickupFileName);
                    if (String.Compare(pickupFileName, destAbsolutePathImageFileName, true) != 0)
                    {
                        System.IO.File.Copy(pickupFileName, destAbsolutePathImageFileName);
                    }

                    try
                    {
                        relativeFileName = Assist.CreateRelativePath(Project.SolutionFilePath, destAbsolutePathImageFileName);
                        String imageKey = relativeFileName;
                        if (!this.imageThumbnail.Images.ContainsKey(imageKey))
                        {
                            image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(destAbsolutePathImageFileName)));
                            System.Drawing.Image thumbnailImage = Assist.CreateThumbnail(image, 96, 96);
                            this.imageThumbnail.Images.Add(imageKey, thumbnailImage);
                            if (image != null) { image.Dispose(); image = null; }
                            this.listThumbnail.Items.Add(imageKey, System.IO.Path.GetFileName(destAbsolutePathImageFileName), imageKey);
                            this.Images.Add(relativeFileName);
                            SaveDataFile();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ec)
            {
                Program.MessageBoxExclamation(this, ec.Message);
            }
        }

        private void listThumbnail_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedListViewItemCollection selectedItems = this.listThumbnail.SelectedItems;
                if (selectedItems != null && selectedItems.Count == 1)
                {
                    String relativeFileName = selectedItems[0].ImageKey;
                    String absoluteFileName = Assist.CreateAbsolutePath(Project.SolutionFilePath, relativeFileName);
                    if (System.IO.File.Exists(absoluteFileName))
                    {
                        System.Diagnostics.Process.Start(absoluteFileName);
                    }
                }
            }
            catch { }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedListViewItemCollection selectedItems = this.listThumbnail.SelectedItems;
                if (selectedItems != null)
                {
                    if (selectedItems.Count == 1)
                    {
                        ListViewItem item = selectedItems[0];
                        String relativeFileName = item.ImageKey;
                        String absoluteFileName = Assist.CreateAbsolutePath(Project.SolutionFilePath, relativeFileName);
                        if (System.IO.File.Exists(absoluteFileName))
                        {
                            if (System.Windows.Forms.DialogResult.Yes == Program.MessageBoxQuestion(this, "画像を削除します。よろしいですか？\n\n" + absoluteFileName))
                            {
                                if (this.listThumbnail.Items.ContainsKey(relativeFileName))
                                {
                                    this.listThumbnail.Items[relativeFileName].Remove();
                                }
                                if (this.imageThumbnail.Images.ContainsKey(relativeFileName))
                                {
                                    this.imageThumbnail.Images.RemoveByKey(relativeFileName);
                                }
                                this.Images.RemoveAll(key =>
                                {
                                    if (String.Compare(key, relativeFileName, true) == 0)
                                    {
                                        return true;
                                    }
                                    return false;
                                });
                                try
                                {
                                    System.IO.File.Delete(absoluteFileName);
                                }
                                catch { }
                                SaveDataFile();
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("削除する画像を選択してください。");
                    }
                }
            }
            catch (Exception ec)
            {
                Program.MessageBoxExclamation(this, ec.Message);
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.FormAppointmentEdit_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.listThumbnail = new System.Windows.Forms.ListView();
            this.imageThumbnail = new System.Windows.Forms.ImageList(this.components);
            this.buttonRemove = new Infragistics.Win.Misc.UltraButton();
            this.buttonAdd = new Infragistics.Win.Misc.UltraButton();
            this.labelDate = new Infragistics.Win.Misc.UltraLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.textDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.buttonDelete = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormAppointmentEdit_Fill_Panel.ClientArea.SuspendLayout();
            this.FormAppointmentEdit_Fill_Panel.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormAppointmentEdit_Fill_Panel
            // 
            // 
            // FormAppointmentEdit_Fill_Panel.ClientArea
            // 
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.listThumbnail);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.buttonRemove);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.buttonAdd);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.labelDate);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel5);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel4);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.textDescription);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.textLocation);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.textSubject);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel2);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.buttonDelete);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.buttonCancel);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.buttonOK);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel1);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.Controls.Add(this.ultraLabel3);
            this.FormAppointmentEdit_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormAppointmentEdit_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormAppointmentEdit_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.FormAppointmentEdit_Fill_Panel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.FormAppointmentEdit_Fill_Panel.Name = "FormAppointmentEdit_Fill_Panel";
            this.FormAppointmentEdit_Fill_Panel.Size = new System.Drawing.Size(644, 621);
            this.FormAppointmentEdit_Fill_Panel.TabIndex = 1;
            // 
            // listThumbnail
            // 
            this.listThumbnail.LargeImageList = this.imageThumbnail;
            this.listThumbnail.Location = new System.Drawing.Point(415, 80);
            this.listThumbnail.MultiSelect = false;
            this.listThumbnail.Name = "listThumbnail";
            this.listThumbnail.Size = new System.Drawing.Size(215, 491);
            this.listThumbnail.TabIndex = 18;
            this.listThumbnail.UseCompatibleStateImageBehavior = false;
            this.listThumbnail.DoubleClick += new System.EventHandler(this.listThumbnail_DoubleClick);
            // 
            // imageThumbnail
            // 
            this.imageThumbnail.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageThumbnail.ImageSize = new System.Drawing.Size(96, 96);
            this.imageThumbnail.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(542, 50);
            this.buttonRemove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(88, 23);
            this.buttonRemove.TabIndex = 17;
            this.buttonRemove.Text = "写真削除";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(447, 50);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(88, 23);
            this.buttonAdd.TabIndex = 16;
            this.buttonAdd.Text = "写真追加";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // labelDate
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.labelDate.Appearance = appearance2;
            this.labelDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.labelDate.ContextMenuStrip = this.contextMenuStrip1;
            this.labelDate.Location = new System.Drawing.Point(85, 20);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(120, 23);
            this.labelDate.TabIndex = 14;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.削除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 26);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.削除ToolStripMenuItem.Text = "削除";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // ultraLabel5
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 20);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "日付";
            // 
            // ultraLabel4
            // 
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(415, 20);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(64, 17);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "写真ファイル";
            // 
            // textDescription
            // 
            this.textDescription.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderSingle;
            this.textDescription.Location = new System.Drawing.Point(85, 111);
            this.textDescription.MaxLength = 2048;
            this.textDescription.Multiline = true;
            this.textDescription.Name = "textDescription";
            this.textDescription.Size = new System.Drawing.Size(320, 460);
            this.textDescription.TabIndex = 5;
            // 
            // textLocation
            // 
            this.textLocation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderSingle;
            this.textLocation.Location = new System.Drawing.Point(85, 80);
            this.textLocation.MaxLength = 64;
            this.textLocation.Name = "textLocation";
            this.textLocation.Size = new System.Drawing.Size(320, 24);
            this.textLocation.TabIndex = 3;
            this.textLocation.WordWrap = false;
            // 
            // textSubject
            // 
            this.textSubject.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderSingle;
            this.textSubject.Location = new System.Drawing.Point(85, 50);
            this.textSubject.MaxLength = 64;
            this.textSubject.Name = "textSubject";
            this.textSubject.Size = new System.Drawing.Size(320, 24);
            this.textSubject.TabIndex = 1;
            this.textSubject.WordWrap = false;
            // 
            // ultraLabel2
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(10, 81);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "場所(&L)";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(10, 590);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(88, 23);
            this.buttonDelete.TabIndex = 7;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(542, 590);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(447, 590);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "登録";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ultraLabel1
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 51);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "題名(&S)";
            // 
            // ultraLabel3
            // 
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(10, 111);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "記録(&N)";
            // 
            // _FormAppointmentEdit_Toolbars_Dock_Area_Left
            // 
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.Name = "_FormAppointmentEdit_Toolbars_Dock_Area_Left";
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 621);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarsManager.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardBorders;
            // 
            // _FormAppointmentEdit_Toolbars_Dock_Area_Right
            // 
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(652, 31);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.Name = "_FormAppointmentEdit_Toolbars_Dock_Area_Right";
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 621);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormAppointmentEdit_Toolbars_Dock_Area_Top
            // 
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top.Name = "_FormAppointmentEdit_Toolbars_Dock_Area_Top";
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(660, 31);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormAppointmentEdit_Toolbars_Dock_Area_Bottom
            // 
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 652);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.Name = "_FormAppointmentEdit_Toolbars_Dock_Area_Bottom";
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(660, 8);
            this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // FormDiaryEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(660, 660);
            this.Controls.Add(this.FormAppointmentEdit_Fill_Panel);
            this.Controls.Add(this._FormAppointmentEdit_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormAppointmentEdit_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormAppointmentEdit_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormAppointmentEdit_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDiaryEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日誌編集";
            this.Shown += new System.EventHandler(this.FormAppointmentEdit_Shown);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormAppointmentEdit_Fill_Panel.ClientArea.PerformLayout();
            this.FormAppointmentEdit_Fill_Panel.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraPanel FormAppointmentEdit_Fill_Panel;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton buttonDelete;
        private UltraTextEditor textLocation;
        private UltraTextEditor textSubject;
        private UltraTextEditor textDescription;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAppointmentEdit_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAppointmentEdit_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAppointmentEdit_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormAppointmentEdit_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel labelDate;
        private System.Windows.Forms.ImageList imageThumbnail;
        private Infragistics.Win.Misc.UltraButton buttonRemove;
        private Infragistics.Win.Misc.UltraButton buttonAdd;
        private ListView listThumbnail;
    }
}
