using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Xunit;

namespace EyeFarm.Tests
{
    /// <summary>
    /// The graph tab's logic that needs no chart. The chart's licence check stays in force, so the
    /// form itself cannot be built (last test).
    /// </summary>
    public class FormTabGraphFileTests
    {
        private static readonly List<string> LayerKeys = new List<string> { "Layer1", "Layer2", "Layer3" };

        private static EyeFarmUnitDefinition.UnitDataDefinition Def(string key, int index, bool layer, bool notHide = true)
        {
            return new EyeFarmUnitDefinition.UnitDataDefinition(key, index, false, true, notHide, true, layer, true, key, Color.Red,
                DisplayFormat.FormatTypes.Float1, float.NaN, float.NaN, 0, 40, false, 0, false, 0);
        }

        [Fact]
        public void TargetsAreTheShownLayerItemsAndAreFoundByKey()
        {
            var all = new List<EyeFarmUnitDefinition.UnitDataDefinition> { Def("MonitorTime", 0, false), Def("Value5", 6, true), Def("Value7", 8, true, notHide: false), Def("Value2", 3, true) };

            var targets = FormTabGraphFile.GetTargetUnitDataDefinitionList(all);

            Assert.Equal(new[] { "Value5", "Value2" }, targets.Select(d => d.Key));
            Assert.Same(all[1], FormTabGraphFile.GetUnitDataDefinitionByUniqueKey(targets, "Value5"));
            Assert.Null(FormTabGraphFile.GetUnitDataDefinitionByUniqueKey(targets, "Value7"));
        }

        [Fact]
        public void LayersTakeOneItemEachInIndexOrderAndTheRestStayEmpty()
        {
            var targets = new List<EyeFarmUnitDefinition.UnitDataDefinition> { Def("Value5", 6, true), Def("Value2", 3, true) };

            var map = FormTabGraphFile.CreateDistinctLayerToUnique(LayerKeys, targets);

            Assert.Equal(new[] { "Layer1", "Layer2", "Layer3" }, map.Keys);
            Assert.Equal(new[] { "Value2", "Value5", "" }, map.Values);
            Assert.Equal("Layer2", FormTabGraphFile.GetLayerKeyByUniqueKey(map, "Value5"));
            Assert.Equal(string.Empty, FormTabGraphFile.GetLayerKeyByUniqueKey(map, "Value9"));
            Assert.Equal(string.Empty, FormTabGraphFile.GetLayerKeyByUniqueKey(map, string.Empty));
        }

        [Fact]
        public void AHighlightedItemWithoutALayerTakesTheLastOne()
        {
            var targets = Enumerable.Range(1, 4).Select(i => Def("Value" + i, i + 1, true)).ToList();
            var distinct = FormTabGraphFile.CreateDistinctLayerToUnique(LayerKeys, targets);
            Assert.Equal(new[] { "Value1", "Value2", "Value3" }, distinct.Values);

            // Value4 is a fourth layer item, so it has no layer of its own until it is highlighted.
            var highlighted = FormTabGraphFile.CreateHilightLayerToUnique(distinct, "Value4", targets);
            Assert.Equal(new[] { "Value1", "Value2", "Value4" }, highlighted.Values);
            Assert.Equal(new[] { "Value1", "Value2", "Value3" }, distinct.Values);

            // An item that has a layer, or is no layer item, leaves the map as it is.
            Assert.Equal(distinct, FormTabGraphFile.CreateHilightLayerToUnique(distinct, "Value2", targets));
            Assert.Equal(distinct, FormTabGraphFile.CreateHilightLayerToUnique(distinct, "Value9", targets));
            Assert.Equal(distinct, FormTabGraphFile.CreateHilightLayerToUnique(distinct, string.Empty, targets));
        }

        [Fact]
        public void RecordTimesCoverTheWindowMinuteByMinute()
        {
            var times = new GraphRecordTimes();
            DateTime leftEnd = new DateTime(2024, 5, 1, 14, 0, 0);

            times.CreateRecordTimes(leftEnd, TimeSpan.FromHours(1));
            Assert.Equal(61, times.Count);
            Assert.Equal(leftEnd, times.First().MonitorTime);
            Assert.Equal(leftEnd.AddHours(1), times.Last().MonitorTime);

            // The same list is refilled for the next window.
            times.CreateRecordTimes(leftEnd, TimeSpan.FromMinutes(5));
            Assert.Equal(6, times.Count);
        }

