using System;
using System.Collections;

namespace GALVONIX.Core.Explorer
{
    /// <summary>
    /// Colección de objetos del tipo GALVONIX.Core.Explorer.ItemColumn y que pueden accederse por un índice.
    /// </summary>
    /// <remarks>
    ///     El tipo GALVONIX.Core.Explorer.ItemColumnCollection hereda de la clase base de colección
    ///     System.Collections.CollectionBase.
    ///     La colección almacena objetos del tipo GALVONIX.Core.Explorer.ItemColumn.
    /// </remarks> 
    public class ItemColumnCollection : CollectionBase
    {
        /// <summary>
        /// Devuelve el índice del objeto ItemColumn cuya propiedad ColumnName corresponde al valor recibido.
        /// Si el objeto no se encuentra en la lista, se devuelve -1.
        /// </summary>
        /// <param name="columnName">Nombre de la columna cuyo índice se consulta.</param>
        /// <returns>El índice de la columna.</returns>
        public int IndexOf(string columnName)
        {
            // A null name throws instead of returning -1. This also applies to Contains, Remove
            // and the name indexer, which all come through here.
            if (columnName == null)
                throw new System.ArgumentNullException("columnName",
                    "El nombre de la columna no puede ser nulo.");

            for (int i = 0; i < List.Count; i++)
            {
                // Names are upper-cased with the current culture before comparing, so "Id", "ID"
                // and "id" all refer to the same column.
                if (this[i].ColumnName.ToUpper() == columnName.ToUpper())
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Devuelve el índice del ItemColumn dentro de la colección.
        /// Si el objeto no se encuentra en la lista, se devuelve -1.
        /// </summary>
        /// <param name="column">El objeto ItemColumn cuyo índice se consulta.</param>
        /// <returns>El índice de la columna.</returns>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        public int IndexOf(ItemColumn column)
        {
            if (column == null)
                throw new System.ArgumentNullException("column",
                    "La referencia a la columna no puede ser nula.");

            // Matching uses Equals on the stored columns. Use IndexOf(string) to find a column by
            // name regardless of instance.
            return List.IndexOf(column);
        }
        /// <summary>
        /// Determina si una columna cuyo nombre corresponde al valor recibido pertenece a la colección.
        /// </summary>
        /// <param name="columnName">El nombre de la columna a consultar.</param>
        /// <returns>Verdadero si se encuentra en la colección.</returns>
        public bool Contains(string columnName)
        {
            return this.IndexOf(columnName) >= 0;
        }
        /// <summary>
        /// Determina si un ItemColumn pertenece a la colección.
        /// </summary>
        /// <param name="column">El objeto ItemColumn a consultar.</param>
        /// <returns>Verdadero si se encuentra en la colección.</returns>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        public bool Contains(ItemColumn column)
        {
            if (column == null)
                throw new System.ArgumentNullException("column",
                    "La referencia a la columna no puede ser nula.");

            return List.Contains(column);
        }

        /// <summary>
        /// ItemColumn accessor por índice del arreglo.
        /// </summary>
        /// <param name="index">Índice a la lista de columnas.</param>
        /// <returns>La columna encontrada al buscar por el índice.</returns>
        public ItemColumn this[int index]
        {
            get
            {
                return (ItemColumn)List[index];
            }
        }
        /// <summary>
        /// ItemColumn accessor por nombre de la colección.
        /// </summary>
        /// <param name="columnName">Nombre de la columna a buscar.</param>
        /// <returns>La columna encontrada al buscar por el nombre.</returns>
        public ItemColumn this[string columnName]
        {
            get
            {
                // An unknown name throws ArgumentOutOfRangeException rather than returning null.
                // Callers such as GetClones test Contains first.
                if (!this.Contains(columnName))
                    throw new ArgumentOutOfRangeException("columnName", columnName,
                        "La columna no existe en la colección.");

                return (ItemColumn)List[IndexOf(columnName)];
            }
        }

        /// <summary>
        /// Agrega una columna a la colección, si la misma aún no se encuentra en la colección.
        /// </summary>
        /// <param name="column">La columna a agregar.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemColumn ya pertenece a la colección.</exception>
        public void Add(ItemColumn column)
        {
            if (column == null)
                throw new System.ArgumentNullException("column",
                    "La referencia a la columna no puede ser nula.");
            // Uniqueness is by case-insensitive name. Adding "ID" when "Id" exists throws, and a
            // column with a null name throws ArgumentNullException from IndexOf.
            if (this.Contains(column.ColumnName))
                throw new ArgumentException("La columna " + column.ColumnName + " ya existe en la colección.", "columnName");

            List.Add(column);
        }
        /// <summary>
        /// Agrega una columna a la colección, si la misma aún no se encuentra en la colección.
        /// </summary>
        /// <param name="columnName">El nombre de la columna.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemColumn ya pertenece a la colección.</exception>
        public ItemColumn Add(string columnName, bool isPrimaryKey)
        {
            // If the name is already taken, Add throws and the new column is discarded without
            // being returned. The same holds for the other overloads.
            ItemColumn column = new ItemColumn(columnName, isPrimaryKey);
            this.Add(column);
            return column;
        }
        /// <summary>
        /// Agrega una columna a la colección, si la misma aún no se encuentra en la colección.
        /// </summary>
        /// <param name="columnName">El nombre de la columna.</param>
        /// <param name="caption">El título de la columna.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemColumn ya pertenece a la colección.</exception>
        public ItemColumn Add(string columnName, bool isPrimaryKey, string caption)
        {
            ItemColumn column = new ItemColumn(columnName, isPrimaryKey, caption);
            this.Add(column);
            return column;
        }
        /// <summary>
        /// Agrega una columna a la colección, si la misma aún no se encuentra en la colección.
        /// </summary>
        /// <param name="columnName">El nombre de la columna.</param>
        /// <param name="caption">El título de la columna.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemColumn ya pertenece a la colección.</exception>
        public ItemColumn Add(string columnName, bool isPrimaryKey, string caption, int width)
        {
            ItemColumn column = new ItemColumn(columnName, isPrimaryKey, caption, width);
            this.Add(column);
            return column;
        }
        /// <summary>
        /// Agrega una columna a la colección, si la misma aún no se encuentra en la colección.
        /// </summary>
        /// <param name="columnName">El nombre de la columna.</param>
        /// <param name="caption">El título de la columna.</param>
        /// <param name="columnType">El tipo de datos de la columna.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemColumn ya pertenece a la colección.</exception>
        public ItemColumn Add(string columnName, bool isPrimaryKey, string caption, Type columnType)
        {
            ItemColumn column = new ItemColumn(columnName, isPrimaryKey, caption, columnType);
            this.Add(column);
            return column;
        }
        /// <summary>
        /// Agrega una columna a la colección, si la misma aún no se encuentra en la colección.
        /// </summary>
        /// <param name="columnName">El nombre de la columna.</param>
        /// <param name="caption">El título de la columna.</param>
        /// <param name="columnType">El tipo de datos de la columna.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemColumn ya pertenece a la colección.</exception>
        public ItemColumn Add(string columnName, bool isPrimaryKey, string caption, Type columnType, int width)
        {
            ItemColumn column = new ItemColumn(columnName, isPrimaryKey, caption, columnType, width);
            this.Add(column);
            return column;
        }

        /// <summary>
        /// Remueve de la colección la columna cuyo nombre coincida con el valor recibido, si la misma pertenece a la colección.
        /// </summary>
        /// <param name="columnName">El nombre de la columna a remover.</param>
        public void Remove(string columnName)
        {
            // Removing an absent name does nothing. The stored instance found by name is the one
            // removed.
            if (this.Contains(columnName))
                List.Remove(this[columnName]);
        }
        /// <summary>
        /// Remueve de la colección la columna recibida, si la misma pertenece a la colección.
        /// </summary>
        /// <param name="column">La columna a remover.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemColumn es nulo.</exception>
        public void Remove(ItemColumn column)
        {
            if (column == null)
                throw new System.ArgumentNullException("column",
                    "La referencia a la columna no puede ser nula.");

            // Removes the stored column with this name, even if it is a different instance from
            // the one passed.
            this.Remove(column.ColumnName);
        }
        /// <summary>
        /// Cantidad de columnas indicadas como clave primaria en esta colección.
        /// </summary>
        public int CountPrimaryKeys
        {
            get
            {
                int result = 0;
                // The count is recalculated on every read by scanning all columns. GetClones and
                // GetBrothers read it once per candidate item.
                foreach (ItemColumn column in List)
                {
                    if (column.IsPrimaryKey)
                        result++;
                }
                return result;
            }
        }
    }
}
