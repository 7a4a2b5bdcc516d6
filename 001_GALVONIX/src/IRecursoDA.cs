/*
 * Declares reading resources, either all of them or per entity, and updating them.
 */
using GALVONIX.Core.Language.Data.DataSets;

public interface IRecursoDA : IDataAccessor
{
    RecursoData GetRecursoData();
    RecursoData GetRecursoDataByEntidadID(int entidadID);
    int UpdateRecursoData(RecursoData data);
}
