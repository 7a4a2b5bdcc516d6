using System;

namespace GALVONIX.Moduelo.Simulation
{
    /// <summary>
    /// Clase que representa el caudal de tratamiento del
    /// lixiviado correspondiente a un mes.
    /// </summary>
    public class LeachateMonthTreatment
    {
        /// <summary>
        /// Año y mes
        /// </summary>
        private readonly YearMonth month;

        /// <summary>
        /// Caudal de lixiviados tratados
        /// </summary>
        private readonly double treatedLeachateFlow;

        /// <summary>
        /// Año y mes
        /// </summary>
        public YearMonth Month
        {
            get
            {
                return this.month;
            }
        }

        /// <summary>
        /// Caudal de lixiviados tratados
        /// </summary>
        public double TreatedLeachateFlow
        {
            get
            {
                return this.treatedLeachateFlow;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="month">Año y mes</param>
        /// <param name="treatedLeachateFlow">Caudal de lixiviados tratados</param>
        public LeachateMonthTreatment(YearMonth month, double treatedLeachateFlow)
        {
            this.month = month;
            this.treatedLeachateFlow = treatedLeachateFlow;
        }

        /// <summary>
        /// Método que devuelve un valor que indica si el 
        /// objeto es igual a otro
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Two items are equal when their months match, even if the treated flows differ, which
            // keeps equality consistent with the collection key.
            LeachateMonthTreatment item = obj as LeachateMonthTreatment;
            if (item == null) return false;
            // Object.Equals handles a null Month on either side without throwing and otherwise
            // defers to YearMonth.Equals.
            return Object.Equals(this.Month, item.Month);
        }

        /// <summary>
        /// Método que devuelve majvor que indica un código para el propio hash 
        /// del objeto
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hash follows only the month so it agrees with Equals, but this line throws
            // NullReferenceException when the object was built with a null month.
            return this.month.GetHashCode();
        }

        /// <summary>
        /// Método que devuelve la representación en cadena de caracteres
        /// del objeto.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The flow is formatted with the current culture, so the decimal separator varies by
            // machine.
            return this.month.ToString() + " - Treated " + this.treatedLeachateFlow.ToString();
        }
    }
}
