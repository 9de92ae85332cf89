/*
 * Keeps the state behind one graph tab and turns the user's item selection into chart layers,
 * easy-monitor text and a saved data file. The shared pieces are DataSourceRecords (the chart data
 * source), RecordTimes (fixed X-axis ticks), the eight-entry easy-monitor map and two
 * layer-to-item maps. The item-selection flow rebuilds the definitions and then calls
 * EntryLayerToUnique before EntryHilightLayerToUnique, because the highlight map is copied from
 * the distinct map. It then refreshes the layers, graph and monitors and saves the file.
 * Receive-side updates and dock-layout capture are skipped until isAlreadyShown is true.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EyeFarm
{
    public partial class FormTabGraphFile : Form
    {
        /// <summary>
        /// グラフ更新の操作
        /// </summary>
        internal enum OpeMode
        {
            NORMAL,
            REWIND,
            FORWARD,
            /// <summary>
            /// Used by OutsideUpdate, and after item selection when the auto-update box is checked.
            /// </summary>
            AUTOUPDATE
        }

        /// <summary>
        /// Solution and DataFile must be set before the form is used; most methods below
        /// dereference them directly.
        /// </summary>
        public EyeFarmSolution Solution { get; set; } = null;

        public XmlGraphFile DataFile { get; set; } = null;

        /// <summary>
        /// While this is false, OutsideUpdate does nothing and SaveDataFile writes the file without
        /// replacing the stored dock layout.
        /// </summary>
        internal bool isAlreadyShown = false;

        /// <summary>
        /// 描画するレコード。記録時刻のX軸と各系列のデータで、更新のたびに詰め直す。
        /// </summary>
        private EyeFarmDataSourceRecords DataSourceRecords = new EyeFarmDataSourceRecords();

        /// <summary>
        /// 表示固定のX軸の時刻。レコードのない時間帯にも目盛りを出す。
        /// </summary>
        private GraphRecordTimes RecordTimes = new GraphRecordTimes();

        /// <summary>
        /// 簡易モニター (キーはドックペインのキーで、レイヤーキーと同じ)
        /// </summary>
        private Dictionary<string, EasyMonitorControl> EasyMonitorDictionary = null;

        /// <summary>
        /// 重複排除用の辞書 (レイヤーキー → 項目の Key)。DataFile.LayerToUnique はこれにハイライト項目を加えたもの。
        /// </summary>
        private Dictionary<string, string> DistinctLayerToUnique = new Dictionary<string, string>();

        public FormTabGraphFile()
        {
            this.InitializeComponent();

            // The eight keys must match the dock pane keys and the layer keys, because
            // EasyMonitorToUnique entries are looked up here by the same key.
            this.EasyMonitorDictionary = new Dictionary<string, EasyMonitorControl>()
            {
                { "Layer1", this.easyMonitor1 },
                { "Layer2", this.easyMonitor2 },
                { "Layer3", this.easyMonitor3 },
                { "Layer4", this.easyMonitor4 },
                { "Layer5", this.easyMonitor5 },
                { "Layer6", this.easyMonitor6 },
                { "Layer7", this.easyMonitor7 },
                { "Layer8", this.easyMonitor8 },
            };
        }

        /// <summary>
        /// Has the same shape as OutsideUpdate (no arguments, no result), so it can wrap that
        /// method.
        /// </summary>
        public delegate void delegateOutsideUpdate();
        /// <summary>
        /// 受信時の更新。簡易モニターに最新値を出し、自動更新中ならグラフを進める。
        /// </summary>
        public void OutsideUpdate()
        {
            // Any exception from the monitor or graph update is discarded, so the caller always
            // returns normally, even with part of the display left un-updated.
            try
            {
                if (this.isAlreadyShown)
                {
                    this.UpdateEasyMonitors();

                    if (this.checkAutoUpdate.CheckState == CheckState.Checked)
                    {
                        this.UpdateGraph(OpeMode.AUTOUPDATE);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 簡易モニターに最新の受信値を表示する
        /// </summary>
        private void UpdateEasyMonitors()
        {
            // Before anything has been received, the monitors keep their previous text.
            if (this.Solution.RecvToParam == null)
            {
                return;
            }

            // The list is built once so each monitor lookup below searches the same snapshot of
            // definitions.
            List<EyeFarmUnitDefinition.UnitDataDefinition> definitionList = this.DataFile.UnitDataDefinitionDictionary.Values.ToList();
            // Entries whose item is not defined, or whose key is not one of the eight monitors,
            // are skipped silently.
            foreach (KeyValuePair<string, string> pair in this.DataFile.EasyMonitorToUnique)
            {
                EyeFarmUnitDefinition.UnitDataDefinition definition = GetUnitDataDefinitionByUniqueKey(definitionList, pair.Value);
                if (definition != null && this.EasyMonitorDictionary.ContainsKey(pair.Key))
                {
                    // 値は Key と同名の RecvDataToSqlParam のプロパティ (FormMainFrame.AlertCheck と同じ)
                    float value = (float)(typeof(RecvDataToSqlParam).GetProperty(definition.Key).GetValue(this.Solution.RecvToParam));
                    // The value is rounded with the item's display format, then printed with that
                    // format's format string. If Key names no matching float property, the
                    // reflection step above throws and OutsideUpdate discards the exception, so
                    // the remaining monitors are not updated.
                    this.EasyMonitorDictionary[pair.Key].Text = DisplayFormat.RoundValue(value, definition.Format).ToString(definition.Format.GetFormatText());
                    this.EasyMonitorDictionary[pair.Key].Refresh();
                }
            }
        }

        /// <summary>
        /// Any failure in resolving the path or writing the file is swallowed, as in FormTabViewFile.
        /// </summary>
        private void SaveDataFile()
        {
            try
            {
                // The dock layout is taken only after the first draw; before that the saved
                // layout has not been loaded yet and would be overwritten.
                if (this.isAlreadyShown)
                {
                    // A new stream is used on each save, so the layout is never appended after
                    // older layout bytes.
                    this.DataFile.DockManagerData = new MemoryStream();
                    this.dockManagerGraphFile.SaveAsXML(this.DataFile.DockManagerData);
                }

                // The file path is the solution item's relative path resolved against the solution
                // file's location; the item is found by the data file's UniqueKey.
                string path = Assist.CreateAbsolutePath(this.Solution.SolutionFilePath, this.Solution.FindSolutionItemByKey(this.DataFile.UniqueKey.ToString()).RelativePath);
                XmlGraphFile.SaveFile(this.Owner, path, this.DataFile);
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// 保存したドックの配置を戻す
        /// </summary>
        private void LoadDockManagerData()
        {
            try
            {
                // An empty stream means no layout was ever saved, so the designer layout stays.
                if (this.DataFile.DockManagerData.Length > 0)
                {
                    // A stream just filled by SaveAsXML is positioned at its end, so it must be
                    // rewound before it is read.
                    this.DataFile.DockManagerData.Seek(0, SeekOrigin.Begin);
                    this.dockManagerGraphFile.LoadFromXML(this.DataFile.DockManagerData);
                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// dockableControlPaneの取得
        /// </summary>
        private Infragistics.Win.UltraWinDock.DockableControlPane GetDockableControlPaneByKey(string key)
        {
            // Returns null when no pane has that key.
            Infragistics.Win.UltraWinDock.DockableControlPane ret = null;
            if (this.dockManagerGraphFile.ControlPanes.Exists(key))
            {
                ret = this.dockManagerGraphFile.ControlPanes[key];
            }
            return ret;
        }

        /// <summary>
        /// (グラフ) 初期化。レイヤーごとに Y軸と折れ線を作る。X軸はデザイナーの2本で、[0] が表示固定、[1] が記録時刻。
        /// </summary>
        private void ChartInitialize()
        {
            // Throws if the chart has fewer than two date-time X axes.
            CategoryDateTimeXAxis XAxisRecordTime = this.chartGraphFile.Axes.OfType<CategoryDateTimeXAxis>().ToList()[1];

            // One Y axis and one line series per layer, each named by its layer key so that the
            // two Find helpers below can locate them. A second call would add duplicates, and Find
            // would return the first of each.
            foreach (string layerKey in this.DataFile.LayerToUnique.Keys)
            {
                NumericYAxis yAxis = new NumericYAxis();
                yAxis.Name = layerKey;
                yAxis.LabelsVisible = false;

                LineSeries lineSeries = new LineSeries();
                lineSeries.Name = layerKey;
                lineSeries.XAxis = XAxisRecordTime;
                lineSeries.YAxis = yAxis;
                // Every series shares one record list, so refilling DataSourceRecords redraws all
                // lines together.
                lineSeries.DataSource = this.DataSourceRecords;

                this.chartGraphFile.Axes.Add(yAxis);
                this.chartGraphFile.Series.Add(lineSeries);
            }
        }

        private LineSeries GetLineSeriesByLayerKey(List<LineSeries> lineSeriesList, string layerKey)
        {
            // Returns the first series with that name, or null.
            return lineSeriesList.Find(series => series.Name == layerKey);
        }

        private NumericYAxis GetNumericYAxisByLayerKey(List<NumericYAxis> yAxisList, string layerKey)
        {
            return yAxisList.Find(axis => axis.Name == layerKey);
        }

        /// <summary>
        /// レイヤーに選ばれた項目
        /// </summary>
        internal static List<EyeFarmUnitDefinition.UnitDataDefinition> GetTargetUnitDataDefinitionList(List<EyeFarmUnitDefinition.UnitDataDefinition> unitDataDefinitionList)
        {
            // Only items flagged as layer items and not hidden count as targets.
            return unitDataDefinitionList.FindAll(unitDef => unitDef.Layer && unitDef.NotHide);
        }

        /// <summary>
        /// Key の項目。無ければ null。
        /// </summary>
        internal static EyeFarmUnitDefinition.UnitDataDefinition GetUnitDataDefinitionByUniqueKey(List<EyeFarmUnitDefinition.UnitDataDefinition> unitDataDefinitionList, string uniqueKey)
        {
            // Returns the first match, so with duplicate Keys the earlier definition wins.
            return unitDataDefinitionList.Find(unitDef => unitDef.Key == uniqueKey);
        }

        /// <summary>
        /// 項目の Key が割り当てられたレイヤーキー。無ければ string.Empty。
        /// </summary>
        internal static string GetLayerKeyByUniqueKey(Dictionary<string, string> layerToUnique, string uniqueKey)
        {
            foreach (KeyValuePair<string, string> pair in layerToUnique)
            {
                // An empty uniqueKey never matches, so layers left unassigned (value string.Empty)
                // are not reported as holding it.
                if (uniqueKey != string.Empty && pair.Value == uniqueKey)
                {
                    return pair.Key;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// (InfoGrid) 重複排除用の辞書作成
        /// </summary>
        private void EntryLayerToUnique()
        {
            // The layer keys come from the current map, so the set of layers is kept and only
            // their assigned items are recomputed.
            this.DistinctLayerToUnique = CreateDistinctLayerToUnique(this.DataFile.LayerToUnique.Keys.ToList(), GetTargetUnitDataDefinitionList(this.DataFile.UnitDataDefinitionDictionary.Values.ToList()));
            // A separate copy lets highlight edits change DataFile.LayerToUnique without touching
            // the distinct map.
            this.DataFile.LayerToUnique = new Dictionary<string, string>(this.DistinctLayerToUnique);
        }

        /// <summary>
        /// 重複排除辞書からHighLighガード辞書に詰め替える
        /// </summary>
        private void EntryHilightLayerToUnique(string uniqueKey)
        {
            // The map is rebuilt from the distinct map on every call, so a previous highlight
            // replacement is undone before the new one is applied.
            this.DataFile.LayerToUnique = CreateHilightLayerToUnique(this.DistinctLayerToUnique, uniqueKey, GetTargetUnitDataDefinitionList(this.DataFile.UnitDataDefinitionDictionary.Values.ToList()));
        }

        /// <summary>
        /// レイヤーに Index 順で1項目ずつ割り当てる (簡易モニターと同じ順)。余ったレイヤーは string.Empty、
        /// レイヤーより多い項目は割り当てない。
        /// </summary>
        internal static Dictionary<string, string> CreateDistinctLayerToUnique(List<string> layerKeyList, List<EyeFarmUnitDefinition.UnitDataDefinition> targetUnitDataDefinitionList)
        {
            // Items are sorted by Index, and repeated Keys keep their first place. Example: layers
            // L1, L2, L3 and items with Index 2 "B" and Index 1 "A" give L1=A, L2=B, L3=empty;
            // with five items, the fourth and fifth are left out.
            List<string> uniqueKeyList = targetUnitDataDefinitionList.OrderBy(unitDef => unitDef.Index).Select(unitDef => unitDef.Key).Distinct().ToList();
            Dictionary<string, string> layerToUnique = new Dictionary<string, string>();

            for (int i = 0; i < layerKeyList.Count; i++)
            {
                layerToUnique[layerKeyList[i]] = i < uniqueKeyList.Count ? uniqueKeyList[i] : string.Empty;
            }
            return layerToUnique;
        }

        /// <summary>
        /// 重複排除辞書の写し。ハイライトする項目がどのレイヤーにも無いときは (レイヤーより項目が多いとき)、
        /// 最後のレイヤーをその項目に替えて、ハイライト項目を必ず描画する。
        /// </summary>
        internal static Dictionary<string, string> CreateHilightLayerToUnique(Dictionary<string, string> distinctLayerToUnique, string uniqueKey, List<EyeFarmUnitDefinition.UnitDataDefinition> targetUnitDataDefinitionList)
        {
            Dictionary<string, string> layerToUnique = new Dictionary<string, string>(distinctLayerToUnique);

            // A replacement happens only if there is at least one layer, the item is not on any
            // layer yet, and it is a target item. Example: L1=A, L2=B, L3=C with highlight D gives
            // L3=D, and C disappears from the chart.
            if (layerToUnique.Count > 0
                && GetLayerKeyByUniqueKey(layerToUnique, uniqueKey) == string.Empty
                && GetUnitDataDefinitionByUniqueKey(targetUnitDataDefinitionList, uniqueKey) != null)
            {
                layerToUnique[layerToUnique.Keys.Last()] = uniqueKey;
            }
            return layerToUnique;
        }

        private void checkHeavyThickness_CheckStateChanged(object sender, EventArgs e)
        {
            // Ignored until a data file is attached.
            if (this.DataFile != null)
            {
                this.DataFile.HeavyThickness = (this.checkHeavyThickness.CheckState == CheckState.Checked);
                this.UpdateLayerThickness(this.DataFile.HeavyThickness);
                this.SaveDataFile();
            }
        }

        /// <summary>
        /// 下限・上限のセルのダブルクリックで表示範囲の設定ダイアログを開く
        /// </summary>
        private void gridDataLayer_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Column keys are compared without regard to case, and cells in other columns do
            // nothing.
            if ((StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "MinimumValue"))
                || (StringComparer.OrdinalIgnoreCase.Equals(e.Cell.Column.Key, "MaximumValue")))
            {
                // The item comes from the grid's active row, not from the clicked cell's row.
                string uniqueKey = this.GetUniqueKeyByRow(this.gridDataLayer.ActiveRow);
                EyeFarmUnitDefinition.UnitDataDefinition unitDataDefinition = GetUnitDataDefinitionByUniqueKey(this.DataFile.UnitDataDefinitionDictionary.Values.ToList(), uniqueKey);

                if (unitDataDefinition != null)
                {
                    FormSetGraphRange dialog = new FormSetGraphRange();
                    dialog.Solution = this.Solution;
                    // The dialog writes the range into this object only when OK passes its checks.
                    dialog.UnitDataDefinitionSingle = unitDataDefinition;

                    if (DialogResult.OK == dialog.ShowDialog(this.Owner))
                    {
                        // The grid is reloaded so it shows the new range values. The layers are
                        // then redrawn, the edited item is re-highlighted and the file is saved.
                        this.gridDataLayer.Rows.Refresh(RefreshRow.ReloadData);
                        this.UpdateLayer();
                        this.ActiveLayer(uniqueKey);
                        this.SaveDataFile();
                    }
                }
            }
        }

        /// <summary>
        /// 項目選択。描画する項目 (レイヤー数まで) と線の色を写しの上で選び、OK でファイルの定義にする
        /// (FormTabAlertMail の項目選択と同じ流れ)。Cancel なら何も変わらない。
        /// </summary>
        private void buttonSelectUnitValue_Click(object sender, EventArgs e)
        {
            // The dialog edits these copied definitions in place; they replace the file's
            // definitions only after OK.
            Dictionary<string, EyeFarmUnitDefinition.UnitDataDefinition> unitDataDefinitionDictionary = XmlGraphFile.CopyUnit(this.DataFile.UnitDataDefinitionDictionary);

            FormSelectUnitValue dialog = new FormSelectUnitValue();
            dialog.SelectType = FormSelectUnitValue.SelectUnit.SelectLayer;
            // No more items can be picked than there are layers.
            dialog.MaxSelectCount = this.DataFile.LayerToUnique.Count;
            // Hidden items and header items are not offered.
            dialog.UnitDataDefinitionList = unitDataDefinitionDictionary.Values.ToList().FindAll(unitDef => unitDef.NotHide && !unitDef.Header);

            if (DialogResult.OK == dialog.ShowDialog(this.Owner))
            {
                this.DataFile.UnitDataDefinitionDictionary = unitDataDefinitionDictionary;
                List<EyeFarmUnitDefinition.UnitDataDefinition> currentUnitDataDefinitionList = GetTargetUnitDataDefinitionList(this.DataFile.UnitDataDefinitionDictionary.Values.ToList());
                this.gridDataLayer.DataSource = currentUnitDataDefinitionList;

                // (InfoGrid) 重複排除用の辞書作成、先頭の項目をハイライトして表示 (Shown と同じ)
                this.EntryLayerToUnique();
                // The first target item is highlighted. With no targets, string.Empty is passed,
                // and no layer is replaced unless some target item has an empty Key.
                string uniqueKey = currentUnitDataDefinitionList.Count > 0 ? currentUnitDataDefinitionList[0].Key : string.Empty;
                this.EntryHilightLayerToUnique(uniqueKey);
                this.UpdateLayer();
                this.ActiveLayer(uniqueKey);

                this.InitilizeEasyMonitors();
                // The checkbox decides whether the graph is redrawn in auto-update mode or normal
                // mode.
                this.UpdateGraph(this.checkAutoUpdate.CheckState == CheckState.Checked ? OpeMode.AUTOUPDATE : OpeMode.NORMAL);
                this.SaveDataFile();
            }
        }
    }

    /// <summary>
    /// グラフの表示固定のX軸の時刻 (1分ごと)
    /// </summary>
    internal class GraphRecordTimes : List<GraphRecordTime>
    {
        /// <summary>
        /// leftEnd から leftEnd + span までの時刻で詰め直す
        /// </summary>
        public void CreateRecordTimes(DateTime leftEnd, TimeSpan span)
        {
            // Rebuilds the list from scratch. Both ends are included: a leftEnd of 10:00 with a
            // one-hour span gives 61 ticks, from 10:00 to 11:00.
            this.Clear();
            // A negative span leaves the list empty. A span that is not a whole number of minutes
            // ends on the last full minute before leftEnd + span.
            for (DateTime time = leftEnd; time <= leftEnd + span; time = time.AddMinutes(1))
            {
                this.Add(new GraphRecordTime() { MonitorTime = time });
            }
        }
    }

    internal class GraphRecordTime
    {
        /// <summary>
        /// Holds one tick time on the fixed X axis.
        /// </summary>
        public DateTime MonitorTime { get; set; }
    }
}
