/*
 * Defines a resource as an immutable ID/text pair whose equality, hash and string form use only
 * the ID. Alongside it is a collection that finds resources by that ID.
 */
using System.Collections.ObjectModel;

namespace GALVONIX.Core.Language
{
    public class Recurso
    {
        private readonly string recursoID;
        public string RecursoID
        {
            get { return recursoID; }
        }

        private readonly string valor;
        public string Valor
        {
            get { return valor; }
        }

        public Recurso(string recursoID, string valor)
        {
            this.recursoID = recursoID;
            this.valor = valor;
        }

        public override bool Equals(object obj)
        {
            Recurso r = obj as Recurso;
            if (r == null)
            {
                return false;
            }

            // Valor is ignored, so two resources with the same ID but different text are equal.
            return recursoID == r.RecursoID;
        }

        public override int GetHashCode()
        {
            return recursoID.GetHashCode();
        }

        public override string ToString()
        {
            return recursoID;
        }
    }

    public class RecursoCollection : KeyedCollection<string, Recurso>
    {
        public RecursoCollection()
            : base()
        {
        }

        /// <summary>
        /// Because the ID is the key, adding a second resource with an existing ID throws
        /// ArgumentException.
        /// </summary>
        protected override string GetKeyForItem(Recurso item)
        {
            return item.RecursoID;
        }

        /// <summary>
        /// Returns this same instance typed as Collection&lt;Recurso&gt;, so access through it is
        /// by position.
        /// </summary>
        public Collection<Recurso> ByIndex
        {
            get { return this; }
        }
    }
}
