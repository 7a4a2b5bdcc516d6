using System;
using System.Collections;

namespace GALVONIX.Core.Explorer
{
    /// <summary>
    /// Define un objeto de dominio de valores que puede asociarse a una ItemColumn
    /// (GALVONIX.Core.Explorer.ItemColumn).
    /// Permite mostrar al usuario un ComboBox con opciones predefinidas, en lugar de TextBox
    /// director.
    /// </summary>
    public class ItemColumnDomain
    {
        /// <summary>
        /// Valor a almacenar en la base de datos.
        /// </summary>
        private string dataValue;
        /// <summary>
        /// Valor a mostrar en pantalla en el ComboBox.
        /// </summary>
        private string displayValue;
        /// <summary>
        /// Valor a almacenar en la base de datos.
        /// </summary>
        public string DataValue
        {
            // The value is stored as given, with no validation. A null DataValue cannot be added
            // to ItemColumnDomainCollection, because the lookup done by Add throws
            // ArgumentNullException.
            get { return dataValue; }
            // The collection checks uniqueness only when Add is called. Changing DataValue
            // afterwards can leave two entries with values that are equal ignoring case, and
            // lookups then return the first.
            set { dataValue = value; }
        }
        /// <summary>
        /// Valor a mostrar en en el ComboBox.
        /// </summary>
        public string DisplayValue
        {
            get { return displayValue; }
            set { displayValue = value; }
        }
        /// <summary>
        /// Crea una nueva instancia del objeto.
        /// </summary>
        public ItemColumnDomain()
        {
        }
        /// <summary>
        /// Both values are stored unchecked. DisplayValue may be null; DataValue must not be null
        /// if the domain is to be added to a collection.
        /// </summary>
        public ItemColumnDomain(string dataValue, string displayValue)
        {
            this.dataValue = dataValue;
            this.displayValue = displayValue;
        }
    }

