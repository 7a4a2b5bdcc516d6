using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GALVONIX.Core.Resources
{
    /// <summary>
    /// Colección con la localización de los recursos.
    /// </summary>
    public class ResourceLocationCollection : CollectionBase
    {
        /// <summary>
        /// Busca una localización en la colección.
        /// </summary>
        /// <param name="name">Nombre del recurso a buscar.</param>
        /// <param name="container">Nombre del contenedor del recurso a buscar.</param>
        /// <returns>Devuelve el índice donde se encuentra la localización si existe,
        /// en caso contrario (-1).</returns>
        public int IndexOf(string name, string container)
        {
            if (name == null)
                throw new ArgumentNullException("name","El nombre del recurso no puede ser nulo.");

            if (container == null)
                throw new ArgumentNullException("container","El nombre del contenedor del recurso no puede ser nulo.");

            // Matching ignores case on both name and container, through ToUpper. A stored element
            // with a null Name or Container throws NullReferenceException here.
            for(int i=0; i<this.List.Count; i++)
            {
                if (this[i].Container.ToUpper() == container.ToUpper()
                    && this[i].Name.ToUpper() == name.ToUpper())
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Busca una localización en la colección.
        /// </summary>
        /// <param name="location">Localización a buscar.</param>
        /// <returns>Devuelve el índice donde se encuentra la localización si existe,
        /// en caso contrario (-1).</returns>
        public int IndexOf(ResourceLocation location)
        {
            if (location == null)
                throw new ArgumentNullException("location","La referencia a la localización del recurso no puede ser nula.");

            // Matches only this same instance, since ResourceLocation does not override Equals.
            // Another object with equal name and container gives -1.
            return this.List.IndexOf(location);
        }

        /// <summary>
        /// Comprueba si existe una localización en la colección.
        /// </summary>
        /// <param name="name">Nombre del recurso a buscar.</param>
        /// <param name="container">Nombre del contenedor del recurso a buscar.</param>
        /// <returns>Devuelve true si la localización existe, en caso contrario false.</returns>
        public bool Contains(string name, string container)
        {
            return this.IndexOf(name, container) >= 0;
        }

        /// <summary>
        /// Comprueba si existe una localización en la colección.
        /// </summary>
        /// <param name="location">Localización a buscar.</param>
        /// <returns>Devuelve true si la localización existe, en caso contrario false.</returns>
        public bool Contains(ResourceLocation location)
        {
            if (location == null)
                throw new ArgumentNullException("location","La referencia a la localización del recurso no puede ser nula.");
            
            // Matches by reference, like IndexOf(location). Contains(name, container) is the
            // by-value check.
            return this.List.Contains(location);
        }

        /// <summary>
        /// Obtiene la localización en el índice especificado.
        /// </summary>
        /// <param name="index">Índice base cero.</param>
        /// <returns>La localización</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// El parámetro index es inferior 0 o mayor que Count.
        /// </exception>
        public ResourceLocation this[int index]
        {
            get { return (ResourceLocation)this.List[index]; }
        }

        /// <summary>
        /// Obtiene la localización con el nombre y contenedor especificado.
        /// </summary>
        /// <param name="name">Nombre del recurso.</param>
        /// <param name="container">Nombre del contenedor del recurso.</param>
        /// <returns>La localización del recurso.</returns>
        public ResourceLocation this[string name, string container]
        {
            get
            {
                // A missing entry throws ArgumentOutOfRangeException rather than returning null.
                // Null arguments throw ArgumentNullException from IndexOf.
                if (!this.Contains(name, container))
                    throw new ArgumentOutOfRangeException("El recurso no existe en la colección.");

                return (ResourceLocation)this.List[this.IndexOf(name, container)];
            }
        }

        /// <summary>
        /// Añade una localización a la Colección.
        /// </summary>
        /// <param name="location">Localización a añadir.</param>
        /// <exception cref="ArgumentException">
        /// La localización ya se encuentra guardada en la colección.
        /// </exception>
        public void Add(ResourceLocation location)
        {
            if (location == null)
                throw new ArgumentNullException("location","La referencia a la localización del recurso no puede ser nula.");

            // Duplicates are refused by name and container, ignoring case, so "a, b" and "A, B"
            // can't both be stored.
            if (this.Contains(location.Name, location.Container))
                throw new ArgumentException("El recurso " + location.Name +
                    " ubicado en " + location.Container + " ya existe en la colección.","location");

            this.List.Add(location);
        }

        /// <summary>
        /// Crea y añade una nueva localización a la Colección.
        /// </summary>
        /// <param name="name">Nombre del recurso.</param>
        /// <param name="container">Nombre del contenenedor del recurso.</param>
        /// <exception cref="ArgumentException">
        /// La localización ya se encuentra guardada en la colección.
        /// </exception>
        public ResourceLocation Add(string name, string container)
        {
            // Returns the new location so the caller can keep it. A duplicate throws before
            // anything is stored.
            var location = new ResourceLocation(name,container);
            this.Add(location);

            return location;
        }
        public ResourceLocation Add(string locationURI)
        {
            // Parsed as "Name, Container". A string with no comma throws
            // ArgumentOutOfRangeException from the constructor.
            var location = new ResourceLocation(locationURI);
            this.Add(location);

            return location;
        }
        /// <summary>
        /// Elimina una localización de la Colección.
        /// </summary>
        /// <param name="name">Nombre del recurso a eliminar.</param>
        /// <param name="container">Nombre del contenedor del recurso a eliminar.</param>
        /// <exception cref="ArgumentNullException">
        /// El parámetro name o el parámetro container son nulos.
        /// </exception>
        public void Remove(string name, string container)
        {
            // Removing an entry that is not present does nothing. The match ignores case, so the
            // stored instance is removed even if its casing differs.
            if (this.Contains(name,container))
                this.List.Remove(this[name,container]);
        }

        /// <summary>
        /// Elimina una localización de la Colección.
        /// </summary>
        /// <param name="location">Localización a eliminar.</param>
        /// <exception cref="ArgumentNullException">
        /// El parámetro location es nulo.
        /// </exception>
        public void Remove(ResourceLocation location)
        {
            if (location == null)
                throw new ArgumentNullException("location","La referencia a la localización del recurso no puede ser nula.");

            // Removes by name and container, so a different instance with the same values, in any
            // case, is removed too.
            this.Remove(location.Name, location.Container);
        }
    }
}
