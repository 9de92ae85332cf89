/*
 * Shows a modal dialog that collects a CSV output path and a date range, validates them, and
 * exports record data through SQLiteAssist. Callers must set Solution and UnitDataDefinition
 * before showing it, and may set DateRangeBegin and DateRangeEnd. The Shown handler copies those
 * dates into the editors and fills in a default timestamped path under the solution's output
 * directory. On OK, InputCheck validates the input; the handler then picks the columns to export,
 * asks for confirmation, writes the file and opens Explorer at it. The date properties are only
 * read into the editors here, never written back.
 */
using System;
using System.Collections.Generic;
using static EyeFarm.EyeFarmUnitDefinition;

namespace EyeFarm
{
    public partial class FormOutputCSV : System.Windows.Forms.Form
    {
        #region" プロパティ "
        /// <summary>
        /// ソリューション管理用オブジェクト
        /// </summary>
        public EyeFarmSolution Solution { get; set; }
        /// <summary>
        /// ユニットの定義情報
        /// </summary>
        public Dictionary<string, UnitDataDefinition> UnitDataDefinition { get; set; }
        /// <summary>
        /// 日付範囲(開始)
        /// </summary>
        public DateTime DateRangeBegin { get; set; }
        /// <summary>
        /// 日付範囲(終了)
        /// </summary>
        public DateTime DateRangeEnd { get; set; }
        #endregion

        #region" フィールド "
        /// <summary>
        /// フォームが１度でも表示された
        /// </summary>
        internal bool isAlreadyShown = false;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormOutputCSV()
        {
            // Both range properties default to the current moment, so a dialog whose caller sets
            // no dates shows a one-day range of today.
            InitializeComponent();
            DateTime dtNow = DateTime.Now;
            DateRangeBegin = dtNow;
            DateRangeEnd = dtNow;
        }

