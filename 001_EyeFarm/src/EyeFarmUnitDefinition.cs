/*
 * Holds the saved settings for one data item: display flags, title, colour, number format, scale
 * and range limits, and low/high alert thresholds. A few runtime values (the shown text and the
 * alert counters and flags) sit beside the settings but are kept out of serialization. The colour
 * is stored as an HTML colour string through DrawColorText, which converts to and from the
 * DrawColor value. Constructors build an item from explicit values (colour as a Color or as a
 * string) or copy another item's settings.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EyeFarm
{
    public partial class EyeFarmUnitDefinition
    {


        /// <summary>
        /// Under DataContract only the properties marked DataMember are written, in the fixed Order
        /// 0 to 18, so a new saved field needs its own DataMember and the next free Order.
        /// </summary>
        [DataContract]
        public class UnitDataDefinition
        {
            [DataMember(Order = 0)]
            public string Key { get; set; }

            [DataMember(Order = 1)]
            public int Index { get; set; }

            [DataMember(Order = 2)]
            public bool Header { get; set; }

            [DataMember(Order = 3)]
            public bool Enable { get; set; }

            [DataMember(Order = 4)]
            public bool NotHide { get; set; } //2022/11/15 Generation管理の最新Index以外でGUI非表示のデータ種が設定で表示にされた過去履歴を保持する為 GUI編集では非表示のままとし 他は操作しない値

            [DataMember(Order = 5)]
            public bool Column { get; set; }

            [DataMember(Order = 6)]
            public bool Layer { get; set; }

            [DataMember(Order = 7)]
            public bool Visible { get; set; }

            [DataMember(Order = 8)]
            public string Title { get; set; }

            /// <summary>
            /// DrawColor has no DataMember, so the colour is saved only through DrawColorText;
            /// XmlIgnore also keeps an XML serializer from writing it directly.
            /// </summary>
            [XmlIgnore]
            public Color DrawColor { get; set; }

            [DataMember(Order = 9)]
            public string DrawColorText
            {
                // ToHtml writes a colour name or "#RRGGBB" and drops alpha, so Color.FromArgb(128,
                // 255, 0, 0) is saved as "#FF0000" and reloads fully opaque.
                get
                {
                    return ColorTranslator.ToHtml(DrawColor);
                }
                set
                {
                    // Setting the text replaces DrawColor with the parsed colour, so the two
                    // properties always describe the same colour.
                    DrawColor = ColorTranslator.FromHtml(value);
                }
            }

            /// <summary>
            /// ValueText is neither a DataMember nor written by XML, so it is never saved and is
            /// not copied by the copy constructor.
            /// </summary>
            [XmlIgnore]
            public string ValueText { get; set; }

            [DataMember(Order = 10)]
            public DisplayFormat.FormatTypes Format { get; set; }

            [DataMember(Order = 11)]
            public float MinimumValue { get; set; }

            [DataMember(Order = 12)]
            public float MaximumValue { get; set; }

            [DataMember(Order = 13)]
            public float MinimumRangeValue { get; set; }

            [DataMember(Order = 14)]
            public float MaximumRangeValue { get; set; }

            /// <summary>
            /// Built on every read from MinimumValue and MaximumValue, and has no setter, so it is
            /// never saved.
            /// </summary>
            [XmlIgnore]
            public string ValueRangeInfo
            {
                get
                {
                    // The fixed label appears only when both limits are NaN; with one NaN the
                    // range text reads, for example, "NaN ～ 100", and 0 and 100 give "0 ～ 100".
                    // ToString follows the current culture, so 0.5 can appear as "0,5".
                    if (float.IsNaN(MinimumValue) && float.IsNaN(MaximumValue))
                        return "<フリースケール>";
                    else
                        return MinimumValue.ToString() + " ～ " + MaximumValue.ToString();
                }
            }

            [DataMember(Order = 15)]
            public bool LowAlertEnable { get; set; }

            [DataMember(Order = 16)]
            public float LowAlertSetValue { get; set; }

            /// <summary>
            /// The detect counts and alert statuses are runtime state: none is a DataMember, so a
            /// loaded or copied item starts them at 0 and false.
            /// </summary>
            [XmlIgnore]
            public int LowDetectCount { get; set; }

            [XmlIgnore]
            public bool LowAlertStatus { get; set; }

            [DataMember(Order = 17)]
            public bool HighAlertEnable { get; set; }

            [DataMember(Order = 18)]
            public float HighAlertSetValue { get; set; }

            [XmlIgnore]
            public int HighDetectCount { get; set; }

            [XmlIgnore]
            public bool HighAlertStatus { get; set; }

            public UnitDataDefinition() { }


            /// <summary>
            /// The parameters pass the range pair (minimumRangeValue, maximumRangeValue) before the
            /// scale pair (minimumValue, maximumValue), so callers must keep that order even though
            /// the properties are set in a different one.
            /// </summary>
            public UnitDataDefinition(string key, int index, bool header, bool enable, bool notHide, bool column, bool layer, bool visible, string title, Color drawColor,
                        DisplayFormat.FormatTypes format, float minimumRangeValue, float maximumRangeValue, float minimumValue, float maximumValue,
                        bool lowAlertEnable, float lowAlertSetValue, bool highAlertEnable, float highAlertSetValue)
            {
                this.Key = key;
                this.Index = index;
                this.Header = header;
                this.Enable = enable;
                this.NotHide = notHide;
                this.Column = column;
                this.Layer = layer;
                this.Visible = visible;
                this.Title = title;
                this.DrawColor = drawColor;
                this.Format = format;
                this.MaximumValue = maximumValue;
                this.MinimumValue = minimumValue;
                this.MaximumRangeValue = maximumRangeValue;
                this.MinimumRangeValue = minimumRangeValue;
                this.LowAlertEnable = lowAlertEnable;
                this.LowAlertSetValue = lowAlertSetValue;
                this.HighAlertEnable = highAlertEnable;
                this.HighAlertSetValue = highAlertSetValue;
            }

            public UnitDataDefinition(string key, int index, bool header, bool enable, bool notHide, bool column, bool layer, bool visible, string title, string drawColor,
                        DisplayFormat.FormatTypes format, float minimumRangeValue, float maximumRangeValue, float minimumValue, float maximumValue,
                        bool lowAlertEnable, float lowAlertSetValue, bool highAlertEnable, float highAlertSetValue)
            {
                this.Key = key;
                this.Index = index;
                this.Header = header;
                this.Enable = enable;
                this.NotHide = notHide;
                this.Column = column;
                this.Layer = layer;
                this.Visible = visible;
                this.Title = title;
                // The string colour goes through the DrawColorText setter, so it is parsed with
                // ColorTranslator.FromHtml and stored in DrawColor.
                this.DrawColorText = drawColor;
                this.Format = format;
                this.MaximumValue = maximumValue;
                this.MinimumValue = minimumValue;
                this.MaximumRangeValue = maximumRangeValue;
                this.MinimumRangeValue = minimumRangeValue;
                this.LowAlertEnable = lowAlertEnable;
                this.LowAlertSetValue = lowAlertSetValue;
                this.HighAlertEnable = highAlertEnable;
                this.HighAlertSetValue = highAlertSetValue;
            }

            /// <summary>
            /// 貼り付けようのコンストラクタ
            /// </summary>
            public UnitDataDefinition(UnitDataDefinition unitDef)
            {
                // Only the settings are copied; ValueText, the detect counts and the alert
                // statuses keep their defaults. DrawColor is a value type, so the copy has its own
                // colour, and all other members are values or strings.
                this.Key = unitDef.Key;
                this.Index = unitDef.Index;
                this.Header = unitDef.Header;
                this.Enable = unitDef.Enable;
                this.NotHide = unitDef.NotHide;
                this.Column = unitDef.Column;
                this.Layer = unitDef.Layer;
                this.Visible = unitDef.Visible;
                this.Title = unitDef.Title;
                this.DrawColor = unitDef.DrawColor;
                this.Format = unitDef.Format;
                this.MaximumValue = unitDef.MaximumValue;
                this.MinimumValue = unitDef.MinimumValue;
                this.MaximumRangeValue = unitDef.MaximumRangeValue;
                this.MinimumRangeValue = unitDef.MinimumRangeValue;
                this.LowAlertEnable = unitDef.LowAlertEnable;
                this.LowAlertSetValue = unitDef.LowAlertSetValue;
                this.HighAlertEnable = unitDef.HighAlertEnable;
                this.HighAlertSetValue = unitDef.HighAlertSetValue;
            }
           
        }

    }
}
