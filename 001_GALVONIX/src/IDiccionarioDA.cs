/*
 * Declares data access for dictionary entries, read per language, per language and entity, or by
 * related value, and created for a language.
 */
using GALVONIX.Core.Language.Data.DataSets;

public interface IDiccionarioDA : IDataAccessor
{
    DiccionarioData GetDiccionarioData();
    DiccionarioData GetDiccionarioDataByIdiomaID(int idiomaID);
    DiccionarioData GetDiccionarioDataByEntidadEnIdiomaID(int idiomaID, int entidadID);
    DiccionarioData GetDiccionarioDataRelatedByValor(int idiomaID, string valor);
    int UpdateDiccionarioData(DiccionarioData data);
    void CreateDiccionarioForIdioma(int idiomaID);
}
