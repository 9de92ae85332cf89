/*
 * Holds one record of seven values, set all at once by the internal constructor or one by one
 * through the properties.
 */
using System;

namespace EyeFarm
{
    class Average
    {
        public DateTime MonitorTime { get; set; }
        public float Value5 { get; set; }
        public float Value54 { get; set; }
        public float Value55 { get; set; }
        public TimeSpan CTimeSpan { get; set; }
        public int DayOrNight { get; set; }
        public int DayOrNightRT { get; set; }

        /// <summary>
        /// Leaves every property at its default: DateTime.MinValue, 0 and TimeSpan.Zero.
        /// </summary>
        internal Average()
        {
        }

        /// <summary>
        /// Copies the seven arguments into the properties with the same names, without checking any
        /// of them.
        /// </summary>
        internal Average(DateTime MonitorTime, float Value5, float Value54, float Value55, TimeSpan CTimeSpan, int DayOrNight, int DayOrNightRT)
        {
            this.MonitorTime = MonitorTime;
            this.Value5 = Value5;
            this.Value54 = Value54;
            this.Value55 = Value55;
            this.CTimeSpan = CTimeSpan;
            this.DayOrNight = DayOrNight;
            this.DayOrNightRT = DayOrNightRT;
        }
    }
}
