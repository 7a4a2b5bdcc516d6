using System;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Represents a meteorological day and its data.
    /// </summary>
    public class MeteorologicalDay
    {
        /// <summary>
        /// Create a meteorological day.
        /// </summary>
        /// <param name="day">The day.</param>
        public MeteorologicalDay(DateTime day)
        {
            this.day = day;

            this.potentialEvaporation = 0.0;
            this.potentialEvapotranspiration = 0.0;

            this.hours = new MeteorologicalHourCollection();

            // Hours are numbered 1 to 24, not 0 to 23, so Hours[hour] looks up by this key rather
            // than by position; Hours[0] throws because no hour has key 0.
            for (int hour = 1; hour <= 24; hour++)
                this.hours.Add(new MeteorologicalHour(hour));
        }

        /// <summary>
        /// Gets the day.
        /// </summary>
        public DateTime Day
        {
            get { return day; }
        }
        private readonly DateTime day;

        /// <summary>
        /// Gets or sets the relative humidity.
        /// </summary>
        public int? RelativeHumidity
        {
            get { return relativeHumidity; }
            set { relativeHumidity = value; }
        }
        private int? relativeHumidity;

        /// <summary>
        /// Gets or sets the precipitation.
        /// </summary>
        public double? Precipitation
        {
            get { return precipitation; }
            set { precipitation = value; }
        }
        private double? precipitation;

        /// <summary>
        /// Gets or sets the maximum temperature.
        /// </summary>
        public double? MaximumTemperature
        {
            get { return maximumTemperature; }
            set { maximumTemperature = value; }
        }
        private double? maximumTemperature;

        /// <summary>
        /// Gets or sets the minimum temperature.
        /// </summary>
        public double? MinimumTemperature
        {
            get { return minimumTemperature; }
            set { minimumTemperature = value; }
        }
        private double? minimumTemperature;

        /// <summary>
        /// Gets or sets the average temperature.
        /// </summary>
        public double? AverageTemperature
        {
            get { return averageTemperature; }
            set { averageTemperature = value; }
        }
        private double? averageTemperature;

        /// <summary>
        /// Gets or sets the average wind speed.
        /// </summary>
        public double? AverageWindSpeed
        {
            get { return averageWindSpeed; }
            set { averageWindSpeed = value; }
        }
        private double? averageWindSpeed;

        /// <summary>
        /// Gets or sets the insolation.
        /// </summary>
        public double? Insolation
        {
            get { return insolation; }
            set { insolation = value; }
        }
        private double? insolation;

        /// <summary>
        /// Gets or sets the potential evaporation.
        /// </summary>
        public double PotentialEvaporation
        {
            get { return potentialEvaporation; }
            set { potentialEvaporation = value; }
        }
        private double potentialEvaporation;

        /// <summary>
        /// Gets or sets the potential evapotranspiration.
        /// </summary>
        public double PotentialEvapotranspiration
        {
            get { return potentialEvapotranspiration; }
            set { potentialEvapotranspiration = value; }
        }
        private double potentialEvapotranspiration;

        /// <summary>
        /// Gets the hours.
        /// </summary>
        public MeteorologicalHourCollection Hours
        {
            get { return hours; }
        }
        private MeteorologicalHourCollection hours;

        /// <summary>
        /// Two days are equal when their dates are equal, whatever their weather values; the full
        /// DateTime is compared, so a time of day other than midnight makes the days differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            MeteorologicalDay meteorologicalDay = obj as MeteorologicalDay;

            if (meteorologicalDay == null)
                return false;

            return (object.Equals(this.day, meteorologicalDay.Day));
        }

        public override int GetHashCode()
        {
            return this.day.GetHashCode();
        }

        public override string ToString()
        {
            return this.day.ToShortDateString();
        }

        public double GetCellPrecipitation(int cellSizeX, int cellSizeY)
        {
            // Precipitation is divided by 1000 and multiplied by the cell area, so millimetres
            // over metres give cubic metres; for example 12 mm on a 25 by 40 cell gives 0.012 *
            // 1000 = 12. A missing value counts as zero.
            return (this.Precipitation ?? 0.0) / 1000.0 * cellSizeX * cellSizeY;
        }

        public double GetSurfacePrecipitation(double surface)
        {
            // Same conversion as for a cell, with the area given directly; 5 mm over 200 gives
            // 1.0.
            return (this.Precipitation ?? 0.0) / 1000.0 * surface;
        }

        /// <summary>
        /// Overwrites all 24 hourly values with an even share of the daily total, discarding any
        /// hourly values set before; 12 mm gives 0.5 per hour, and a missing total gives zero in
        /// every hour.
        /// </summary>
        public void SetAverageHourPrecipitation()
        {
            double averageHourPrecipitation = (this.Precipitation ?? 0.0) / 24.0;

            // Hours[hour] is a key lookup, so this relies on the constructor having added keys 1
            // to 24.
            for (int hour = 1; hour <= 24; hour++)
                this.Hours[hour].Precipitation = averageHourPrecipitation;
        }
    }
}
