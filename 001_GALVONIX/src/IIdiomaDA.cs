/*
 * Declares reading and updating of languages through IdiomaData.
 */
using GALVONIX.Core.Language.Data.DataSets;

public interface IIdiomaDA : IDataAccessor
{
    IdiomaData GetIdiomaData();
    int UpdateIdiomaData(IdiomaData data);
}