        /// <summary>
        /// The left end UpdateGraph computes for a one-hour window (SubSpan 10 minutes) with the
        /// picker at 14:00 and the stored left end at 12:00.
        /// </summary>
        private static DateTime LeftEnd(FormTabGraphFile.OpeMode mode, int basePoint = 0, DateTime? received = null, bool clear = false, int viewTimeIndex = 1)
        {
            var dataFile = new XmlGraphFile { ViewTimeIndex = viewTimeIndex, BasePointIndex = basePoint, ClearAtRightEnd = clear, LeftEndDateTime = new DateTime(2024, 5, 1, 12, 0, 0) };
            var solution = new EyeFarmSolution();
            if (received != null)
            {
                solution.RecvToParam = new RecvDataToSqlParam(string.Empty, new RecvSerialData(received.Value, RecvSerialData.CommResults.Success, new List<byte>()), solution) { RecordTime = received.Value };
            }
            using (var picker = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor { DateTime = new DateTime(2024, 5, 1, 14, 0, 0) })
            using (var combo = new Infragistics.Win.UltraWinEditors.UltraComboEditor())
            {
                foreach (XmlGraphFile.ViewTime vt in XmlGraphFile.ViewTimeList) combo.Items.Add(vt.Title);
                combo.SelectedIndex = viewTimeIndex;
                DateTime leftEnd = FormTabGraphFile.GetLeftEndDateTime(mode, XmlGraphFile.ViewTimeList[viewTimeIndex], picker, combo, dataFile, solution);
                // Auto-update with a record sets the picker and the file's view time to the left
                // end's hour; the other modes leave the picker.
                DateTime hour = new DateTime(leftEnd.Year, leftEnd.Month, leftEnd.Day, leftEnd.Hour, 0, 0);
                Assert.Equal(mode == FormTabGraphFile.OpeMode.AUTOUPDATE && received != null ? hour : new DateTime(2024, 5, 1, 14, 0, 0), picker.DateTime);
                return leftEnd;
            }
        }

        [Fact]
        public void TheWindowStartsAtTheBasePointAndStepsBySubSpan()
        {
            Assert.Equal(new DateTime(2024, 5, 1, 14, 0, 0), LeftEnd(FormTabGraphFile.OpeMode.NORMAL, basePoint: 0));
            Assert.Equal(new DateTime(2024, 5, 1, 13, 30, 0), LeftEnd(FormTabGraphFile.OpeMode.NORMAL, basePoint: 1));
            Assert.Equal(new DateTime(2024, 5, 1, 13, 0, 0), LeftEnd(FormTabGraphFile.OpeMode.NORMAL, basePoint: 2));
            // The 5-minute window's half span is cut to whole minutes: 2, not 2.5.
            Assert.Equal(new DateTime(2024, 5, 1, 13, 58, 0), LeftEnd(FormTabGraphFile.OpeMode.NORMAL, basePoint: 1, viewTimeIndex: 0));

            Assert.Equal(new DateTime(2024, 5, 1, 11, 50, 0), LeftEnd(FormTabGraphFile.OpeMode.REWIND));
            Assert.Equal(new DateTime(2024, 5, 1, 12, 10, 0), LeftEnd(FormTabGraphFile.OpeMode.FORWARD));
        }

        [Fact]
        public void AutoUpdateMovesOnlyOnceTheNewestRecordReachesTheRightEnd()
        {
            DateTime stored = new DateTime(2024, 5, 1, 12, 0, 0);
            Assert.Equal(new DateTime(2024, 5, 1, 14, 0, 0), LeftEnd(FormTabGraphFile.OpeMode.AUTOUPDATE));
            Assert.Equal(stored, LeftEnd(FormTabGraphFile.OpeMode.AUTOUPDATE, received: stored.AddMinutes(59)));
            Assert.Equal(stored.AddMinutes(10), LeftEnd(FormTabGraphFile.OpeMode.AUTOUPDATE, received: stored.AddMinutes(60)));
            // Clearing at the right end jumps to the newest record, cut to the hour (or to midnight for one day).
            Assert.Equal(new DateTime(2024, 5, 1, 14, 0, 0), LeftEnd(FormTabGraphFile.OpeMode.AUTOUPDATE, received: new DateTime(2024, 5, 1, 14, 37, 0), clear: true));
            Assert.Equal(new DateTime(2024, 5, 2, 0, 0, 0), LeftEnd(FormTabGraphFile.OpeMode.AUTOUPDATE, received: new DateTime(2024, 5, 2, 14, 37, 0), clear: true, viewTimeIndex: 7));
        }

        [Fact]
        public void TheTabStopsAtTheChartLicence()
        {
            Assert.Throws<LicenseException>(() => new FormTabGraphFile());
        }
    }
}
