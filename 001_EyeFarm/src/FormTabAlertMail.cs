/*
 * Lets the user choose which unit data definitions take part in alert mail, switch low and high
 * alerts on or off per definition, edit their thresholds and edit the mail server settings.
 * DataFile and Project must be set before the form is shown, because every handler reads them. The
 * grid shows the project's definitions minus those entries in DataFile whose Layer is false; the
 * list holds the project's own definition objects, so grid edits act directly on Project. Alert
 * edits save the solution file, while item selection and mail settings save DataFile through
 * SaveDataFile. Exceptions in these handlers are caught without any message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace EyeFarm
{
    public partial class FormTabAlertMail : Form
    {
        /// <summary>
        /// データファイル
        /// </summary>
        public XmlAlertMail DataFile
        {
            // Alert mail data for this tab; its dictionary and mail setting are read and replaced
            // by the handlers below, and its UniqueKey locates the file to save.
            get;
            set;
        } = null;

        /// <summary>
        /// プロジェクト
        /// </summary>
        public EyeFarmSolution Project
        {
            // Solution whose UnitDataDefinitionDictionary holds the live alert settings that the
            // grid and dialogs change.
            get;
            set;
        }

        /// <summary>
        /// Set to true at the end of the first Shown event, whether or not DataFile was set.
        /// </summary>
        internal bool isAlreadyShown = false;

        /// <summary>
        /// Chooses which threshold FormAlertSetValue edits; gridDataLayer_DoubleClickCell picks it
        /// from the double-clicked column.
        /// </summary>
        public enum AlertKind
        {
            LOW_ALERT = 0,
            HIGH_ALERT = 1,
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormTabAlertMail()
        {
            // The designer binds the grid to a BindingSource typed as UnitDataDefinition so the
            // band's columns exist; the Shown handler later replaces the DataSource with a list.
            InitializeComponent();
        }

        #region 内部関数

        /// <summary>
        /// ディファイルを保存する
        /// </summary>
        private void SaveDataFile()
        {
            try
            {
                // Builds the absolute path from the solution file path and the relative path of
                // the solution item whose key equals DataFile.UniqueKey; if no item matches, the
                // exception is caught and nothing is written.
                string xmlFilePath = Assist.CreateAbsolutePath(Project.SolutionFilePath, Project.FindSolutionItemByKey(this.DataFile.UniqueKey.ToString()).RelativePath);
                XmlAlertMail.SaveFile(this.Owner, xmlFilePath, this.DataFile);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        /// <summary>
        /// フォーム表示時
        /// </summary>
        private void FormTabAlertMail_Shown(object sender, EventArgs e)
        {
            if (this.DataFile != null)
            {
                #region 通常のデータ定義取得
                // ToList copies only the collection, so RemoveAll leaves the project dictionary
                // intact, but the rows are still the project's own objects and checkbox edits land
                // on them.
                List<EyeFarmUnitDefinition.UnitDataDefinition> data = Project.UnitDataDefinitionDictionary.Values.ToList();

                //ログ専用のデータ定義を除去する。
                foreach (var item in this.DataFile.UnitDataDefinitionDictionary)
                {
                    EyeFarmUnitDefinition.UnitDataDefinition unitDef = item.Value;
                    if (!unitDef.Layer)
                    {
                        // Drops every project definition whose Key matches this entry; for
                        // example, with project keys A, B, C and DataFile holding B with Layer
                        // false, the grid shows A and C.
                        data.RemoveAll(uDef =>
                        {
                            if (unitDef.Key == uDef.Key)
                            {
                                return true;
                            }
                            return false;
                        }
                        );
                    }
                }
                #endregion

                // Setting DataSource here overrides the designer's BindingSource; column order
                // still matches the band, which the fixed cell indexes in gridDataLayer_CellChange
                // rely on.
                this.gridDataLayer.DataSource = data;
            }
            this.isAlreadyShown = true;
        }

        #region 項目選択
        private void buttonSelectUnitValue_Click(object sender, EventArgs e)
        {
            SelectUnitValue();
        }

        /// <summary>
        /// データレイヤーのユニット
        /// </summary>
        private void SelectUnitValue()
        {
            // Works on copies so that cancelling the dialog leaves DataFile unchanged.
            try
            {
                #region 項目設定

                //データ定義ディクショナリー
                Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>();

                //データ定義
                var defKeys = this.DataFile.UnitDataDefinitionDictionary.Keys.ToList();
                var defValues = this.DataFile.UnitDataDefinitionDictionary.Values.ToList();

                for (int ii = 0; ii < defKeys.Count; ii++)
                {
                    // The copy constructor gives each entry its own object, so the dialog cannot
                    // alter DataFile's definitions before OK.
                    unitDataDefinitionDictionary.Add(defKeys[ii], new EyeFarmUnitDefinition.UnitDataDefinition(defValues[ii]));
                }

                //項目選択リスト
                List<EyeFarmUnitDefinition.UnitDataDefinition> selectUnitList = null;

                // Only definitions with NotHide true and Header false are offered; the list holds
                // the same copies as unitDataDefinitionDictionary, so changes the dialog makes to
                // them are seen there too.
                selectUnitList = unitDataDefinitionDictionary.Values.ToList().FindAll(
                    unitDef =>
                    {
                        //全て表示<OFF> 且つ 見出し<OFF>
                        if (unitDef.NotHide && !unitDef.Header)
                        {
                            return true;
                        }
                        return false;
                    });

                #endregion

                var dialog = new FormSelectUnitValue();
                dialog.SelectType = FormSelectUnitValue.SelectUnit.SelectLayer2;
                dialog.MaxSelectCount = 16;
                dialog.UnitDataDefinitionList = selectUnitList;

                // On OK the copied dictionary, including the entries not offered to the dialog,
                // becomes DataFile's dictionary and is written to the alert mail file.
                if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(this.Parent))
                {
                    this.DataFile.UnitDataDefinitionDictionary.Clear();
                    this.DataFile.UnitDataDefinitionDictionary = new Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition>(unitDataDefinitionDictionary);
                    SaveDataFile();

                    #region 通常ディファイル作成
                    // Rebuilt with the same rule as the Shown handler, so the grid reflects the
                    // new selection.
                    List<EyeFarmUnitDefinition.UnitDataDefinition> data = Project.UnitDataDefinitionDictionary.Values.ToList();

                    //ログ専用のデータ定義を除去する。
                    foreach (var item in this.DataFile.UnitDataDefinitionDictionary)
                    {
                        EyeFarmUnitDefinition.UnitDataDefinition unitDef = item.Value;
                        if (!unitDef.Layer)
                        {
                            data.RemoveAll(uDef =>
                            {
                                if (unitDef.Key == uDef.Key)
                                {
                                    return true;
                                }
                                return false;
                            }
                            );
                        }
                    }
                    #endregion

                    this.gridDataLayer.DataSource = data;
                    this.gridDataLayer.UpdateData();

                    #region 下限,上限アラート警報値を同期
                    // Entries with Layer false are removed from the grid and their project alerts
                    // are switched off, so hidden definitions do not keep raising alerts; a key
                    // missing from Project throws, and the solution is then not saved.
                    foreach (KeyValuePair<string, EyeFarmUnitDefinition.UnitDataDefinition> item in this.DataFile.UnitDataDefinitionDictionary)
                    {
                        EyeFarmUnitDefinition.UnitDataDefinition unitDef = item.Value;
                        if (!unitDef.Layer)
                        {
                            Project.UnitDataDefinitionDictionary[unitDef.Key].LowAlertEnable = false;
                            Project.UnitDataDefinitionDictionary[unitDef.Key].HighAlertEnable = false;
                        }
                    }
                    #endregion

                    EyeFarmSolution.SaveFile(Program._mainFrame, Project.SolutionFileName, Project);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, ASCII letters, '-', '@', '.', '_' and backspace (\b inside a
            // character class); any other key is marked handled so it is not typed.
            if (Regex.Matches(e.KeyChar.ToString(), @"[0-9a-zA-Z\-@\._\b]").Count > 0)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as textBox1_KeyPress with a wider set of ASCII punctuation allowed for a
            // password.
            if (Regex.Matches(e.KeyChar.ToString(), @"[0-9a-zA-Z\-\^\\!""#\$%&'\(\)=~\|@\[`\{;:\]\+\*},\./<>\?_\b]").Count > 0)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #region アラート設定

        /// <summary>
        /// グリッドのデータに変化が生じたら呼び出される
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridDataLayer_CellChange(object sender, CellEventArgs e)
        {
            // Commits the edited checkbox into the bound object first, so the cell values read
            // below are current.
            this.gridDataLayer.UpdateData();
            try
            {
                // ActiveRow is the edited row; if it is null, the exception is caught and nothing
                // is saved.
                UltraGridRow row = this.gridDataLayer.ActiveRow;
                // Cell 0 is the hidden Key column, used to find the definition in the project
                // dictionary.
                string Key = row.Cells[0].Value.ToString();

                //<下限>有効/無効を変更時
                if (StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "LowAlertEnable"))
                {
                    //表示<ON>/<OFF>
                    bool LowAlertEnable = Convert.ToBoolean(row.Cells[18].Value.ToString());
                    this.Project.UnitDataDefinitionDictionary[Key].LowAlertEnable = LowAlertEnable;
                    this.Project.UnitDataDefinitionDictionary[Key].LowDetectCount = 0;
                    this.Project.UnitDataDefinitionDictionary[Key].LowAlertStatus = false;
                }

                //<上限>有効/無効を変更時
                if (StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "HighAlertEnable"))
                {
                    // Cell 22 is the HighAlertEnable column; the count and status reset mirrors
                    // the low alert branch.
                    bool HighAlertEnable = Convert.ToBoolean(row.Cells[22].Value.ToString());
                    this.Project.UnitDataDefinitionDictionary[Key].HighAlertEnable = HighAlertEnable;
                    this.Project.UnitDataDefinitionDictionary[Key].HighDetectCount = 0;
                    this.Project.UnitDataDefinitionDictionary[Key].HighAlertStatus = false;
                }
                // Runs for every cell change, including columns other than the two alert flags.
                EyeFarmSolution.SaveFile(Program._mainFrame, this.Project.SolutionFileName, Project);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 列ダブルクリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridDataLayer_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Only the two threshold columns open the dialog; double-clicks on other cells do
            // nothing.
            if ((StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "LowAlertSetValue"))    //下限
                || (StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "HighAlertSetValue")))    //上限
            {
                AlertKind alertKind = FormTabAlertMail.AlertKind.LOW_ALERT;

                //下限
                if (StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "LowAlertSetValue"))
                {
                    alertKind = AlertKind.LOW_ALERT;
                }
                //上限
                else
                {
                    alertKind = AlertKind.HIGH_ALERT;
                }

                string Key = gridDataLayer.ActiveRow.Cells[0].Value.ToString();

                //アラート設定値変更対象データ定義 --- ディープコピー
                EyeFarmUnitDefinition.UnitDataDefinition alertTargetUnitDef = new EyeFarmUnitDefinition.UnitDataDefinition(Project.UnitDataDefinitionDictionary[Key]);

                if (alertTargetUnitDef != null)
                {
                    FormAlertSetValue dialog = new FormAlertSetValue();

                    dialog.Project = this.Project;
                    dialog.UnitDataDefinitionSingle = alertTargetUnitDef; //表示値を変更したデータ定義
                    dialog.AlertKind = alertKind;

                    if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(this.Owner))
                    {
                        try
                        {
                            switch (alertKind)
                            {
                                case AlertKind.LOW_ALERT:    //下限
                                    // Only a changed threshold is written and resets the detect
                                    // count and status; an unchanged value keeps any detection
                                    // already in progress, though the solution is still saved.
                                    if (Project.UnitDataDefinitionDictionary[Key].LowAlertSetValue != alertTargetUnitDef.LowAlertSetValue)
                                    {
                                        this.Project.UnitDataDefinitionDictionary[Key].LowAlertSetValue = alertTargetUnitDef.LowAlertSetValue;
                                        this.Project.UnitDataDefinitionDictionary[Key].LowDetectCount = 0;
                                        this.Project.UnitDataDefinitionDictionary[Key].LowAlertStatus = false;
                                    }
                                    break;
                                case AlertKind.HIGH_ALERT:    //上限
                                    if (Project.UnitDataDefinitionDictionary[Key].HighAlertSetValue != alertTargetUnitDef.HighAlertSetValue)
                                    {
                                        this.Project.UnitDataDefinitionDictionary[Key].HighAlertSetValue = alertTargetUnitDef.HighAlertSetValue;
                                        this.Project.UnitDataDefinitionDictionary[Key].HighDetectCount = 0;
                                        this.Project.UnitDataDefinitionDictionary[Key].HighAlertStatus = false;
                                    }
                                    break;
                            }
                            EyeFarmSolution.SaveFile(Program._mainFrame, Project.SolutionFileName, Project);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // Pushes pending grid edits into the data source and moves focus off the grid
                    // after the dialog closes.
                    this.gridDataLayer.UpdateData();
                    this.buttonSelectUnitValue.Focus();
                }
            }
        }
        #endregion

        private void buttonMailServerSetting_Click(object sender, EventArgs e)
        {
            try
            {
                //メールサーバー設定(ディープコピー)
                SendMailSetting mailSetting = (SendMailSetting)this.DataFile.MailSetting.Clone();

                var dialog = new FormMailServerSetting();
                if (this.DataFile != null)
                {
                    dialog.MailSetting = mailSetting;
                }

                //OK
                if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(this))
                {
                    if (this.DataFile != null)
                    {
                        // Stores a further clone, so DataFile does not share the object the dialog
                        // edited.
                        this.DataFile.MailSetting = (SendMailSetting)mailSetting.Clone();

                        // The setting is also serialized into a MemoryStream kept as
                        // MailSettingData, alongside the object, before DataFile is written.
                        System.IO.MemoryStream stream = new System.IO.MemoryStream();
                        SendMailSetting.Save(ref stream, mailSetting);
                        this.DataFile.MailSettingData = stream;


                        SaveDataFile();
                    }
                }
            }
            catch
            {
                return;
            }
        }
    }
}
