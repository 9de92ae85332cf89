/*
 * Shows a diary as a month calendar. When the form is first shown, the calendar is loaded from the
 * DiaryData stream of DataFile. It is written back to that stream, and then to the project's file,
 * after each appointment edit, after each double-click edit and when the form closes. Both loading
 * and saving rewind the stream to the start first. If loading fails on a stream that already holds
 * bytes, every later save is skipped. Double-clicking a day opens an edit dialog for the
 * appointment keyed by that day's date, and creates one if none exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Win.UltraWinSchedule;
using Day = Infragistics.Win.UltraWinSchedule.Day;
using System.Linq;
using System.Windows.Forms;

namespace EyeFarm
{
    /// <summary>
    /// 日誌のタブ表示ウインドウ.
    /// 表示されたときにデータファイルからカレンダーデータを読み込む.
    /// </summary>
    public partial class FormTabDiary : Form
    {
        /// <summary>
        /// 現在表示するべきカレンダーデータファイル.
        /// </summary>
        public XmlDiary DataFile { get; set; }

        /// <summary>
        /// 解決策.
        /// </summary>
        public EyeFarmSolution Project { get; set; }

        /// <summary>
        /// DataFileをShowしたか.
        /// </summary>
        internal bool isAlreadyShown = false;

        /// <summary>
        /// カレンダーデータの読み込みに失敗したか.
        /// </summary>
        private bool isLoadFailed = false;

        public FormTabDiary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 現在表示しているカレンダーファイルを保存.
        /// </summary>
        private void SaveDataFile()
        {
            try
            {
                // The diary's UniqueKey selects the solution item, and its relative path is
                // resolved against the solution file's location; any exception here is swallowed
                // so closing still goes on.
                var RelativePath = Project.FindSolutionItemByKey(DataFile.UniqueKey.ToString()).RelativePath;
                var filePath = Assist.CreateAbsolutePath(Project.SolutionFilePath, RelativePath);
                XmlDiary.SaveFile(this.Owner, filePath, DataFile);
            }
            catch (Exception)
            {
                // 保存は保険ってのもあるので終了処理でこけても平気にしている.
            }
        }

        /// <summary>
        /// カレンダーインフォのデータをファイルに書き込む.
        /// </summary>
        private void SaveCalendarInfoDataFile()
        {
            // After a failed load the calendar lacks the file's data, so saving would overwrite
            // it; nothing is written instead.
            if (isLoadFailed)
            {
                return;
            }
            try
            {
                // Rewinding makes Save write from the same offset that Load reads from.
                DataFile.DiaryData.Seek(0, System.IO.SeekOrigin.Begin);
                calendarInfo.Save(DataFile.DiaryData, CalendarInfoCategories.All);
                SaveDataFile();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 表示タイミングでカレンダーデータを読み込む.
        /// </summary>
        private void FormTabDiary_Shown(object sender, EventArgs e)
        {
            try
            {
                // The stream may be left at its end by an earlier read or save, so it is rewound
                // before loading.
                DataFile.DiaryData.Seek(0, System.IO.SeekOrigin.Begin);
                calendarInfo.Load(DataFile.DiaryData, CalendarInfoCategories.All);
            }
            catch (Exception)
            {
                // A new diary holds no calendar data yet; only data that fails to load is kept.
                isLoadFailed = DataFile != null && 0 < DataFile.DiaryData.Length;
            }
            // Set whether or not loading succeeded.
            isAlreadyShown = true;
        }

        private void FormTabDiary_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveCalendarInfoDataFile();
        }

        private void monthViewDiary_AfterAppointmentEdit(object sender, AfterAppointmentEditEventArgs e)
        {
            SaveCalendarInfoDataFile();
        }

        private void monthViewDiary_DoubleClick(object sender, EventArgs e)
        {
            // マウスの位置からカレンダーを参照して日にちを取る.
            try
            {
                // The screen position is converted relative to this form, not the month view,
                // before hit-testing the day.
                Point pt = this.PointToClient(Control.MousePosition);
                Day day = this.monthViewDiary.GetDayFromPoint(pt);
                if (day != null)
                {
                    bool isLoop = false;
                    var Date = day.Date;
                    // Keys are eight digits of year, month and day, zero-padded, compared against
                    // each appointment's DataKey as a string.
                    var nDateTag = Date.ToString("yyyyMMdd");
                    foreach (Appointment app in this.calendarInfo.Appointments)
                    {
                        if (app.DataKey.ToString() == nDateTag)
                        {
                            isLoop = true;  // ループ終了フラグ; Ignoreで閉じられたら削除.
                            var appInfo = new FormDiaryEdit();
                            appInfo.Project = Project;
                            appInfo.Appoint = app;
                            appInfo.DataFile = DataFile;
                            if (DialogResult.Ignore != appInfo.ShowDialog(this))
                            {
                                break;
                            }
                            // Removal is followed at once by break, so the foreach never continues
                            // over the changed collection.
                            this.calendarInfo.Appointments.Remove(app);
                            break;
                        }
                    }

                    // Only reached when no appointment carries this day's key.
                    if (!isLoop)
                    {
                        var appInfo = new FormDiaryEdit();
                        appInfo.Project = Project;
                        // The new appointment spans just the clicked date and is kept only when
                        // the dialog returns OK; any other result discards it.
                        var app = new Infragistics.Win.UltraWinSchedule.Appointment(Date, Date);
                        app.Subject = "無題";
                        app.DataKey = nDateTag;
                        app.AllDayEvent = true;
                        app.Tag = string.Empty;
                        app.Locked = true;
                        appInfo.Appoint = app;
                        appInfo.DataFile = DataFile;
                        if(DialogResult.OK == appInfo.ShowDialog(this))
                        {
                            this.calendarInfo.Appointments.Add(app);
                        }                        
                    }

                    // Runs after every double-click on a day, whether or not the dialog changed
                    // anything.
                    SaveCalendarInfoDataFile();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
