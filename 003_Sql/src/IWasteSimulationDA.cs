/*
 * Declares waste simulation access keyed by a waste model ID and a simulation ID. It covers whole
 * and domain reads, an update, per-model listing, single, full and month reads, delete, clear of
 * simulation data, and bulk copy.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface IWasteSimulationDA : IDataAccessor
{
    WasteSimulationData GetWasteSimulationData();
    int UpdateWasteSimulationData(WasteSimulationData data);

    WasteSimulationData GetWasteSimulationDataDomain();
    WasteSimulationData GetWasteSimulationByWasteModelID(int wasteModelID);
    WasteSimulationData GetWasteSimulationDataByID(int wasteModelID, int wasteSimulationID);
    void DeleteWasteSimulationByID(int wasteModelID, int wasteSimulationID);

    WasteSimulationData GetWasteSimulationFullDataByID(int wasteModelID, int wasteSimulationID);
    WasteSimulationData GetWasteSimulationMonthDataByID(int wasteModelID, int wasteSimulationID);

    /// <summary>
    /// Clear is separate from DeleteWasteSimulationByID. In the shown SQL implementation the two
    /// call different stored procedures with the same key pair.
    /// </summary>
    void ClearWasteSimulationDataByID(int modelID, int simulationID);
    void BulkCopyWasteSimulationData(WasteSimulationData data);
}
