using System;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Contiene los parámetros correspodientes a un periodo de almacenamiento.
    /// </summary>
    public class LeachateStoragePeriod
    {
        /// <summary>
        /// Identificador del periodo dentro de la simulación
        /// </summary>
        private readonly int periodID;

        /// <summary>
        /// Fecha de inicio del periodo de almacenamiento.
        /// </summary>
        private DateTime initialDate;

        /// <summary>
        /// Fecha de fin del periodo de almacenamiento.
        /// </summary>
        private DateTime finalDate;

        /// <summary>
        /// Composición diaria de lixiviado
        /// </summary>
        private LeachateContent dailyLeachateContent;

        /// <summary>
        /// Identificador del periodo dentro de la simulación
        /// </summary>
        public int PeriodID
        {
            get { return this.periodID; }
        }

        /// <summary>
        /// Fecha de inicio del periodo de almacenamiento.
        /// </summary>
        public DateTime InitialDate
        {
            // The two dates are set independently and no ordering is enforced, so FinalDate can be
            // earlier than InitialDate.
            get { return this.initialDate; }
            set { this.initialDate = value; }
        }

        /// <summary>
        /// Fecha de fin del periodo de almacenamiento.
        /// </summary>
        public DateTime FinalDate
        {
            get { return this.finalDate; }
            set { this.finalDate = value; }
        }

        /// <summary>
        /// Composición diaria de lixiviado
        /// </summary>
        public LeachateContent DailyLeachateContent
        {
            get { return this.dailyLeachateContent; }
            set { this.dailyLeachateContent = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="periodID">identificador del periodo</param>
        public LeachateStoragePeriod(int periodID)
        {
            // The ID is fixed at construction because it is the collection key and the sole basis
            // of Equals and GetHashCode.
            this.periodID = periodID;
            // Starts with an empty composition so DailyLeachateContent is not null before a caller
            // assigns one; the setter still accepts null.
            this.dailyLeachateContent = new LeachateContent();
        }

        /// <summary>
        /// Método que devuelve un valor que indica si el 
        /// objeto es igual a otro
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            LeachateStoragePeriod item = obj as LeachateStoragePeriod;
            if (item == null) return false;
            // Equality ignores dates and composition; two periods with the same ID are equal even
            // if their contents differ.
            return (this.PeriodID == item.PeriodID);
        }

        /// <summary>
        /// Método que devuelve majvor que indica un código para el propio hash 
        /// del objeto
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Returning the ID keeps the hash consistent with Equals, and it cannot change because
            // periodID is readonly.
            return this.PeriodID;
        }

        /// <summary>
        /// Método que devuelve la representación en cadena de caracteres
        /// del objeto.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // ToShortDateString uses the current culture, so the date format varies by machine;
            // unset dates show DateTime.MinValue.
            return String.Format("{0} [{1} - {2}]", this.periodID.ToString(), this.InitialDate.ToShortDateString(),
                this.FinalDate.ToShortDateString());
        }
    }
}
