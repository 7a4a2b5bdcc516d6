/*
 * A thin service layer over LanguageDAS for languages, resources and dictionary entries; each
 * method forwards to the matching accessor property and returns its result unchanged. Only the
 * language list is cached: GetIdiomaDataDomain keeps it in CacheManager under "IdiomaDomain", and
 * UpdateIdiomaData drops that entry so the next domain read reloads it. The attributes mark which
 * methods feed grids and drop-downs.
 */
using GALVONIX.Core.Design;
using GALVONIX.Core.DataCache;
using GALVONIX.Core.Language.Data.DataSets;

namespace GALVONIX.Core.Language.Data
{
     [TypeCategory(TypeCategories.GridDataProvider)]
    public class LanguageServices
    {

        #region Idioma

        [MethodCategory(MethodCategories.GridLoadData)]
        public IdiomaData GetIdiomaData()
        {
            return LanguageDAS.IdiomaDA.GetIdiomaData();
        }

        [MethodCategory(MethodCategories.DropDownLoadData)]
        public IdiomaData GetIdiomaDataDomain()
        {
            // A null from the cache counts as a miss. The loaded set is stored, and the same
            // instance goes to later callers until the entry is removed.
            IdiomaData data = (IdiomaData)CacheManager.Get("IdiomaDomain");
            if (data == null)
            {
                data = GetIdiomaData();
                CacheManager.Add("IdiomaDomain", data);
            }

            return data;
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateIdiomaData(IdiomaData data)
        {
            // The entry is removed before the update runs, so it is gone even if the update
            // throws. The next GetIdiomaDataDomain call reloads from the accessor.
            CacheManager.Remove("IdiomaDomain");
            return LanguageDAS.IdiomaDA.UpdateIdiomaData(data);
        }

        #endregion Idioma

        #region Recurso

        [MethodCategory(MethodCategories.GridLoadData)]
        public RecursoData GetRecursoData()
        {
            return LanguageDAS.RecursoDA.GetRecursoData();
        }

        public RecursoData GetRecursoDataByEntidadID(int entidadID)
        {
            return LanguageDAS.RecursoDA.GetRecursoDataByEntidadID(entidadID);
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateRecursoData(RecursoData data)
        {
            return LanguageDAS.RecursoDA.UpdateRecursoData(data);
        }

        #endregion Recurso

        #region Diccionario

        [MethodCategory(MethodCategories.GridLoadData)]
        public DiccionarioData GetDiccionarioData()
        {
            return LanguageDAS.DiccionarioDA.GetDiccionarioData();
        }

        public DiccionarioData GetDiccionarioDataByIdiomaID(int idiomaID)
        {
            return LanguageDAS.DiccionarioDA.GetDiccionarioDataByIdiomaID(idiomaID);
        }

        public DiccionarioData GetDiccionarioDataByEntidadEnIdiomaID(int idiomaID, int entidadID)
        {
            return LanguageDAS.DiccionarioDA.GetDiccionarioDataByEntidadEnIdiomaID(idiomaID, entidadID);
        }
        
        /// <summary>
        /// valor is passed through as given; which rows count as related is decided by the
        /// accessor.
        /// </summary>
        public DiccionarioData GetDiccionarioDataRelatedByValor(int idiomaID, string valor)
        {
            return LanguageDAS.DiccionarioDA.GetDiccionarioDataRelatedByValor(idiomaID, valor);
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateDiccionarioData(DiccionarioData data)
        {
            // No cache entry is cleared here; the language list is the only data this class
            // caches.
            return LanguageDAS.DiccionarioDA.UpdateDiccionarioData(data);
        }

        public void CreateDiccionarioForIdioma(int idiomaID)
        {
            LanguageDAS.DiccionarioDA.CreateDiccionarioForIdioma(idiomaID);
        }

        #endregion Diccionario
    }
}
