/*
 * Provides the connection tab for one serial-connected unit: the user picks a COM port, starts or
 * stops monitoring through DataFile._commProc, and for two unit types picks a sunrise/sunset area.
 * DataFile and Project must be assigned before the form is shown. The Shown handler fills the port
 * list, looks up the unit title in Program.EyeFarmUnitList, and sets button text and visibility
 * from these objects. Port choices and area settings are saved straight away through
 * EyeFarmSolution.SaveFile. Other code refreshes the last-response label and the port list through
 * the public OutsideUpdate and PortNameComboUpdate methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace EyeFarm
{
    public class FormTabConnect : Form
    {
        /// <summary>
        /// Set true only at the end of the Shown handler, after the controls have first been
        /// filled.
        /// </summary>
        internal bool isAlreadyShown;

        /// <summary>
        /// Owns toolbarsManager, which is created with this container, so Dispose releases it
        /// through components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel FormTabConnect_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabConnect_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabConnect_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabConnect_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTabConnect_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel labelTagPortName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboPortName;
        private Infragistics.Win.Misc.UltraButton buttonOpenClose;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel labelOpenDeviceManager;
        private Infragistics.Win.Misc.UltraLabel labelTagRequestTime;
        private Infragistics.Win.Misc.UltraLabel labelTagTitleUnit;
        private Infragistics.Win.Misc.UltraLabel labelUnitName;
        private Infragistics.Win.Misc.UltraLabel LabelLatestRecvTime;
        /// <summary>
        /// Created hidden by InitializeComponent and given no Click handler here.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton buttomReCalc;
        private Infragistics.Win.Misc.UltraButton buttonSetArea;
        private Infragistics.Win.Misc.UltraLabel labelAreaName;

        /// <summary>
        /// Supplies the saved port name, the unit key, the communication object and the solution
        /// file path; each handler checks it for null before use.
        /// </summary>
        public EyeFarmSolution DataFile { get; set; }
        /// <summary>
        /// Supplies SunRiseSetArea for the area label; it is read only for the two area-capable
        /// unit types.
        /// </summary>
        public EyeFarmSolution Project { get; set; }

        public FormTabConnect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the combo with the serial ports present now, sorted as strings, and reselects the
        /// port stored in DataFile if it is still listed; any exception is swallowed and the combo
        /// is left as it was.
        /// </summary>
        private void InitPortNameCombo()
        {
            try
            {
                List<string> ports = new List<string>(SerialPort.GetPortNames());
                // Default string order puts COM10 before COM2 because characters are compared one
                // by one.
                ports.Sort();

                string savedPortName = (DataFile != null) ? DataFile.PortName : null;
                comboPortName.DataSource = ports;

                if(DataFile != null)
                {
                    int findIndex = comboPortName.FindString(savedPortName);
                    if(-1 != findIndex)
                    {
                        // Changing the selection can raise ValueChanged, whose handler writes the
                        // port back to DataFile and saves the file.
                        comboPortName.SelectedIndex = findIndex;
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        private void FormTabConnect_Shown(object sender, EventArgs e)
        {
            InitPortNameCombo();

            if (DataFile != null)
            {
                // Finds the unit whose UniqueKey equals DataFile.UnitKey; when none matches, the
                // label stays empty and DataFile keeps its stored identifier and unit name.
                EyeFarmUnit foundUnit = Program.EyeFarmUnitList.Find(delegate (EyeFarmUnit unit)
                {
                    if (unit.UniqueKey == DataFile.UnitKey)
                    {
                        return true;
                    }
                    return false;
                });
                if (foundUnit != null)
                {
                    this.labelUnitName.Text = foundUnit.Title;
                    // Copies the catalog's identifier and title into DataFile in memory; nothing
                    // here saves the file.
                    DataFile.IdentifierCode = foundUnit.IdentifierCode;
                    DataFile.UnitName = foundUnit.Title;
                }
            }

            UpdateUIStatus();

            UpdateLastRecvAccess();

            isAlreadyShown = true;
        }

        /// <summary>
        /// Starts Device Manager through its console snap-in; a failure to launch is ignored.
        /// </summary>
        private void labelOpenDeviceManager_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            try
            {
                // https://stackoverflow.com/questions/50960880/open-device-settings-with-specific-folder-or-bus-element-c-sharp
                System.Diagnostics.Process.Start("devmgmt.msc");
            }
            catch (Exception)
            {
            }
        }

        private void comboPortName_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if(DataFile != null)
                {
                    // Stores the combo's text, not the selected item, so with the DropDown style a
                    // typed name that is not in the list is saved as well.
                    DataFile.PortName = this.comboPortName.Text;
                    EyeFarmSolution.SaveFile(Program._mainFrame, DataFile.SolutionFileName, DataFile);
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Toggles monitoring after a Yes/No confirmation; the UI status is refreshed afterwards
        /// whatever the outcome, including a No answer or an exception shown in a message box.
        /// </summary>
        private void buttonOpenClose_Click(object sender, EventArgs e)
        {
            try
            {
                if(DataFile != null)
                {
                    if(DataFile._commProc.IsOpen)
                    {
                        // Open -> Close
                        if (DialogResult.Yes == Program.MessageBoxQuestion(this, "モニタリング通信を終了します。\nよろしいですか？"))
                        {
                            DataFile._commProc.CommClose();

                            Program.MessageBoxInformation(this, "モニタリング通信を終了しました。");
                        }
                    }
                    else
                    {
                        // Closed -> Open
                        if (DialogResult.Yes == Program.MessageBoxQuestion(this, "モニタリング通信を開始します。\nよろしいですか？"))
                        {
                            // Clears the last-response flag and label before opening, so no time
                            // from an earlier session is shown.
                            DataFile.LastRecvAccess = false;
                            UpdateLastRecvAccess();

                            string selectedPortName = this.comboPortName.Text;
                            // CommOpen signals failure by returning false, and then no message is
                            // shown; the port comes from the combo text, whether typed or
                            // selected.
                            if (DataFile._commProc.CommOpen(Program._mainFrame, DataFile, selectedPortName))
                            {
                                Program.MessageBoxInformation(this, "モニタリング通信を開始しました。");
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Program.MessageBoxExclamation(this, ex.Message);
            }
            UpdateUIStatus();
        }

        /// <summary>
        /// Sets the button caption and locks the port combo while the port is open, so the port
        /// cannot change under an active connection. For the two unit types it shows the area
        /// controls; it only ever makes them visible, and any exception, such as a null Project, is
        /// swallowed.
        /// </summary>
        private void UpdateUIStatus()
        {
            try
            {
                if(DataFile != null)
                {
                    if(DataFile._commProc.IsOpen)
                    {
                        this.buttonOpenClose.Text = "終了";

                        // COMポート名選択は無効にする
                        this.comboPortName.Enabled = false;
                    }
                    else
                    {
                        this.buttonOpenClose.Text = "開始";

                        // COMポート名選択は有効にする
                        this.comboPortName.Enabled = true;
                    }

                    //--太陽センサの場合
                    //地域の表示、緯度経度の表示
                    //日の出、日の入りボタン ON
                    if (Program.IsValidEyeFarmUnit("T6559", DataFile.UnitKey))
                    {
                        this.labelAreaName.Visible = true;
                        this.buttonSetArea.Visible = true;
                        // The area enum's integer value indexes AreaDisplayName directly, so the
                        // enum and that table must stay in the same order.
                        this.labelAreaName.Text = SunRiseSet.AreaDisplayName[(int)Project.SunRiseSetArea].Value;
                    }

                    //--太陽センサ定点式の場合
                    //地域の表示、緯度経度の表示
                    //日の出、日の入りボタン ON
                    if (Program.IsValidEyeFarmUnit("T6663", DataFile.UnitKey))
                    {
                        this.labelAreaName.Visible = true;
                        this.buttonSetArea.Visible = true;
                        this.labelAreaName.Text = SunRiseSet.AreaDisplayName[(int)Project.SunRiseSetArea].Value;
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the last response as year/month/day and 24-hour time, or blank while
        /// LastRecvAccess is false; Refresh repaints at once instead of waiting for the message
        /// loop.
        /// </summary>
        private void UpdateLastRecvAccess()
        {
            if(DataFile != null)
            {
                if(DataFile.LastRecvAccess == false)
                {
                    this.LabelLatestRecvTime.Text = string.Empty;
                }
                else
                {
                    this.LabelLatestRecvTime.Text = DataFile.LastRecvAccessTime.ToString("yyyy/MM/dd HH:mm:ss");
                }

                this.LabelLatestRecvTime.Refresh();
            }
        }

        /// <summary>
        /// Has the same signature as OutsideUpdate, so that method can be wrapped in it and passed
        /// to Control.Invoke.
        /// </summary>
        public delegate void delegateOutsideUpdate();
        public void OutsideUpdate()
        {
            try
            {
                UpdateLastRecvAccess();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same role for PortNameComboUpdate, which rebuilds the port list and reselects the saved
        /// port.
        /// </summary>
        public delegate void delegatePortNameComboUpdate();
        public void PortNameComboUpdate()
        {
            try
            {
                InitPortNameCombo();
            }
            catch (Exception)
            {
            }
        }

        //--地域設定ダイアログを表示
        private void buttonSetArea_Click(object sender, EventArgs e)
        {
            // Hands both objects to the area dialog. Only on OK are they taken back and each saved
            // under DataFile.SolutionFileName, DataFile first and then Project, before the label
            // is refreshed.
            try
            {
                FormSetArea frmSetArea = new FormSetArea();

                frmSetArea.DataFile = this.DataFile;  
                frmSetArea.Project  = this.Project;

                DialogResult result = frmSetArea.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    this.DataFile = frmSetArea.DataFile;
                    EyeFarmSolution.SaveFile(this, this.DataFile.SolutionFileName, this.DataFile);

                    this.Project = frmSetArea.Project;
                    EyeFarmSolution.SaveFile(this, this.DataFile.SolutionFileName, this.Project);

                    this.labelAreaName.Text = SunRiseSet.AreaDisplayName[(int)this.Project.SunRiseSetArea].Value;

                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and toolbarsManager with it, only on an explicit
            // Dispose and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and wires the Shown, Click, LinkClicked and ValueChanged
        /// handlers; the area controls and the recalculation button start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTabConnect));
            this.FormTabConnect_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.buttomReCalc = new Infragistics.Win.Misc.UltraButton();
            this.buttonSetArea = new Infragistics.Win.Misc.UltraButton();
            this.LabelLatestRecvTime = new Infragistics.Win.Misc.UltraLabel();
            this.labelUnitName = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagRequestTime = new Infragistics.Win.Misc.UltraLabel();
            this.labelTagTitleUnit = new Infragistics.Win.Misc.UltraLabel();
            this.labelOpenDeviceManager = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.buttonOpenClose = new Infragistics.Win.Misc.UltraButton();
            this.comboPortName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.labelTagPortName = new Infragistics.Win.Misc.UltraLabel();
            this._FormTabConnect_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormTabConnect_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabConnect_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTabConnect_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.labelAreaName = new Infragistics.Win.Misc.UltraLabel();
            this.FormTabConnect_Fill_Panel.ClientArea.SuspendLayout();
            this.FormTabConnect_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // FormTabConnect_Fill_Panel
            // 
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.labelAreaName);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.buttomReCalc);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.buttonSetArea);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.LabelLatestRecvTime);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.labelUnitName);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.labelTagRequestTime);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.labelTagTitleUnit);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.labelOpenDeviceManager);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.buttonOpenClose);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.comboPortName);
            this.FormTabConnect_Fill_Panel.ClientArea.Controls.Add(this.labelTagPortName);
            this.FormTabConnect_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormTabConnect_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormTabConnect_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormTabConnect_Fill_Panel.Name = "FormTabConnect_Fill_Panel";
            this.FormTabConnect_Fill_Panel.Size = new System.Drawing.Size(784, 561);
            this.FormTabConnect_Fill_Panel.TabIndex = 0;
            // 
            // buttomReCalc
            // 
            this.buttomReCalc.Location = new System.Drawing.Point(140, 290);
            this.buttomReCalc.Name = "buttomReCalc";
            this.buttomReCalc.Size = new System.Drawing.Size(288, 22);
            this.buttomReCalc.TabIndex = 9;
            this.buttomReCalc.Text = "測定値より、日の出、日の入りを再計算";
            this.buttomReCalc.Visible = false;
            // 
            // buttonSetArea
            // 
            this.buttonSetArea.Location = new System.Drawing.Point(140, 250);
            this.buttonSetArea.Name = "buttonSetArea";
            this.buttonSetArea.Size = new System.Drawing.Size(288, 22);
            this.buttonSetArea.TabIndex = 8;
            this.buttonSetArea.Text = "地域設定";
            this.buttonSetArea.Visible = false;
            this.buttonSetArea.Click += new System.EventHandler(this.buttonSetArea_Click);
            // 
            // LabelLatestRecvTime
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.LabelLatestRecvTime.Appearance = appearance1;
            this.LabelLatestRecvTime.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.LabelLatestRecvTime.Location = new System.Drawing.Point(140, 165);
            this.LabelLatestRecvTime.Name = "LabelLatestRecvTime";
            this.LabelLatestRecvTime.Size = new System.Drawing.Size(288, 24);
            this.LabelLatestRecvTime.TabIndex = 7;
            // 
            // labelUnitName
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.labelUnitName.Appearance = appearance2;
            this.labelUnitName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labelUnitName.Location = new System.Drawing.Point(140, 130);
            this.labelUnitName.Name = "labelUnitName";
            this.labelUnitName.Size = new System.Drawing.Size(288, 24);
            this.labelUnitName.TabIndex = 6;
            // 
            // labelTagRequestTime
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labelTagRequestTime.Appearance = appearance3;
            this.labelTagRequestTime.Location = new System.Drawing.Point(30, 165);
            this.labelTagRequestTime.Name = "labelTagRequestTime";
            this.labelTagRequestTime.Size = new System.Drawing.Size(108, 24);
            this.labelTagRequestTime.TabIndex = 5;
            this.labelTagRequestTime.Text = "最新応答時間";
            // 
            // labelTagTitleUnit
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.labelTagTitleUnit.Appearance = appearance4;
            this.labelTagTitleUnit.Location = new System.Drawing.Point(30, 130);
            this.labelTagTitleUnit.Name = "labelTagTitleUnit";
            this.labelTagTitleUnit.Size = new System.Drawing.Size(108, 24);
            this.labelTagTitleUnit.TabIndex = 4;
            this.labelTagTitleUnit.Text = "ユニット";
            // 
            // labelOpenDeviceManager
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.labelOpenDeviceManager.Appearance = appearance5;
            this.labelOpenDeviceManager.Location = new System.Drawing.Point(300, 80);
            this.labelOpenDeviceManager.Name = "labelOpenDeviceManager";
            this.labelOpenDeviceManager.Size = new System.Drawing.Size(288, 23);
            this.labelOpenDeviceManager.TabIndex = 3;
            this.labelOpenDeviceManager.TabStop = true;
            this.labelOpenDeviceManager.Value = "デバイス マネージャーを開くには、<A>ここ</A>を選択してください。";
            this.labelOpenDeviceManager.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.labelOpenDeviceManager_LinkClicked);
            // 
            // buttonOpenClose
            // 
            this.buttonOpenClose.Location = new System.Drawing.Point(300, 40);
            this.buttonOpenClose.Name = "buttonOpenClose";
            this.buttonOpenClose.Size = new System.Drawing.Size(128, 22);
            this.buttonOpenClose.TabIndex = 2;
            this.buttonOpenClose.Text = "接続";
            this.buttonOpenClose.Click += new System.EventHandler(this.buttonOpenClose_Click);
            // 
            // comboPortName
            // 
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.comboPortName.Appearance = appearance6;
            this.comboPortName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comboPortName.Location = new System.Drawing.Point(140, 40);
            this.comboPortName.Name = "comboPortName";
            this.comboPortName.Size = new System.Drawing.Size(148, 24);
            this.comboPortName.TabIndex = 1;
            this.comboPortName.ValueChanged += new System.EventHandler(this.comboPortName_ValueChanged);
            // 
            // labelTagPortName
            // 
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.labelTagPortName.Appearance = appearance7;
            this.labelTagPortName.Location = new System.Drawing.Point(30, 40);
            this.labelTagPortName.Name = "labelTagPortName";
            this.labelTagPortName.Size = new System.Drawing.Size(108, 24);
            this.labelTagPortName.TabIndex = 0;
            this.labelTagPortName.Text = "通信ポート名(&N)";
            // 
            // _FormTabConnect_Toolbars_Dock_Area_Left
            // 
            this._FormTabConnect_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabConnect_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabConnect_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormTabConnect_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabConnect_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormTabConnect_Toolbars_Dock_Area_Left.Name = "_FormTabConnect_Toolbars_Dock_Area_Left";
            this._FormTabConnect_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
            this._FormTabConnect_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            // 
            // _FormTabConnect_Toolbars_Dock_Area_Right
            // 
            this._FormTabConnect_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabConnect_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabConnect_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormTabConnect_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabConnect_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
            this._FormTabConnect_Toolbars_Dock_Area_Right.Name = "_FormTabConnect_Toolbars_Dock_Area_Right";
            this._FormTabConnect_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
            this._FormTabConnect_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabConnect_Toolbars_Dock_Area_Top
            // 
            this._FormTabConnect_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabConnect_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabConnect_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormTabConnect_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabConnect_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormTabConnect_Toolbars_Dock_Area_Top.Name = "_FormTabConnect_Toolbars_Dock_Area_Top";
            this._FormTabConnect_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
            this._FormTabConnect_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _FormTabConnect_Toolbars_Dock_Area_Bottom
            // 
            this._FormTabConnect_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTabConnect_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormTabConnect_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormTabConnect_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTabConnect_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
            this._FormTabConnect_Toolbars_Dock_Area_Bottom.Name = "_FormTabConnect_Toolbars_Dock_Area_Bottom";
            this._FormTabConnect_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._FormTabConnect_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // labelAreaName
            // 
            appearance8.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.labelAreaName.Appearance = appearance8;
            this.labelAreaName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labelAreaName.Location = new System.Drawing.Point(140, 210);
            this.labelAreaName.Name = "labelAreaName";
            this.labelAreaName.Size = new System.Drawing.Size(288, 24);
            this.labelAreaName.TabIndex = 10;
            this.labelAreaName.Visible = false;
            // 
            // FormTabConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.FormTabConnect_Fill_Panel);
            this.Controls.Add(this._FormTabConnect_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormTabConnect_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormTabConnect_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FormTabConnect_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTabConnect";
            this.ShowInTaskbar = false;
            this.Text = "接続";
            this.Shown += new System.EventHandler(this.FormTabConnect_Shown);
            this.FormTabConnect_Fill_Panel.ClientArea.ResumeLayout(false);
            this.FormTabConnect_Fill_Panel.ClientArea.PerformLayout();
            this.FormTabConnect_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboPortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
