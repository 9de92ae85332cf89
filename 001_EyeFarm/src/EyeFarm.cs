/*
 * Holds shared helpers: an extension that turns a solution type into its key string, a data holder
 * for a unit's title, identifier code, communication version and unique key, and display-format
 * utilities. The display utilities map each format type to a .NET format string and cut float
 * values down to the decimal places that format shows.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EyeFarm
{
    /// <summary>
    /// solution 유형 Enum의 확장 Method class
    /// </summary>
    public static class SolutionTypesExt
    {
        /// <summary>
        /// The key is the enum member's name, so renaming a member changes its key; a value with no
        /// named member yields its number as text.
        /// </summary>
        public static string GetKey(this EyeFarmSolution.SolutionTypes value)
        {
            return value.ToString();
        }
    }

    #region Class EyeFarmUnit
    
    public class EyeFarmUnit
    {
        #region 생성자

        public EyeFarmUnit(string title, string identifierCode, int commVersion, Guid uniqueKey)
        {
            Title = title;
            IdentifierCode = identifierCode;
            CommVersion = commVersion;
            UniqueKey = uniqueKey;
        }

        #endregion

        #region 속성

        public string Title { get; set; }
        public string IdentifierCode { get; set; }

        public int CommVersion { get; set; }
        public Guid UniqueKey { get; set; }

        #endregion
    } 
    
    #endregion

    #region displayFormat

    public static class DisplayFormat
    {
        #region Public Enum

        public enum FormatTypes
        {
            None = 0, //사용자 입력
            Date, //0000/00/00
            Time, //00:00:00
            DateTime, // 0000/00/00 00:00:00
            Integer, //정수
            Float1, //소수1자리
            Float2, //소수2자리
            Float3  //소수3자리
        }

        #endregion Public Enum

        #region 변수 및 속성

        /// <summary>
        /// 표기 목록
        /// </summary>
        private static readonly Dictionary<FormatTypes, string> formatList = new Dictionary<FormatTypes, string>()
        {
            {FormatTypes.None, string.Empty},
            {FormatTypes.Date, "yyyy/MM/dd"},
            {FormatTypes.Time, "HH:mm:ss"},
            {FormatTypes.DateTime, "yyyy/MM/dd HH:mm:ss"},
            {FormatTypes.Integer, "0"},
            {FormatTypes.Float1, "0.0"},
            {FormatTypes.Float2, "0.00"},
            {FormatTypes.Float3, "0.000"}
        };

        #endregion 변수 및 속성

        #region Method

        /// <summary>
        /// 소숫점 자리 버림 표시 처리
        /// </summary>
        public static float RoundValue(float value, FormatTypes ft)
        {
            // Every switch branch assigns this, so the NaN start value is never returned.
            float tempValue = float.NaN;

            switch(ft)
            {
                case FormatTypes.Integer:
                    // The cast to long cuts toward zero instead of rounding, so 2.7 becomes 2 and
                    // -2.7 becomes -2.
                    tempValue = (long)value;
                    break;
                case FormatTypes.Float1:
                    // Scales up, cuts off the fraction, then scales back: 3.14159 becomes 31.4159,
                    // then 31, then 3.1. Float precision can leave a small error in the result.
                    tempValue = (long)(value * 10);
                    tempValue /= 10;
                    break;
                case FormatTypes.Float2:
                    tempValue = (long)(value * 100);
                    tempValue /= 100;
                    break;
                case FormatTypes.Float3:
                    tempValue = (long)(value * 1000);
                    tempValue /= 1000;
                    break;
                default:
                    // None, Date, Time and DateTime have no decimal places to cut, so the value is
                    // returned as given.
                    tempValue = value;
                    break;
            }

            return tempValue;
        }

        /// <summary>
        /// 표시 형식 문자열 불러오기
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetFormatText(this FormatTypes type)
        {
            // Every FormatTypes member has an entry, but an integer cast to a value outside the
            // enum throws KeyNotFoundException.
            return formatList[type];
        }

        #endregion Method
    }
    
    #endregion 
}
