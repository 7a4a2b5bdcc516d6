using System;
using System.Collections;

namespace GALVONIX.Core.Explorer
{
    /// <summary>
    /// Colección de objetos del tipo GALVONIX.Core.Explorer.ItemMethod y que pueden accederse por un índice.
    /// </summary>
    /// <remarks>
    ///     El tipo GALVONIX.Core.Explorer.ItemMethodCollection hereda de la clase base de colección
    ///     System.Collections.CollectionBase.
    ///     La colección almacena objetos del tipo GALVONIX.Core.Explorer.ItemMethod.
    /// </remarks> 
    public class ItemMethodCollection : CollectionBase
    {
        /// <summary>
        /// Devuelve el índice de un objeto ItemMethod cuya propiedad MethodClass corresponde al valor recibido, y
        /// cuya propiedad MethodName también corresponde al valor recibido. Implica un método con la misma implementación. Si el objeto no se encuentra en la lista, se devuelve -1.
        /// </summary>
        /// <param name="methodClass">La localización de la clase del método cuyo índice se consulta.</param>
        /// <param name="methodName">El nombre del método cuyo índice se consulta.</param>
        /// <returns>El índice del método.</returns>
        public int IndexOf(string methodClass, string methodName)
        {
            // Both parts of the key are required. A null in either throws, so Contains, Remove and
            // the two-part indexer reject nulls too.
            if (methodClass == null)
                throw new System.ArgumentNullException("methodClass",
                    "La localización de la clase no puede ser nula.");
            if (methodName == null)
                throw new System.ArgumentNullException("methodName",
                    "El nombre del método no puede ser nulo.");

            for (int i = 0; i < List.Count; i++)
            {
                // An entry matches only when both class and method name are equal, ignoring case.
                // The same method name under two different classes gives two distinct entries.
                if (this[i].MethodClass.ToUpper() == methodClass.ToUpper() && this[i].MethodName.ToUpper() == methodName.ToUpper())
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Devuelve el índice del ItemMethod dentro de la colección.
        /// Si el objeto no se encuentra en la lista, se devuelve -1.
        /// </summary>
        /// <param name="itemMethod">El objeto ItemMethod cuyo índice se consulta.</param>
        /// <returns>El índice dentro de la colección.</returns>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemMethod es nulo.</exception>
        public int IndexOf(ItemMethod itemMethod)
        {
            if (itemMethod == null)
                throw new System.ArgumentNullException("itemMethod",
                    "La referencia al método no puede ser nula.");

            // Matching uses Equals on the stored methods. Use the class-and-name overload to match
            // by key.
            return List.IndexOf(itemMethod);
        }
        /// <summary>
        /// Determina si un método cuya clase y nombre corresponden a los valores recibidos pertenece a la colección.
        /// </summary>
        /// <param name="methodClass">La localización de la clase del método a consultar.</param>
        /// <param name="methodName">El nombre del método a consultar.</param>
        /// <returns>Verdadero si se encuentra en la colección.</returns>
        public bool Contains(string methodClass, string methodName)
        {
            return this.IndexOf(methodClass, methodName) >= 0;
        }
        /// <summary>
        /// Determina si un ItemMethod pertenece a la colección.
        /// </summary>
        /// <param name="itemMethod">El objeto ItemMethod a consultar.</param>
        /// <returns>Verdadero si se encuentra en la colección.</returns>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemMethod es nulo.</exception>
        public bool Contains(ItemMethod itemMethod)
        {
            if (itemMethod == null)
                throw new System.ArgumentNullException("itemMethod",
                    "La referencia al método no puede ser nula.");

            return List.Contains(itemMethod);
        }

        /// <summary>
        /// ItemMethod accessor por índice del arreglo.
        /// </summary>
        /// <param name="index">Índice a la lista de métodos.</param>
        /// <returns>El método encontrado al buscar por el índice.</returns>
        public ItemMethod this[int index]
        {
            get
            {
                return (ItemMethod)List[index];
            }
        }
        /// <summary>
        /// ItemMethod accesor por clase y nombre de la colección.
        /// </summary>
        /// <param name="methodClass">La localización de la clase del método a buscar.</param>
        /// <param name="methodName">El nombre del método a buscar.</param>
        /// <returns>El método encontrado al buscar por el nombre.</returns>
        public ItemMethod this[string methodClass, string methodName]
        {
            get
            {
                // A missing class/name pair throws rather than returning null.
                if (!this.Contains(methodClass, methodName))
                    throw new ArgumentOutOfRangeException("El método no existe en la colección.");

                return (ItemMethod)List[IndexOf(methodClass, methodName)];
            }
        }

        /// <summary>
        /// Agrega un método a la colección, si el mismo aún no se encuentra en la colección.
        /// </summary>
        /// <param name="itemMethod">El objeto ItemMethod a agregar.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemMethod es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemMethod ya pertenece a la colección.</exception>
        public void Add(ItemMethod itemMethod)
        {
            if (itemMethod == null)
                throw new System.ArgumentNullException("itemMethod");

            // Uniqueness is by the class-and-name pair, ignoring case. MenuName and icon take no
            // part in the check.
            if (this.Contains(itemMethod.MethodClass, itemMethod.MethodName))
                throw new System.ArgumentException("El método " + itemMethod.MethodName + " de la clase " + itemMethod.MethodClass + " ya existe en la colección.");

            List.Add(itemMethod);
        }
        /// <summary>
        /// Agrega un método a la colección, generando un nuevo objeto ItemMethod, si el mismo aún no se encuentra en la colección.
        /// </summary>
        /// <param name="methodClass">El assembly qualified name de la clase.</param>
        /// <param name="methodName">El nombre del método incluyendo parénteisis y cierre de los mismos.</param>
        /// <param name="menuName">El título del menú a mostrar.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemMethod es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemMethod ya pertenece a la colección.</exception>
        public void Add(string methodClass, string methodName, string menuName)
        {
            // A class/name pair that already exists throws here, and the new ItemMethod is
            // discarded.
            Add(new ItemMethod(methodClass, methodName, menuName));
        }
        /// <summary>
        /// Agrega un método a la colección, generando un nuevo objeto ItemMethod, si el mismo aún no se encuentra en la colección.
        /// </summary>
        /// <param name="methodClass">El assembly qualified name de la clase.</param>
        /// <param name="methodName">El nombre del método incluyendo parénteisis y cierre de los mismos.</param>
        /// <param name="menuName">El título del menú a mostrar.</param>
        /// <param name="menuIcon">El ícono a mostrar asociado con el menú.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemMethod es nulo.</exception>
        /// <exception cref="System.ArgumentException">Si el objeto ItemMethod ya pertenece a la colección.</exception>
        public void Add(string methodClass, string methodName, string menuName, string menuIcon)
        {
            Add(new ItemMethod(methodClass, methodName, menuName, menuIcon));
        }

        /// <summary>
        /// Remueve de la colección el método cuya clase y nombre coincidan con los valores recibidos, si el mismo pertenece a la colección.
        /// </summary>
        /// <param name="methodClass">La localización de la clase del método a remover.</param>
        /// <param name="methodName">El nombre del método a remover.</param>
        public void Remove(string methodClass, string methodName)
        {
            // Removing an absent pair does nothing.
            if (this.Contains(methodClass, methodName))
                List.Remove(this[methodClass, methodName]);
        }
        /// <summary>
        /// Remueve de la colección el objeto recibido, si el mismo pertenece a la colección.
        /// </summary>
        /// <param name="itemMethod">El método a remover.</param>
        /// <exception cref="System.ArgumentNullException">Si el objeto ItemMethod es nulo.</exception>
        public void Remove(ItemMethod itemMethod)
        {
            if (itemMethod == null)
                throw new System.ArgumentNullException("itemMethod");

            // Removes the stored entry with the same class and name, which may be a different
            // instance from the one passed.
            this.Remove(itemMethod.MethodClass, itemMethod.MethodName);
        }
    }
}