    /// <summary>
    /// Colección de objetos del tipo GALVONIX.Core.Explorer.ItemColumnDomain y que pueden accederse por un índice.
    /// </summary>
    /// <remarks>
    ///     El tipo GALVONIX.Core.Explorer.ItemColumnDomainCollection hereda de la clase base de colección
    ///     System.Collections.CollectionBase.
    ///     La colección almacena objetos del tipo GALVONIX.Core.Explorer.ItemColumnDomain.
    /// </remarks> 
    public class ItemColumnDomainCollection : CollectionBase
    {
        /// <summary>
        /// Devuelve el índice del objeto ItemColumnDomain cuya propiedad DataValue corresponde al valor recibido.
        /// Si el valor no se encuentra en la lista, se devuelve -1.
        /// </summary>
        /// <param name="dataValue">Valor de dominio cuyo índice se consulta.</param>
        /// <returns>El índice del dominio encontrado.</returns>
        public int IndexOf(string dataValue)
        {
            // A null value throws instead of returning -1, so Contains, Remove and the string
            // indexer reject null as well.
            if (dataValue == null)
                throw new System.ArgumentNullException("dataValue",
                    "El valor del dominio no puede ser nulo.");

            for (int i = 0; i < List.Count; i++)
            {
                // Comparison ignores case, using current-culture upper-casing, so "s" and "S" are
                // the same domain value. The stored DataValue keeps its original casing.
                if (this[i].DataValue.ToUpper() == dataValue.ToUpper())
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Devuelve el índice del ItemColumnDomain dentro de la colección.
        /// Si el objeto no se encuentra en la lista, se devuelve -1.
        /// </summary>
        /// <param name="columnDomain">El objeto ItemColumnDomain cuyo índice se consulta.</param>
        /// <returns>El índice dentro de la colección.</returns>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumnDomain es nulo.</exception>
        public int IndexOf(ItemColumnDomain columnDomain)
        {
            if (columnDomain == null)
                throw new System.ArgumentNullException("columnDomain",
                    "La referencia al dominio no puede ser nula.");

            // Matching uses Equals on the stored domains. Use IndexOf(string) to find an entry by
            // its DataValue.
            return List.IndexOf(columnDomain);
        }
        /// <summary>
        /// Determina si un dominio cuyo valor corresponde al valor recibido pertenece a la colección.
        /// </summary>
        /// <param name="dataValue">El dominio a consultar.</param>
        /// <returns>Verdadero si se encuentra en la colección.</returns>
        public bool Contains(string dataValue)
        {
            return this.IndexOf(dataValue) >= 0;
        }
        /// <summary>
        /// Determina si un ItemColumnDomain pertenece a la colección.
        /// </summary>
        /// <param name="columnDomain">El objeto ItemColumnDomain a consultar.</param>
        /// <returns>Verdadero si se encuentra en la colección.</returns>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumnDomain es nulo.</exception>
        public bool Contains(ItemColumnDomain columnDomain)
        {
            if (columnDomain == null)
                throw new System.ArgumentNullException("columnDomain",
                    "La referencia al dominio no puede ser nula.");

            return List.Contains(columnDomain);
        }

        /// <summary>
        /// ColumnDomain accessor por índice del arreglo.
        /// </summary>
        /// <param name="index">Índice a la lista de columnas de dominios.</param>
        /// <returns>El dominio encontrado al buscar por el índice.</returns>
        public ItemColumnDomain this[int index]
        {
            get
            {
                return (ItemColumnDomain)List[index];
            }
        }
        /// <summary>
        /// ColumnDomain accessor por nombre de la colección.
        /// </summary>
        /// <param name="dataValue">Valor del dominio a buscar.</param>
        /// <returns>El dominio encontrado al buscar por el nombre.</returns>
        public ItemColumnDomain this[string dataValue]
        {
            get
            {
                // An unknown value throws ArgumentOutOfRangeException rather than returning null.
                if (!this.Contains(dataValue))
                    throw new ArgumentOutOfRangeException("dataValue", dataValue,
                        "El valor de dominio no existe en la colección.");

                return (ItemColumnDomain)List[IndexOf(dataValue)];
            }
        }

        /// <summary>
        /// Agrega un dominio de valor a la colección, si el mismo aún no se encuentra en la colección.
        /// </summary>
        /// <param name="columnDomain">El dominio de valor a agregar.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumnDomain es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemColumnDomain ya pertenece a la colección.</exception>
        public void Add(ItemColumnDomain columnDomain)
        {
            if (columnDomain == null)
                throw new System.ArgumentNullException("columnDomain");
            // Uniqueness is by DataValue, ignoring case. Two entries with different DisplayValue
            // but equal DataValue cannot coexist.
            if (this.Contains(columnDomain.DataValue))
                throw new ArgumentException("El valor de dominio " + columnDomain.DataValue + " ya existe en la colección.", "dataValue");

            List.Add(columnDomain);
        }
        /// <summary>
        /// Agrega un dominio de valor a la colección, si el mismo aún no se encuentra en la colección.
        /// </summary>
        /// <param name="dataValue">El valor del dominio a agregar.</param>
        /// <param name="displayValue">Título del valor del dominio a mostrar en pantalla.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumnDomain es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemColumnDomain ya pertenece a la colección.</exception>
        public void Add(string dataValue, string displayValue)
        {
            // A duplicate DataValue throws here, and the newly built domain object is discarded.
            Add(new ItemColumnDomain(dataValue, displayValue));
        }

        /// <summary>
        /// Remueve de la colección el dominio de valor cuyo valor coincida con el recibido, si el mismo pertenece a la colección.
        /// </summary>
        /// <param name="dataValue">El dominio a remover.</param>
        public void Remove(string dataValue)
        {
            // Removing an absent value does nothing.
            if (this.Contains(dataValue))
                List.Remove(this[dataValue]);
        }
        /// <summary>
        /// Remueve de la colección el ItemColumnDomain recibido, si el mismo pertenece a la colección.
        /// </summary>
        /// <param name="columnDomain">El dominio a remover.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumnDomain es nulo.</exception>
        public void Remove(ItemColumnDomain columnDomain)
        {
            if (columnDomain == null)
                throw new System.ArgumentNullException("columnDomain");

            // Removes the stored entry with the same DataValue, which may be a different instance
            // from the one passed.
            this.Remove(columnDomain.DataValue);
        }
    }
}
