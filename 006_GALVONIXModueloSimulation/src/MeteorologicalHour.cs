/*
 * Holds one hour's precipitation, keyed by its hour number; MeteorologicalDay builds hours 1 to 24
 * and can set each to a 24th of the daily total.
 */
using System;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Represents a meteorological hour and its data.
    /// </summary>
    public class MeteorologicalHour
    {
        public MeteorologicalHour(int hour)
        {
            this.hour = hour;
            // Stays zero until a value is assigned; for example, SetAverageHourPrecipitation
            // spreads a daily 12.0 as 0.5 per hour.
            this.precipitation = 0.0;
        }

        /// <summary>
        /// Gets the hour.
        /// </summary>
        public int Hour
        {
            get { return hour; }
        }
        private readonly int hour;

        /// <summary>
        /// Gets or sets the precipitation.
        /// </summary>
        public double Precipitation
        {
            get { return precipitation; }
            set { precipitation = value; }
        }
        private double precipitation;

        /// <summary>
        /// Only the hour number counts, so two hours with the same number are equal even if their
        /// precipitation differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            MeteorologicalHour meteorologicalHour = obj as MeteorologicalHour;

            if (meteorologicalHour == null)
                return false;

            return (object.Equals(this.hour, meteorologicalHour.Hour));
        }

        public override int GetHashCode()
        {
            return this.hour.GetHashCode();
        }

        public override string ToString()
        {
            return this.hour.ToString();
        }
    }
}
