/*
 * Hands out the language data accessors. Each static property passes its configuration name to
 * DataAccessor.Create and casts the result to the matching interface, so every read calls Create
 * again.
 */
using GALVONIX.Core.Design;
using GALVONIX.Core.Language.Data.DataSets;

namespace GALVONIX.Core.Language.Data
{
    public class LanguageDAS
    {
        #region DataAccessor Configuration Name

        /// <summary>
        /// These are keys passed to DataAccessor.Create. If the configured object does not
        /// implement the interface a property casts to, that property throws InvalidCastException.
        /// </summary>
        private const string Idioma = "GALVONIX.Core.Language.Data.Idioma";

        private const string Recurso = "GALVONIX.Core.Language.Data.Recurso";

        private const string Diccionario = "GALVONIX.Core.Language.Data.Diccionario";

        #endregion DataAccessor Configuration Name

        public static IIdiomaDA IdiomaDA
        {
            get
            {
                return (IIdiomaDA)DataAccessor.Create(Idioma);
            }
        }

        public static IRecursoDA RecursoDA
        {
            get { return (IRecursoDA)DataAccessor.Create(Recurso); }
        }


        public static IDiccionarioDA DiccionarioDA
        {
            get
            {
                return (IDiccionarioDA)DataAccessor.Create(Diccionario);
            }
        }

    }
}
