using System;
using System.Collections;

namespace GALVONIX.Core.Explorer
{
    /// <summary>
    /// Colección de objetos del tipo GALVONIX.Core.Explorer.Item y que pueden accederse por un índice.
    /// </summary>
    /// <remarks>
    ///     El tipo GALVONIX.Core.Explorer.ItemCollection hereda de la clase base de colección
    ///     System.Collections.CollectionBase.
    ///     La colección almacena objetos del tipo GALVONIX.Core.Explorer.Item.
    /// </remarks> 
    public class ItemCollection : CollectionBase
    {
        /// <summary>
        /// Devuelve el índice del objeto Item cuya propiedad ItemID corresponde al valor recibido.
        /// Si el objeto no se encuentra en la lista, se devuelve -1.
        /// </summary>
        /// <param name="itemID">ID del Item cuyo índice se consulta.</param>
        /// <returns>El índice del Item.</returns>
        public int IndexOf(int itemID)
        {
            // Linear scan that returns the first match. Add rejects repeated ItemIDs, so there is
            // at most one match unless entries are changed after insertion.
            for (int i = 0; i < List.Count; i++)
            {
                if (this[i].ItemID == itemID)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Devuelve el índice del Item dentro de la colección.
        /// Si el objeto no se encuentra en la lista, se devuelve -1.
        /// </summary>
        /// <param name="item">El objeto Item cuyo índice se consulta.</param>
        /// <returns>El índice del Item.</returns>
        /// <exception cref="System.ArgumentNullException">Si el objeto Item es nulo.</exception>
        public int IndexOf(Item item)
        {
            if (item == null)
                throw new ArgumentNullException("item",
                    "La referencia al item no puede ser nula.");
            // Matching uses Equals on the stored items. A different instance with the same ItemID
            // is found only if Item's Equals treats the two as equal; use IndexOf(int) to match by
            // ID.
            return List.IndexOf(item);
        }
        /// <summary>
        /// Determina si un Item cuyo ID corresponde al valor recibido pertenece a la colección.
        /// </summary>
        /// <param name="itemID">El ID del Item a consultar.</param>
        /// <returns>Verdadero si se encuentra en la colección.</returns>
        public bool Contains(int itemID)
        {
            return IndexOf(itemID) >= 0;
        }
        /// <summary>
        /// Determina si un Item pertenece a la colección.
        /// </summary>
        /// <param name="item">El objeto Item a consultar.</param>
        /// <returns>Verdadero si se encuentra en la colección.</returns>
        /// <exception cref="System.ArgumentNullException">Si el objeto Item es nulo.</exception>
        public bool Contains(Item item)
        {
            if (item == null)
                throw new ArgumentNullException("item",
                    "La referencia al item no puede ser nula.");
            return List.Contains(item);
        }
        /// <summary>
        /// Agrega un item a la colección, si el mismo aún no se encuentra en la colección.
        /// </summary>
        /// <param name="item">El objeto Item a agregar.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto Item es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto Item ya pertenece a la colección.</exception>
        public void Add(Item item)
        {
            if (item == null)
                throw new ArgumentNullException("item",
                    "La referencia al item no puede ser nula.");
            // Duplicates are detected by ItemID, not by reference. A second instance carrying an
            // ID already present is rejected even if every other field differs.
            if (Contains(item.ItemID))
                throw new ArgumentException("El item [ID " + item.ItemID + ", Nombre " + item.ItemName + 
                    "] ya se encuentra en la colección.", "item");
            List.Add(item);
        }
        /// <summary>
        /// Remueve de la colección el objeto cuya propiedad ID coincida con el valor recibido, si el mismo pertenece a la colección.
        /// </summary>
        /// <param name="itemID">El ID del objeto a remover.</param>
        public void Remove(int itemID)
        {
            // Removing an ID that is absent does nothing and does not throw.
            if (Contains(itemID))
                List.Remove(this[IndexOf(itemID)]);
        }
        /// <summary>
        /// Remueve de la colección el objeto recibido, si el mismo pertenece a la colección.
        /// </summary>
        /// <param name="item">El objeto a remover.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto Item es nulo.</exception>
        public void Remove(Item item)
        {
            if (item == null)
                throw new ArgumentNullException("item",
                    "La referencia al item no puede ser nula.");
            // Removes whatever stored item has this ID, which may be a different instance from the
            // one passed.
            Remove(item.ItemID);
        }

        /// <summary>
        /// Item accessor por índice del arreglo.
        /// </summary>
        /// <param name="index">Índice a la lista Item.</param>
        /// <returns>El Item encontrado al buscar por el índice.</returns>
        public Item this[int index]
        {
            get
            {
                // Read-only indexer. An index outside 0..Count-1 throws
                // ArgumentOutOfRangeException from the underlying list.
                return (Item)List[index];
            }
        }

        /// <summary>
        /// Obtiene los objetos Item que tienen el mismo identificador (GUID para items dinámicos,
        /// tipo CLR y valores de clave primaria para items estáticos).
        /// Permite incluir o no al objeto base de la búsqueda (prototype).
        /// </summary>
        /// <param name="prototype">El objeto base de la comparacion.</param>
        /// <param name="includePrototype">true para incluir al objeto base dentro de los resultados.</param>
        /// <returns>La lista de clones encontrados.</returns>
        public ItemCollection GetClones(Item prototype, bool includePrototype)
        {
            // Adding to the result cannot fail on duplicates, because this collection already
            // holds unique ItemIDs. On an empty collection the loop never runs, so the prototype
            // is not read and an empty result is returned.
            ItemCollection clones = new ItemCollection();
            bool match;
            foreach (Item current in this.List)
            {
                // Exclusion is by ItemID. Any stored item with the prototype's ID is left out, not
                // only the prototype instance itself.
                if (!includePrototype)
                    if (current.ItemID == prototype.ItemID)
                        continue;

                ItemAttribute prototypeAttributes = Item.GetItemAttributes(prototype);
                ItemAttribute currentAttributes = Item.GetItemAttributes(current);
                // Dynamic and static items are never clones of each other.
                if (prototypeAttributes.IsDynamic != currentAttributes.IsDynamic)
                    continue;

                // Static items must have exactly the same runtime type. A subclass of the
                // prototype's type does not match.
                if (!prototypeAttributes.IsDynamic)
                {
                    if (prototype.GetType() != current.GetType())
                        continue;
                    // A static prototype without primary keys makes every item of the same type a
                    // clone, with no value comparison.
                    if (prototype.Columns.CountPrimaryKeys < 1)
                    {
                        clones.Add(current);
                        continue;
                    }
                }
                // Dynamic items skip the type check and are matched only on their primary key
                // columns. A dynamic prototype with zero keys therefore matches every dynamic item
                // that also has zero keys.
                if (prototype.Columns.CountPrimaryKeys != current.Columns.CountPrimaryKeys)
                    continue;
                match = true;
                // Every key column of the prototype must exist in the candidate, be a key there
                // too, and hold equal Data. For example, prototype keys Id=5 and Code="A" match a
                // candidate with exactly two keys named Id and Code holding 5 and "A".
                foreach (ItemColumn prototypePrimaryColumn in prototype.Columns)
                {
                    if (!prototypePrimaryColumn.IsPrimaryKey)
                        continue;

                    // Column names are compared case-insensitively, so "ID" in the prototype
                    // matches "Id" in the candidate.
                    if (!current.Columns.Contains(prototypePrimaryColumn.ColumnName))
                    {
                        match = false;
                        break;
                    }
                    if (!current.Columns[prototypePrimaryColumn.ColumnName].IsPrimaryKey)
                    {
                        match = false;
                        break;
                    }
                    if (current.Columns[prototypePrimaryColumn.ColumnName].Data !=
                        prototypePrimaryColumn.Data)
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                    clones.Add(current);
            }
            return clones;
        }
        /// <summary>
        /// Obtiene los objetos Item que son del mismo tipo o del mismo tipo base. 
        /// Permite incluir o no al objeto órigen de la búsqueda (prototype).
        /// </summary>
        /// <param name="prototype">El objeto base de la comparacion.</param>
        /// <param name="includePrototype">true para incluir al objeto base dentro de los resultados.</param>
        /// <returns>La lista de hermanos encontrados.</returns>
        public ItemCollection GetBrothers(Item prototype, bool includePrototype)
        {
            // Brothers share structure, not values. Key column names are compared, but their Data
            // is ignored.
            ItemCollection brothers = new ItemCollection();
            bool match;
            foreach (Item current in this.List)
            {
                if (!includePrototype)
                    if (current.ItemID == prototype.ItemID)
                        continue;

                ItemAttribute prototypeAttributes = Item.GetItemAttributes(prototype);
                // A static prototype without keys accepts only items of exactly its runtime type
                // and skips the key comparison entirely.
                if (prototypeAttributes.IsDynamic == false && prototype.Columns.CountPrimaryKeys < 1)
                {
                    if (prototype.GetType() == current.GetType())
                    {
                        brothers.Add(current);
                    }
                    continue;
                }
                // Unlike GetClones, there is no IsDynamic or type check on this path. Items of any
                // type, static or dynamic, qualify if their key count and key names line up.
                if (prototype.Columns.CountPrimaryKeys != current.Columns.CountPrimaryKeys)
                    continue;
                match = true;
                foreach (ItemColumn prototypePrimaryColumn in prototype.Columns)
                {
                    if (!prototypePrimaryColumn.IsPrimaryKey)
                        continue;

                    // Only the name is checked here. Whether the candidate's matching column is
                    // itself a key is not checked; the key count has already been compared.
                    if (!current.Columns.Contains(prototypePrimaryColumn.ColumnName))
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                    brothers.Add(current);
            }
            return brothers;
        }
    }
}
