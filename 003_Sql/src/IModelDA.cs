/*
 * Declares model access: whole, full, domain and single-model reads, an update, and delete. It
 * also offers per-model layer, terrain and cell lookups and deletes, plus bulk copy.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface IModelDA : IDataAccessor
{
    ModelData GetModelData();
    ModelData GetModelFullDataByID(int modelID);
    ModelData GetModelDataDomain();
    int UpdateModelData(ModelData data);

    ModelData GetModelDataByID(int modelID);
    void DeleteModelByID(int modelID);

    ModelData GetModelLayerByModelID(int modelID);
    ModelData GetModelLayerDataByID(int modelID, int layerID);
    void DeleteModelLayerByID(int modelID, int layerID);

    ModelData GetModelTerrainByModelID(int modelID);
    /// <summary>
    /// Terrain entries are keyed by an x and a y position instead of a single child ID.
    /// </summary>
    ModelData GetModelTerrainDataByID(int modelID, int positionX, int positionY);
    void DeleteModelTerrainByID(int modelID, int positionX, int positionY);

    ModelData GetModelCellByModelID(int modelID);
    ModelData GetModelCellDataByID(int modelID, int cellID);
    void DeleteModelCellByID(int modelID, int cellID);

    void BulkCopyModelData(ModelData data);
    /// <summary>
    /// Takes its SQL code as one plain string.
    /// </summary>
    void ApplyDatabasePatch(string sqlCode);
}