        /// <summary>
        /// ウィンドウに影を付ける
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // The drop-shadow bit is OR-ed into the existing class style, so the base styles
                // are kept.
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                //-- CS_DROPSHADOW --
                cp.ClassStyle = cp.ClassStyle | Program.CS_DROPSHADOW;
                return cp;
            }
        }

        /// <summary>
        /// フォームを表示する為に必要な情報をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormOutputCSV_Shown(object sender, System.EventArgs e)
        {
            String directoryName = String.Empty;
            // Any exception here, such as an unset Solution or a failing directory call, is
            // swallowed: the text and editors keep their defaults, and isAlreadyShown is still
            // set.
            try
            {
                //-- ファイルを出力するディレクトリ名を取得 --
                directoryName = Assist.CreateAbsolutePath(Solution.SolutionFilePath, Solution.GetRelativeOutputDirectoryName());
                //--- ディレクトリを用意しておく ---
                Assist.StandbyDirectory(this.Parent, directoryName);

                //-- ファイル名 --
                DateTime dtNow = DateTime.Now;
                // Zero-padded year-month-day and hour-minute-second, with hyphens instead of
                // colons because colons are not allowed in Windows file names.
                String fileName = String.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}-{4:D2}-{5:D2}.csv",
                    dtNow.Year, dtNow.Month, dtNow.Day,
                    dtNow.Hour, dtNow.Minute, dtNow.Second);
                // The directory goes through PathAddBackslash before the generated name is
                // appended.
                textFileName.Text = Assist.PathAddBackslash(directoryName) + fileName;
                //-- 範囲 --
                dateRangeBegin.Value = DateRangeBegin;
                dateRangeEnd.Value = DateRangeEnd;
            }
            catch (Exception) { }
            //-- 表示されたことを知らせる --
            isAlreadyShown = true;
        }

        /// <summary>
        /// [ファイル名]ボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFileName_Click(object sender, System.EventArgs e)
        {
            String fileName = String.Empty;
            try
            {
                //-- 現在のテキストを取得 --
                fileName = textFileName.Text;
                // SaveFile receives the current text as its starting name through ref; the box is
                // updated only when it returns true, so cancelling the dialog leaves the text
                // unchanged.
                if (Assist.SaveFile(ref fileName, "ファイル名を指定してください", "CSVファイル|*.csv", Program.DefaultProjectLocationDirectory))
                {
                    //-- 表示を更新 --
                    textFileName.Text = fileName;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            //-- キャンセル --
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // DialogResult is set explicitly before closing; the designer also assigns Cancel to
            // this button.
            Close();
        }

        /// <summary>
        /// ＯＫ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            //-- 入力チェック --
            if (InputCheck())
            {
                //-- 出力するユニット名のリスト取得 --
                List<UnitDataDefinition> columnNameList = new List<UnitDataDefinition>(UnitDataDefinition.Values);
                // Only definitions with both NotHide and Column true are kept, in the dictionary's
                // enumeration order.
                columnNameList = columnNameList.FindAll((UnitDataDefinition unitDef) =>
                {
                    //-- "桁位置を表示する"と"カレント桁位置" --
                    if ((true == unitDef.NotHide) && (true == unitDef.Column))
                    {
                        return true;
                    }
                    return false;
                });

                //-- EyeFarmのRecordファイル名 --
                String filePath = Assist.CreateAbsolutePath(Solution.SolutionFilePath, Solution.GetRelativeRecordFileName());

                //-- 出力するCSVファイル名 --
                String csvFilePath = textFileName.Text;

                //-- 範囲 --
                DateTime dtBegin = dateRangeBegin.DateTime;
                // The raw editor values are passed on, not the midnight and 23:59:59 bounds that
                // InputCheck builds for its own comparison.
                DateTime dtEnd = dateRangeEnd.DateTime;

                //-- 出力 --
                if (System.Windows.Forms.DialogResult.Yes == Program.MessageBoxQuestion(this,
                    String.Format("{0} ～ {1}の範囲で、CSV出力を行います。\nよろしいですか?",
                    dtBegin.ToString("yyyy/MM/dd"), dtEnd.ToString("yyyy/MM/dd"))))
                {
                    // The export targets the connection string of the record file; when CsvOutput
                    // returns false, no message is shown here.
                    if (SQLiteAssist.CsvOutput(this, csvFilePath, columnNameList, SQLiteAssist.GetDBConnectionString(filePath), dtBegin, dtEnd, true))
                    {
                        //-- 完了お知らせ、ディレクトリを開いて終了 --
                        Program.MessageBoxInformation(this.Parent, String.Format("{0}\n\n{1}", "CSVファイルを出力しました。", csvFilePath));
                        // Explorer is opened for the written CSV path only after the success
                        // message is dismissed.
                        Assist.OpenExplorer(csvFilePath);
                    }
                }
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool InputCheck()
        {
            //-- 戻り値 --
            bool result = false;

            String filePath = String.Empty;
            // Any exception during validation, for example from GetPathRoot, is shown to the user,
            // and the result stays false.
            try
            {
                //-- エクスポートするファイル名 --
                filePath = textFileName.Text;

                //-- 空白入力が無いか --
                if (0 == filePath.Length)
                {
                    // An empty path is rejected before any path parsing takes place.
                    Program.MessageBoxExclamation(this, "ファイル名を入力してください。");
                    //-- 保存名入力ボックスをフォーカス --
                    textFileName.Focus();
                    return result;
                }
                //-- ファイルがあるドライブ名を抽出 --
                String rootName = System.IO.Path.GetPathRoot(filePath);

                //-- ファイル名(フルパス名からドライブ名は取り除く) --
                String fileName = filePath.Replace(rootName, "");

                //-- エクスポートするファイル名に無効な文字が使われていないか --
                if (false == Assist.IsValidPathRootName(rootName))
                {
                    Program.MessageBoxExclamation(this, String.Format("ドライブ名に無効な文字が含まれています。\n\n{0}", rootName));
                    //-- 保存名入力ボックスをフォーカス --
                    textFileName.Focus();
                    return result;
                }
                // fileName comes from Replace, which removes every occurrence of the root string,
                // not only the leading one.
                if (false == Assist.IsValidExplorerFileName(fileName))
                {
                    Program.MessageBoxExclamation(this, String.Format("ファイル名に無効な文字が含まれています。\n\n{0}", filePath));
                    //-- 保存名入力ボックスをフォーカス --
                    textFileName.Focus();
                    return result;
                }
                //-- 開始が終了より前か等比較する --
                DateTime dtBegin = dateRangeBegin.DateTime;
                // Begin is truncated to 00:00:00 and end is raised to 23:59:59, so the check
                // compares whole days and a same-day range passes.
                DateTime dtStart = new DateTime(dtBegin.Year, dtBegin.Month, dtBegin.Day, 0, 0, 0);
                DateTime dtEnd = dateRangeEnd.DateTime;
                DateTime dtFinish = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);
                if (dtStart > dtFinish)
                {
                    Program.MessageBoxExclamation(this, "日付範囲の指定が違います。\n開始日付 ≦ 終了日付と指定してください。");
                    //-- 開始日付をフォーカス --
                    dateRangeBegin.Focus();
                    return result;
                }
                //-- 45日を超えていないか --
                TimeSpan tsDate = dtFinish - dtStart;
                // TimeSpan.Days counts only whole days. A range from day 1 to day 46 spans 45 days
                // 23:59:59, so Days is 45 and it passes; ending on day 47 gives 46, which fails.
                if (45 < tsDate.Days)
                {
                    // The date shown is the start plus 45 days, the last end date that passes the
                    // check above.
                    Program.MessageBoxExclamation(this, String.Format("開始日付より、45日({0})までとします。", (dtStart + new TimeSpan(45, 0, 0, 0)).ToString("yyyy/MM/dd")));
                    //-- 終了日付をフォーカス --
                    dateRangeEnd.Focus();
                    return result;
                }
                //-- 以上でＯＫ --
                result = true;
            }
            catch (System.Exception er)
            {
                //-- エラーではある --
                Program.MessageBoxExclamation(this, er.Message);
            }
            //-- 戻り値 --
            return result;
        }
    }
}
