/*
 * Defines the data-access contract, extending IDataAccessor, for waste simulations, each addressed
 * by its model ID and its own ID. Reads, the update and the bulk copy all use a
 * WasteSimulationData dataset.
 */
namespace GALVONIX.Moduelo.DataAccess.DataAccessors
{
    using GALVONIX.Moduelo.Common.DataSets;

    public interface IWasteSimulationDA : IDataAccessor
    {
        WasteSimulationData GetWasteSimulationData();
        WasteSimulationData GetWasteSimulationFullDataByID(int wasteModelID, int wasteSimulationID);
        WasteSimulationData GetWasteSimulationMonthDataByID(int wasteModelID, int wasteSimulationID);
        WasteSimulationData GetWasteSimulationDataDomain();
        /// <summary>
        /// Only this write returns a value, an int; delete, clear and bulk copy return nothing.
        /// </summary>
        int UpdateWasteSimulationData(WasteSimulationData data);
        WasteSimulationData GetWasteSimulationByWasteModelID(int wasteModelID);
        WasteSimulationData GetWasteSimulationDataByID(int wasteModelID, int wasteSimulationID);
        void DeleteWasteSimulationByID(int wasteModelID, int wasteSimulationID);
        void ClearWasteSimulationDataByID(int wasteModelID, int wasteSimulationID);
        void BulkCopyWasteSimulationData(WasteSimulationData data);
    }
}
