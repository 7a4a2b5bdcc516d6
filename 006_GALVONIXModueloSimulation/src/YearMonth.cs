namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Clase que representa un mes determinado
    /// de un año concreto.
    /// </summary>
    public class YearMonth
    {
        /// <summary>
        /// Identificador del año
        /// </summary>
        private readonly int yearID;

        /// <summary>
        /// Identificador del mes
        /// </summary>
        private readonly int monthID;

        /// <summary>
        /// Identificador del año
        /// </summary>
        public int YearID
        {
            get
            {
                return this.yearID;
            }
        }

        /// <summary>
        /// Identificador del mes
        /// </summary>
        public int MonthID
        {
            get
            {
                return this.monthID;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="yearID">Identificador del año</param>
        /// <param name="monthID">Identificador del mes</param>
        public YearMonth(int yearID, int monthID)
        {
            this.yearID = yearID;
            this.monthID = monthID;
        }

        /// <summary>
        /// Método que devuelve un valor que indica si el 
        /// objeto es igual a otro
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            YearMonth item = obj as YearMonth;
            if (item == null) return false;
            // Equality is by value on both fields, which lets a YearMonth act as a dictionary key
            // in LeachateMonthTreatmentCollection.
            return (this.yearID == item.YearID && this.monthID == item.MonthID);
        }

        /// <summary>
        /// Método que devuelve majvor que indica un código para el propio hash 
        /// del objeto
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Packs year and month into one number, e.g. year 3, month 7 gives 307. Distinct pairs
            // map to distinct hashes only while months stay within 0 to 99; equal objects always
            // hash the same, which is what Equals requires.
            return 100 * this.yearID + this.monthID;
        }

        /// <summary>
        /// Método que devuelve la representación en cadena de caracteres
        /// del objeto.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Gives, for example, "Year 3 - Month 7"; the numbers are printed as stored, with no
            // range check.
            return "Year " + this.yearID.ToString() + " - Month " + this.monthID.ToString();
        }
    }
}
