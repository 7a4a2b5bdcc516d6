using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GALVONIX.Core.Language.Data.DataSets;

namespace GALVONIX.Core.Language
{
    /// <summary>
    /// Provides access to the language settings for an specific entity
    /// </summary>
    public class Entidad
    {
        private readonly Int32 entidadID;
        private String nombre;
        private String localizacion;
        private RecursoCollection recursos;

        /// <summary>
        /// Gets, the identifier for the entity 
        /// </summary>
        public Int32 EntidadID
        {
            get { return entidadID; }
        }

        /// <summary>
        /// Gets or sets the name for the entity
        /// </summary>
        public String Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        /// <summary>
        /// Gets or sets the localization ID
        /// </summary>
        public String Localizacion
        {
            get { return localizacion; }
            set { localizacion = value; }
        }

        /// <summary>
        /// Gets the resources for the entity
        /// </summary>
        public RecursoCollection Recursos
        {
            get { return recursos; }
        }

        /// <summary>
        /// Initialize a new instance of the Entidad class.
        /// </summary>
        /// <param name="entidadID">The identifier for the entity</param>
        /// <param name="baseLanguage">Indicates whether to retrieve the data for the base language</param>
        public Entidad(Int32 entidadID, bool baseLanguage)
        {
            this.entidadID = entidadID;
            this.recursos = new RecursoCollection();

            Data.LanguageServices service = new Data.LanguageServices();
            // Resources are loaded once, in the language chosen at construction, and later
            // language changes do not reload them.
            Int32 languageID = baseLanguage ? LanguageManager.BaseLanguage : LanguageManager.CurrentLanguage;
            DiccionarioData diccionario = service.GetDiccionarioDataByEntidadEnIdiomaID(languageID, entidadID);

            foreach (DataRow row in diccionario.RecursosIdioma.Rows)
            {
                // Rows with a null value are skipped, so those resources are absent rather than
                // empty.
                if (row["Valor"] != DBNull.Value)
                {
                    String value = row["Valor"].ToString();
                    // The stored text holds the four characters backslash, r, backslash, n (a
                    // verbatim literal) in place of real line breaks, and they are turned into the
                    // platform line break here.
                    value = value.Replace(@"\r\n", Environment.NewLine);

                    // The check runs after the replacement, so text that is empty once converted
                    // never becomes a resource.
                    if (value.Length > 0)
                    {
                        String resourceID = Convert.ToString(row["RecursoID"]);
                        Recurso resource = new Recurso(resourceID, value);

                        // A resource that the collection already reports as contained is not added
                        // again, so a later duplicate row never replaces the earlier one.
                        if (!recursos.Contains(resource))
                            recursos.Add(resource); 
                    }
                }
            }
        }

        /// <summary>
        /// Initialize a new instance of the Entidad class.
        /// </summary>
        /// <param name="entidadID">The indetifier for the entity</param>
        /// <param name="nombre">The name for the entity</param>
        /// <param name="baseLanguage">Indicates whether to retrieve the data for the base language</param>
        public Entidad(Int32 entidadID, String nombre, bool baseLanguage)
            : this(entidadID, baseLanguage)
        {
            // The chained constructor has already loaded the resources before the name is
            // assigned.
            this.nombre = nombre;
        }


        /// <summary>
        /// Initialize a new instance of the Entidad class.
        /// </summary>
        /// <param name="entidadID">The indetifier for the entity</param>
        /// <param name="nombre">The name for the entity</param>
        /// <param name="localizacion">The localization Id</param>
        /// <param name="baseLanguage">Indicates whether to retrieve the data for the base language</param>
        public Entidad(Int32 entidadID, String nombre, String localizacion, bool baseLanguage)
            : this(entidadID, nombre, baseLanguage)
        {
            this.localizacion = localizacion;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            Entidad entity = obj as Entidad;

            if (entity == null)
                return false;

            // Equality depends only on EntidadID, so two instances loaded in different languages
            // compare equal.
            return this.entidadID == entity.EntidadID;
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>A hash code for the current <see cref="System.Object"></see>.</returns>
        public override int GetHashCode()
        {
            // Uses the ID directly, which keeps the hash code consistent with Equals.
            return this.entidadID;
        }

        /// <summary>
        /// Returns a <see cref="System.String"></see> that represents the current object.
        /// </summary>
        /// <returns>A <see cref="System.String"></see> that represents the current object.</returns>
        public override string ToString()
        {
            return this.entidadID.ToString();
        }

    }


    /// <summary>
    /// Provides a dictionary for the Entity classes 
    /// </summary>
    public class EntidadCollection : KeyedCollection<Int32, Entidad>
    {
        /// <summary>
        /// Maps a localization string to an EntidadID. Keys are compared case-sensitively, and each
        /// entry is captured when the item is inserted.
        /// </summary>
        private Hashtable localizations;

        /// <summary>
        /// Gets the items in the collection by index
        /// </summary>
        public Collection<Entidad> ByIndex
        {
            // Because the key type is Int32, an integer index on this collection looks up by
            // EntidadID, and only this view indexes by position.
            get { return this; }
        }

        /// <summary>
        /// Initialize a new instance of the EntidadCollection class
        /// </summary>
        public EntidadCollection()
        {
            this.localizations = new Hashtable();
        }

        /// <summary>
        /// Gets the item from the collection by its localization ID
        /// </summary>
        /// <param name="localizacion">The localization ID to seek</param>
        public Entidad this[String localizacion]
        {
            get
            {
                // This resolves to the key indexer, so it looks up by EntidadID. An unknown
                // localization returns null instead of throwing.
                if (this.localizations.Contains(localizacion))
                    return base[Convert.ToInt32(this.localizations[localizacion])];
                else
                    return null;
            }
        }


        /// <summary>
        /// When overridden in a derived class, extracts the key from the specified element.
        /// </summary>
        /// <param name="item">The element from which to extract the key.</param>
        /// <returns>The key for the specified element.</returns>
        protected override Int32 GetKeyForItem(Entidad item)
        {
            // Two entities with the same EntidadID cannot both be held, and the base class throws
            // on the second.
            return item.EntidadID;
        }

        /// <summary>
        /// Removes all elements from the collection.
        /// </summary>
        protected override void ClearItems()
        {
            this.localizations.Clear();
            base.ClearItems();
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        protected override void InsertItem(Int32 index, Entidad item)
        {
            // Only non-empty localizations are indexed. A localization already present makes
            // Hashtable.Add throw before the item is inserted.
            if (item.Localizacion != null && item.Localizacion.Length > 0)
                this.localizations.Add(item.Localizacion, item.EntidadID);

            base.InsertItem(index, item);
        }

        /// <summary>
        /// Removes the element at the specified index of the collection.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        protected override void RemoveItem(Int32 index)
        {
            // The item is read before base removal, while the index still refers to it.
            Entidad entity = this.Items[index];

            if (entity.Localizacion != null && entity.Localizacion.Length > 0)
            {
                // The Contains check keeps removal safe when the localization was never indexed.
                if (this.localizations.Contains(entity.Localizacion))
                    this.localizations.Remove(entity.Localizacion);
            }

            base.RemoveItem(index);
        }

        /// <summary>
        /// Determines whether a localization ID is in the collection
        /// </summary>
        /// <param name="localizacion">The localization ID to search</param>
        public Boolean ContainsLocalizacion(String localizacion)
        {
            return this.localizations.Contains(localizacion);
        }

    }
}
