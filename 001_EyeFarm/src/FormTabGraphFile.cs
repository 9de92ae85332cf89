/*
 * Draws recorded unit data as a time-series chart, one line series and one Y axis per layer, over
 * a time window read from a SQLite record file. Grid, button and option handlers write settings
 * into DataFile, then call the update methods in a fixed order. UpdateLayer decides per layer
 * whether the series and its easy-monitor pane are shown, then ActiveLayer styles the selected
 * layer's Y axis. UpdateGraph fixes the window's left end through GetLeftEndDateTime and rebinds
 * both X axes. DataFile.LeftEndDateTime carries the previous window between calls, so rewind,
 * forward and auto-update all step from it.
 */
using Infragistics.Portable.Components.UI;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EyeFarm
{
	public partial class FormTabGraphFile : Form
	{
        /// <summary>
        /// Graph を更新する
        /// </summary>
        /// <returns>True:Success</returns>
        private bool UpdateLayer()
		{
			// Any exception leaves this false. It turns true once the axis and series lists are
			// read, even when their counts differ and no layer is touched.
			bool retVal = false;
			List<Infragistics.Win.DataVisualization.NumericYAxis> YAxisList = null;
			List<Infragistics.Win.DataVisualization.LineSeries> LineSeriesList = null;

			try
			{
				// Axes and series are collected separately. The loop pairs a series with a layer
				// through the layer key, not by list position.
				YAxisList = chartGraphFile.Axes.OfType<Infragistics.Win.DataVisualization.NumericYAxis>().ToList();
				LineSeriesList = chartGraphFile.Series.OfType<Infragistics.Win.DataVisualization.LineSeries>().ToList();

				List<EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionList = GetTargetUnitDataDefinitionList(DataFile.UnitDataDefinitionDictionary.Values.ToList());
				List<string> LayerKeyList = DataFile.LayerToUnique.Keys.ToList();

				if (YAxisList != null && LineSeriesList != null)
				{
					// Layers are styled only when there is exactly one Y axis per line series.
					if (YAxisList.Count == LineSeriesList.Count)
					{
						for (int i = 0; i < LayerKeyList.Count; i++)
						{
							bool isExist = false;
							// LayerKeyList comes from this dictionary's own Keys, so the lookup
							// cannot miss. An empty unique key marks a layer with no data bound.
							string uniqueKey = DataFile.LayerToUnique[LayerKeyList[i]];
							Infragistics.Win.DataVisualization.LineSeries currentLineSeries = GetLineSeriesByLayerKey(LineSeriesList, LayerKeyList[i]);
							EyeFarmUnitDefinition.UnitDataDefinition currentUnitDataDefinition = null;
							Infragistics.Win.UltraWinDock.DockableControlPane EasyMonitorPane = GetDockableControlPaneByKey(LayerKeyList[i]);

							if (currentLineSeries != null)
							{
								// 左側のY軸目盛り値
								currentLineSeries.YAxis.LabelsVisible = false;
								// Every found layer loses its axis labels and title here.
								// ActiveLayer restores them for the selected layer, so it has to
								// run after this method.
								currentLineSeries.YAxis.Title = string.Empty;


								// isExist is true only when the layer has a key, the key names a
								// target definition, and that definition is Visible. The
								// assignment inside the second condition keeps the found
								// definition for the branches below.
								if (uniqueKey == string.Empty)
								{
									isExist = false;
								}
								else if ((currentUnitDataDefinition = GetUnitDataDefinitionByUniqueKey(UnitDataDefinitionList, uniqueKey)) == null)
								{
									isExist = false;
								}
								else if (!currentUnitDataDefinition.Visible)
								{
									isExist = false;
								}
								else
								{
									isExist = true;
								}


								if (!isExist)
								{
									// yAxis.IsVisible だと Max,Min がコントロールされないから
									currentLineSeries.YAxis.IsDisabled = true;
									currentLineSeries.YAxis.Visibility = Visibility.Collapsed;
									// The series itself stays Visible, but every brush becomes
									// transparent and the value member is cleared, so the layer
									// draws nothing.
									currentLineSeries.YAxis.MinimumValue = double.NaN;
									currentLineSeries.YAxis.MaximumValue = double.NaN;

									currentLineSeries.Visibility = Visibility.Visible;

									// トレンドラインを描画しない(Rangeはしてる)
									currentLineSeries.TrendLineType = Infragistics.Win.DataVisualization.TrendLineType.None;
									currentLineSeries.TrendLineBrush = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.Transparent);

									// 折れ線の色と透明度
									currentLineSeries.Brush = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.Transparent);

									// ポイントの塗りの色
									currentLineSeries.MarkerBrush = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.Transparent);

									// ポイントの枠線の色
									currentLineSeries.MarkerOutline = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.Transparent);

									// 折れ線の枠線
									currentLineSeries.Outline = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.Transparent);

									// Itemsのマッピング
									currentLineSeries.ValueMemberPath = string.Empty;


									//EasyMonitor Pane hidden
									if ((object)EasyMonitorPane != null)
									{
										// The definition is non-null here only when it exists but
										// is hidden, so the closed pane still carries its title.
										// For an unbound layer the pane keeps its old text.
										if (currentUnitDataDefinition != null)
										{
											EasyMonitorPane.TextTab = currentUnitDataDefinition.Title;
											EasyMonitorPane.Text = currentUnitDataDefinition.Title;
										}
										EasyMonitorPane.Close();
									}
								}
								else
								{
									//YAxis
									currentLineSeries.YAxis.IsDisabled = false;
									// Each visible layer gets its own range from its definition.
									// It is painted in the definition's DrawColor and reads its
									// values from the record column named by uniqueKey.
									currentLineSeries.YAxis.Visibility = Visibility.Visible;
									currentLineSeries.YAxis.MinimumValue = currentUnitDataDefinition.MinimumValue;
									currentLineSeries.YAxis.MaximumValue = currentUnitDataDefinition.MaximumValue;

									//Series
									currentLineSeries.Visibility = Visibility.Visible;

									// トレンドラインを描画しない(Rangeはしてる)
									currentLineSeries.TrendLineType = Infragistics.Win.DataVisualization.TrendLineType.None;
									currentLineSeries.TrendLineBrush = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.Transparent);

									// 折れ線の色
									currentLineSeries.Brush = new Infragistics.Win.DataVisualization.SolidColorBrush(currentUnitDataDefinition.DrawColor);

									// ポイントの塗りの色
									currentLineSeries.MarkerBrush = new Infragistics.Win.DataVisualization.SolidColorBrush(currentUnitDataDefinition.DrawColor);

									// ポイントの枠線の色
									currentLineSeries.MarkerOutline = new Infragistics.Win.DataVisualization.SolidColorBrush(currentUnitDataDefinition.DrawColor);

									// 折れ線の枠線
									currentLineSeries.Outline = new Infragistics.Win.DataVisualization.SolidColorBrush(currentUnitDataDefinition.DrawColor);

									// Itemsのマッピング
									currentLineSeries.ValueMemberPath = uniqueKey;


									//EasyMonitor Pane visible
									if ((object)EasyMonitorPane != null)
									{
										if (currentUnitDataDefinition != null)
										{
											EasyMonitorPane.TextTab = currentUnitDataDefinition.Title;
											EasyMonitorPane.Text = currentUnitDataDefinition.Title;
										}
										EasyMonitorPane.Show();
									}
								}
							}
						}
					}


					// Reached even when the counts differ, so true does not mean any layer was
					// styled.
					retVal = true;
				}

			}
			catch (Exception)
			{
			}

			// Exceptions are swallowed, and the caller sees only false.
			return retVal;
		}

		/// <summary>
		/// Graph を更新する(太さのみ)
		/// </summary>
		/// <param name="heavy">True:Thickness 太い</param>
		/// <returns>True:Success</returns>
		private bool UpdateLayerThickness(bool heavy)
		{
			// Walks the layers like UpdateLayer but changes only Thickness: 2.5 when heavy, 1.0
			// otherwise, for every layer that has a series.
			bool retVal = false;
			List<Infragistics.Win.DataVisualization.NumericYAxis> YAxisList = null;
			List<Infragistics.Win.DataVisualization.LineSeries> LineSeriesList = null;

			try
			{
				YAxisList = chartGraphFile.Axes.OfType<Infragistics.Win.DataVisualization.NumericYAxis>().ToList();
				LineSeriesList = chartGraphFile.Series.OfType<Infragistics.Win.DataVisualization.LineSeries>().ToList();

				List<EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionList = GetTargetUnitDataDefinitionList(DataFile.UnitDataDefinitionDictionary.Values.ToList());
				List<string> LayerKeyList = DataFile.LayerToUnique.Keys.ToList();

				if (YAxisList != null && LineSeriesList != null)
				{
					if (YAxisList.Count == LineSeriesList.Count)
					{
						for (int i = 0; i < LayerKeyList.Count; i++)
						{
							string uniqueKey = DataFile.LayerToUnique[LayerKeyList[i]];
							Infragistics.Win.DataVisualization.LineSeries currentLineSeries = GetLineSeriesByLayerKey(LineSeriesList, LayerKeyList[i]);

							if (currentLineSeries != null)
							{
								if (heavy)
								{
									currentLineSeries.Thickness = 2.5d;
								}
								else
								{
									currentLineSeries.Thickness = 1.0d;
								}
							}
						}
					}


					retVal = true;
				}
			}
			catch (Exception)
			{
			}

			return retVal;
		}


		/// <summary>
		/// Graph を更新する
		/// </summary>
		/// <param name="opeMode">Normal,Rewind,Forward,AutoUpdate</param>
		/// <returns>True:Success</returns>
		private bool UpdateGraph(OpeMode opeMode)
		{
			bool retVal = false;

			Stopwatch sw = new Stopwatch();
			sw.Reset();
			sw.Start();

			try
			{
				Infragistics.Win.DataVisualization.CategoryDateTimeXAxis XAxisTimeScale = null; // 表示固定のX軸
				Infragistics.Win.DataVisualization.CategoryDateTimeXAxis XAxisRecordTime = null; // 描画用のX軸

				List<Infragistics.Win.DataVisualization.CategoryDateTimeXAxis> XAxisList = null;

				XAxisList = chartGraphFile.Axes.OfType<Infragistics.Win.DataVisualization.CategoryDateTimeXAxis>().ToList();

				// The fixed time scale and the drawing axis are taken by their order in chart
				// Axes. With fewer than two date-time axes this throws, is caught below, and
				// nothing is redrawn.
				XAxisTimeScale = XAxisList[0];
				XAxisRecordTime = XAxisList[1];

				if ((object)XAxisTimeScale != null && (object)XAxisRecordTime != null)
				{
					// ViewTimeIndex must be a valid index into the static ViewTimeList. The
					// combo's items are built from that list in the same order when the form is
					// shown.
					XmlGraphFile.ViewTime viewTime = XmlGraphFile.ViewTimeList[DataFile.ViewTimeIndex];
					XAxisTimeScale.Interval = viewTime.SubSpan;
					XAxisTimeScale.ResetDataSource();

					XAxisRecordTime.Interval = viewTime.SubSpan;
					XAxisRecordTime.ResetDataSource();

					// The record axis crosses at the time scale, so both share one horizontal
					// position.
					XAxisRecordTime.CrossingAxis = XAxisTimeScale;


					string dbPath = Assist.CreateAbsolutePath(Solution.SolutionFilePath, Solution.GetRelativeRecordFileName());
					System.DateTime LeftEndDateTime = GetLeftEndDateTime(opeMode, viewTime, dateViewDateTime, comboViewTimeSpan, DataFile, Solution);

					// Stored before the fetch, so the next REWIND, FORWARD or AUTOUPDATE call
					// steps from this window.
					DataFile.LeftEndDateTime = LeftEndDateTime;


					// Both sources cover the same range, LeftEnd to LeftEnd + ViewSpan.
					// RecordTimes feeds the fixed time scale, and DataSourceRecords holds the
					// records read from the database.
					RecordTimes.CreateRecordTimes(LeftEndDateTime, viewTime.ViewSpan);
					SQLiteAssist.FillGraphFileRecordByDateRange(this.Owner, this.DataSourceRecords, SQLiteAssist.GetDBConnectionString(dbPath), LeftEndDateTime, viewTime.ViewSpan, true);

					XAxisRecordTime.DataSource = DataSourceRecords;
					XAxisRecordTime.MinimumValue = LeftEndDateTime;
					// Example: a left end of 10:00 with a one-hour ViewSpan gives both axes 10:00
					// to 11:00, so drawn records line up with the time scale.
					XAxisRecordTime.MaximumValue = LeftEndDateTime + viewTime.ViewSpan;

					XAxisTimeScale.DataSource = RecordTimes;
					XAxisTimeScale.MinimumValue = LeftEndDateTime;
					XAxisTimeScale.MaximumValue = LeftEndDateTime + viewTime.ViewSpan;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				if (Program._mainFrame != null)
				{
					// Runs after every redraw attempt, including failed ones, and is skipped when
					// there is no main frame.
					Program._mainFrame.OrederAutoGarbageCollection();
				}
			}

			sw.Stop();


			return retVal;
		}

		/// <summary>
		/// The left end of the window UpdateGraph draws. It needs no chart, so it is static and takes
		/// the controls and data it reads.
		/// </summary>
		internal static DateTime GetLeftEndDateTime(OpeMode opeMode, XmlGraphFile.ViewTime viewTime, UltraDateTimeEditor dateViewDateTime, UltraComboEditor comboViewTimeSpan, XmlGraphFile DataFile, EyeFarmSolution Solution)
		{
			// Starts from the editor value. That value is used unchanged for NORMAL with base
			// point 0, for an unknown base point, and for AUTOUPDATE before any record has been
			// received.
			System.DateTime LeftEndDateTime = dateViewDateTime.DateTime;
			switch (opeMode)
			{
				case OpeMode.NORMAL:
					switch (DataFile.BasePointIndex)
					{
						case 0:
							// NOP
							break;
						case 1:
							// The picked time becomes the centre. Half the span is truncated to
							// whole minutes, so a 25-minute span moves the left end back 12
							// minutes, not 12.5.
							LeftEndDateTime -= new TimeSpan(0, (int)(viewTime.ViewSpan.TotalMinutes / 2), 0);
							break;
						case 2:
							// The picked time becomes the right end. Example: 15:00 with a
							// one-hour span gives a left end of 14:00.
							LeftEndDateTime -= viewTime.ViewSpan;
							break;
					}
					break;
				case OpeMode.REWIND:
					// Ignores the editor and shifts the previous window by SubSpan. REWIND and
					// FORWARD are exact opposites.
					LeftEndDateTime = DataFile.LeftEndDateTime - viewTime.SubSpan;
					break;
				case OpeMode.FORWARD:
					LeftEndDateTime = DataFile.LeftEndDateTime + viewTime.SubSpan;
					break;
				case OpeMode.AUTOUPDATE:
					// With no received record, nothing below runs and the editor is left
					// untouched.
					if (Solution.RecvToParam != null)
					{
						// True when the latest record time has reached or passed the previous
						// window's right end, so the window must move.
						if ((DataFile.LeftEndDateTime + viewTime.ViewSpan) <= Solution.RecvToParam.RecordTime)
						{
							if (DataFile.ClearAtRightEnd)
							{
								LeftEndDateTime = Solution.RecvToParam.RecordTime;
								System.DateTime DT = LeftEndDateTime;
								// Jumps to the latest record and snaps it. Example: 14:37:12
								// becomes 14:00:00 for indices 1 to 6, and 00:00:00 that day for
								// index 7. Other indices keep the exact time.
								switch (comboViewTimeSpan.SelectedIndex)
								{
									case 1:
									case 2:
									case 3:
									case 4:
									case 5:
									case 6:
										DT = new DateTime(DT.Year, DT.Month, DT.Day, DT.Hour, 0, 0);
										break;
									case 7:
										DT = new DateTime(DT.Year, DT.Month, DT.Day, 0, 0, 0);
										break;
								}
								LeftEndDateTime = DT;
							}
							else
							{
								// Without clear-at-right-end, the window scrolls by one SubSpan
								// per update instead of jumping.
								LeftEndDateTime = DataFile.LeftEndDateTime + viewTime.SubSpan;
							}
						}
						else
						{
							// The data has not reached the right edge yet, so the window stays
							// where it was.
							LeftEndDateTime = DataFile.LeftEndDateTime;
						}

						System.DateTime dtSrc = LeftEndDateTime;
						// The editor and ViewDateTime get the left end floored to the hour, but
						// the returned value is not floored. Example: a left end of 14:25 shows
						// 14:00 in the editor while drawing starts at 14:25.
						System.DateTime dtAfter = new DateTime(dtSrc.Year, dtSrc.Month, dtSrc.Day, dtSrc.Hour, 0, 0);
						dateViewDateTime.DateTime = dtAfter;
						DataFile.ViewDateTime = dtAfter;
					}

					break;
			}

			return LeftEndDateTime;
		}

		/// <summary>
		/// Active 状態に変更
		/// </summary>
		/// <param name="activeUniqueKey">active にする UniqueKey</param>
		/// <returns>True:Success</returns>
		private bool ActiveLayer(string activeUniqueKey)
		{
			bool retVal = false;
			List<Infragistics.Win.DataVisualization.NumericYAxis> YAxisList = null;
			List<Infragistics.Win.DataVisualization.LineSeries> LineSeriesList = null;

			// Redraw is suspended during restyling. It is turned back on after the try/catch, so
			// an exception cannot leave the chart frozen.
			Assist.SetControlRedraw(chartGraphFile, false);

			try
			{
				YAxisList = chartGraphFile.Axes.OfType<Infragistics.Win.DataVisualization.NumericYAxis>().ToList();
				LineSeriesList = chartGraphFile.Series.OfType<Infragistics.Win.DataVisualization.LineSeries>().ToList();

				List<EyeFarmUnitDefinition.UnitDataDefinition> UnitDataDefinitionList = GetTargetUnitDataDefinitionList(DataFile.UnitDataDefinitionDictionary.Values.ToList());
				EyeFarmUnitDefinition.UnitDataDefinition activeUnitDataDefinition = null;
				List<string> LayerKeyList = DataFile.LayerToUnique.Keys.ToList();

				if (YAxisList != null && LineSeriesList != null)
				{
					// An unknown key returns false with nothing restyled, so the previously active
					// axis keeps its labels.
					activeUnitDataDefinition = GetUnitDataDefinitionByUniqueKey(UnitDataDefinitionList, activeUniqueKey);

					if (activeUnitDataDefinition != null)
					{
						if (YAxisList.Count == LineSeriesList.Count)
						{
							// 全部 Non-Active
							for (int i = 0; i < LayerKeyList.Count; i++)
							{
								// First every layer is reset to no labels, no title and
								// transparent gridlines, so only one axis ends up showing.
								Infragistics.Win.DataVisualization.LineSeries currentLineSeries = GetLineSeriesByLayerKey(LineSeriesList, LayerKeyList[i]);
								Infragistics.Win.DataVisualization.NumericYAxis currentYAxis = GetNumericYAxisByLayerKey(YAxisList, LayerKeyList[i]);

								if (currentLineSeries != null && currentYAxis != null)
								{
									// 左側のY軸目盛り値
									currentLineSeries.YAxis.LabelsVisible = false;
									currentLineSeries.YAxis.MajorStroke = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.Transparent);
									currentLineSeries.YAxis.MinorStroke = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.Transparent);
									currentLineSeries.YAxis.Title = string.Empty;
								}
							}

							// Active 処理開始
							string activeLayerKey = GetLayerKeyByUniqueKey(DataFile.LayerToUnique, activeUniqueKey);

							// An empty result means no layer maps to the key, and only the reset
							// above takes effect.
							if (activeLayerKey != string.Empty)
							{
								Infragistics.Win.DataVisualization.LineSeries currentLineSeries = GetLineSeriesByLayerKey(LineSeriesList, activeLayerKey);

								// A visible layer gets opacity 0.5 and grey gridlines. A hidden
								// one gets 0.25 and keeps transparent gridlines, but still shows
								// its title and labels, so the selection stays identifiable.
								if (activeUnitDataDefinition.Visible)
								{
									// 描画対象
									currentLineSeries.Opacity = 0.5d;
									currentLineSeries.YAxis.MajorStrokeThickness = 0.25d;
									currentLineSeries.YAxis.MajorStroke = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.FromArgb(96, 96, 96));
									currentLineSeries.YAxis.MinorStrokeThickness = 0.1f;
									currentLineSeries.YAxis.MinorStroke = new Infragistics.Win.DataVisualization.SolidColorBrush(Color.FromArgb(204, 204, 204));
									currentLineSeries.YAxis.Title = activeUnitDataDefinition.Title;

									// 左側のY軸目盛り値
									currentLineSeries.YAxis.LabelsVisible = true;
								}
								else
								{
									// 非描画対象
									currentLineSeries.Opacity = 0.25d;
									currentLineSeries.YAxis.Title = activeUnitDataDefinition.Title;

									// 左側のY軸目盛り値
									currentLineSeries.YAxis.LabelsVisible = true;
								}
							}
						}

						// True whenever the definition exists, even if axis and series counts
						// differ.
						retVal = true;
					}
				}
			}
			catch (Exception)
			{
			}

			Assist.SetControlRedraw(chartGraphFile, true);
			chartGraphFile.Refresh();

			return retVal;
		}


		private void FormTabGraphFile_Shown(object sender, EventArgs e)
		{
			// The items must exist before SelectedIndex is set. Their order matches ViewTimeList,
			// which is what ViewTimeIndex indexes.
			comboViewTimeSpan.Items.Clear();
			foreach (XmlGraphFile.ViewTime vt in XmlGraphFile.ViewTimeList)
			{
				comboViewTimeSpan.Items.Add(vt.Title);
			}
			comboViewTimeSpan.SelectedIndex = DataFile.ViewTimeIndex;
			dateViewDateTime.DateTime = DataFile.ViewDateTime;


			checkAutoUpdate.Checked = DataFile.AutoUpdate;
			checkHeavyThickness.Checked = DataFile.HeavyThickness;
			checkClearAtRightEnd.Checked = DataFile.ClearAtRightEnd;
			optionSetBasePoint.CheckedIndex = DataFile.BasePointIndex;

			// Seeds the previous window, so the first REWIND, FORWARD or AUTOUPDATE steps from the
			// saved view time.
			DataFile.LeftEndDateTime = DataFile.ViewDateTime;

			// The block runs exactly once.
			do
			{
				// Order matters here. The chart and the layer map must exist before
				// UpdateLayerThickness and UpdateLayer walk DataFile.LayerToUnique.
				List<EyeFarmUnitDefinition.UnitDataDefinition> currentUnitDataDefinitionList = GetTargetUnitDataDefinitionList(DataFile.UnitDataDefinitionDictionary.Values.ToList());
				gridDataLayer.DataSource = currentUnitDataDefinitionList;

				// (グラフ) 初期化
				ChartInitialize();

				// (InfoGrid) 重複排除用の辞書作成
				EntryLayerToUnique();

				// (グラフ) 線の太さを更新する
				UpdateLayerThickness(DataFile.HeavyThickness);

				// (グラフ) 表示可・不可を更新する(単色なら Active 状態)
				UpdateLayer();

				// The first grid row is selected just as gridDataLayer_AfterRowActivate does it.
				// UpdateLayer is rerun after the highlight map changes, and ActiveLayer comes last
				// because UpdateLayer clears axis titles and labels.
				if (currentUnitDataDefinitionList != null && 0 < currentUnitDataDefinitionList.Count)
				{
					var topUnitDataDefinition = currentUnitDataDefinitionList[0];
					string uniqueKey = topUnitDataDefinition.Key;

					// 重複排除辞書からHighLighガード辞書に詰め替える
					EntryHilightLayerToUnique(uniqueKey);
					UpdateLayer();

					// 1つ目を表示
					ActiveLayer(uniqueKey);
				}

				// Monitors are assigned before the dock layout is loaded.
				InitilizeEasyMonitors();
				LoadDockManagerData();

				// 日時
				if (checkAutoUpdate.CheckState == CheckState.Checked)
				{
					// AUTOUPDATE starts from the seeded left end and the latest received record.
					// NORMAL uses the editor value and the base point.
					UpdateGraph(OpeMode.AUTOUPDATE);
				}
				else
				{
					UpdateGraph(OpeMode.NORMAL);
				}

				isAlreadyShown = true;
			}
			while (false);
		}

		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			if (!(checkAutoUpdate.CheckState == CheckState.Checked))
			{
				// The button is disabled and repainted at once, because the update and save run
				// synchronously and would otherwise leave a clickable button on screen.
				buttonUpdate.Enabled = false;
				buttonUpdate.Refresh();

				UpdateGraph(OpeMode.NORMAL);
				// Only this manual update saves. Rewind and forward do not.
				SaveDataFile();

				buttonUpdate.Enabled = true;
				buttonUpdate.Refresh();
			}
		}

		private void buttonRewind_Click(object sender, EventArgs e)
		{
			// In auto-update mode these controls are already disabled; the check also blocks any
			// call made while auto-update is on.
			if (!(checkAutoUpdate.CheckState == CheckState.Checked))
			{
				// Steps the window back by one SubSpan from the last drawn left end.
				UpdateGraph(OpeMode.REWIND);
			}
		}

		private void buttonForward_Click(object sender, EventArgs e)
		{
			if (!(checkAutoUpdate.CheckState == CheckState.Checked))
			{
				UpdateGraph(OpeMode.FORWARD);
			}
		}

		private void comboViewTimeSpan_SelectionChanged(object sender, EventArgs e)
		{
			// The guard lets the handler run before DataFile is assigned. The new index takes
			// effect at the next UpdateGraph.
			if (DataFile != null)
			{
				DataFile.ViewTimeIndex = comboViewTimeSpan.SelectedIndex;
			}
		}

		private void optionSetBasePoint_ValueChanged(object sender, EventArgs e)
		{
			if (DataFile != null)
			{
				// Read by GetLeftEndDateTime: 0 makes the picked time the left end, 1 the centre,
				// 2 the right end.
				DataFile.BasePointIndex = optionSetBasePoint.CheckedIndex;
			}
		}

		private void checkAutoUpdate_CheckStateChanged(object sender, EventArgs e)
		{
			bool isAutoUpdate = false;

			if (checkAutoUpdate.CheckState == CheckState.Checked)
			{
				isAutoUpdate = true;
				// Auto-update drives the window itself, so all manual navigation is disabled.
				dateViewDateTime.Enabled = false;
				comboViewTimeSpan.Enabled = false;
				optionSetBasePoint.Enabled = false;
				buttonUpdate.Enabled = false;
				buttonForward.Enabled = false;
				buttonRewind.Enabled = false;
			}
			else
			{
				dateViewDateTime.Enabled = true;
				comboViewTimeSpan.Enabled = true;
				optionSetBasePoint.Enabled = true;
				buttonUpdate.Enabled = true;
				buttonForward.Enabled = true;
				buttonRewind.Enabled = true;
			}

			if (DataFile != null)
			{
				DataFile.AutoUpdate = isAutoUpdate;

				// The combo is kept within 1 to 7, the indices for which the snapping below floors
				// to the hour (1 to 6) or to midnight (7).
				if (isAutoUpdate)
				{
					//コンボ表示期間は10分未満表示できない
					if (comboViewTimeSpan.SelectedIndex < 1)
					{
						comboViewTimeSpan.SelectedIndex = 1;
					}
					if (comboViewTimeSpan.SelectedIndex > 7)
					{
						comboViewTimeSpan.SelectedIndex = 7;
					}

					// 基準日選択を左端日時
					optionSetBasePoint.CheckedIndex = 0;

					// The base point was forced to 0 above, so the editor value is the left end.
					// Example: at 09:47 with index 2, dtAfter is 09:00.
					System.DateTime dtSrc = System.DateTime.Now;
					System.DateTime dtAfter = dtSrc;
					switch (comboViewTimeSpan.SelectedIndex)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
							dtAfter = new DateTime(dtSrc.Year, dtSrc.Month, dtSrc.Day, dtSrc.Hour, 0, 0);
							break;
						case 7:
							dtAfter = new DateTime(dtSrc.Year, dtSrc.Month, dtSrc.Day, 0, 0, 0);
							break;
					}

					XmlGraphFile.ViewTime viewTime = XmlGraphFile.ViewTimeList[DataFile.ViewTimeIndex];
					// The editor moves to the snapped time only if that time lies outside the
					// current window. Example: a window of 08:00 to 10:00 keeps its editor value
					// at 09:00.
					if (dtAfter < DataFile.LeftEndDateTime || (DataFile.LeftEndDateTime + viewTime.ViewSpan) <= dtAfter)
					{
						dateViewDateTime.DateTime = dtAfter;
					}

					DataFile.ViewDateTime = dateViewDateTime.DateTime;
					// Reseeds the previous window, so the NORMAL draw below and later AUTOUPDATE
					// ticks start from the editor value.
					DataFile.LeftEndDateTime = DataFile.ViewDateTime;

					// Auto-update turns on jumping at the right end. Leaving auto-update turns it
					// off.
					checkClearAtRightEnd.Checked = true;

					//カーソル移動イベンドでカーソル位置から計算した値を表示するコントロールなのでクリアしておく
					lableCursorDateTime.Text = string.Empty;

					// （１）初期表示
					UpdateGraph(OpeMode.NORMAL);
				}
				else
				{
					checkClearAtRightEnd.Checked = false;
				}

				// The new mode, and any clamped combo or base-point change, is persisted.
				SaveDataFile();
			}
		}

		private void checkClearAtRightEnd_CheckStateChanged(object sender, EventArgs e)
		{
			bool isClearAtRight = false;

			if (checkClearAtRightEnd.CheckState == CheckState.Checked)
			{
				isClearAtRight = true;
			}

			if (DataFile != null)
			{
				// Read by GetLeftEndDateTime in AUTOUPDATE to choose between jumping to the latest
				// record and scrolling by SubSpan.
				DataFile.ClearAtRightEnd = isClearAtRight;
				SaveDataFile();
			}
		}

		private string GetUniqueKeyByRow(Infragistics.Win.UltraWinGrid.UltraGridRow row)
		{
			string uniqueKey = string.Empty;

			if ((object)row != null)
			{
				// The first cell holds the row's unique key. A null row yields an empty string.
				uniqueKey = row.Cells[0].Value.ToString();
			}

			return uniqueKey;
		}


		private void gridDataLayer_AfterRowActivate(object sender, EventArgs e)
		{
			try
			{
				var row = gridDataLayer.ActiveRow;
				string uniqueKey = GetUniqueKeyByRow(row);

				// 重複排除辞書からHighLighガード辞書に詰め替える
				EntryHilightLayerToUnique(uniqueKey);
				// The highlight map is refilled first and UpdateLayer restyles the series.
				// ActiveLayer runs last because UpdateLayer clears the axis titles and labels it
				// sets.
				UpdateLayer();

				// 1つ目を表示
				ActiveLayer(uniqueKey);
			}
			catch (Exception)
			{
			}

		}


		/// <summary>
		/// Eazy Monitor を初期化
		/// </summary>
		private void InitilizeEasyMonitors()
		{

			// Any exception ends the loop, leaving later monitors unchanged.
			try
			{
				// 表示順でソート
				List<EyeFarmUnitDefinition.UnitDataDefinition> targetUnitDataDefinitionList = GetTargetUnitDataDefinitionList(DataFile.UnitDataDefinitionDictionary.Values.ToList());
				// Sorts ascending by Index, so monitors follow display order.
				targetUnitDataDefinitionList.Sort((a, b) => { return a.Index - b.Index; });

				List<string> EasyMonitorKeyList = EasyMonitorDictionary.Keys.ToList();

				// The loop count comes from EasyMonitorToUnique, while keys are taken by position
				// from EasyMonitorDictionary. The i-th monitor gets the i-th definition.
				for (int i = 0; i < DataFile.EasyMonitorToUnique.Count; i++)
				{
					DockablePaneBase pane = null;
					string key = EasyMonitorKeyList[i];

					if (targetUnitDataDefinitionList.Count > i)
					{
						// Example: with 3 definitions and 5 monitors, monitors 0 to 2 are bound
						// and 3 to 4 get empty keys.
						DataFile.EasyMonitorToUnique[key] = targetUnitDataDefinitionList[i].Key;
					}
					else
					{
						DataFile.EasyMonitorToUnique[key] = string.Empty;
					}

					pane = this.dockManagerGraphFile.PaneFromKey(key);

					// An empty key means no definition: the monitor is blanked and its pane
					// closed. Otherwise it shows the definition's title and colour.
					if (DataFile.EasyMonitorToUnique[key] != string.Empty)
					{
						EasyMonitorDictionary[key].Title = targetUnitDataDefinitionList[i].Title;
						EasyMonitorDictionary[key].Text = string.Empty;
						EasyMonitorDictionary[key].BackColor = targetUnitDataDefinitionList[i].DrawColor;
						EasyMonitorDictionary[key].Refresh();

						pane.Text = pane.TextTab = targetUnitDataDefinitionList[i].Title;
						pane.Show();
					}
					else
					{
						EasyMonitorDictionary[key].Title = string.Empty;
						EasyMonitorDictionary[key].Text = string.Empty;
						EasyMonitorDictionary[key].BackColor = Color.Empty;
						EasyMonitorDictionary[key].Refresh();

						pane.Text = pane.TextTab = string.Empty;
						pane.Close();
					}
				}
			}
			catch
			{
			}
		}
	}
}
