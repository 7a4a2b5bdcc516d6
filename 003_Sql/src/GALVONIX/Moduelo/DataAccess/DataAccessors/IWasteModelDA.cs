/*
 * Defines the data-access contract, extending IDataAccessor, for waste models and the components
 * and periods under them. Every read returns a WasteModelData dataset, and updates and bulk copies
 * also take one, so a single typed dataset carries data in both directions.
 */
namespace GALVONIX.Moduelo.DataAccess.DataAccessors
{
    using GALVONIX.Moduelo.Common.DataSets;

    public interface IWasteModelDA : IDataAccessor
    {
        WasteModelData GetWasteModelData();
        WasteModelData GetWasteModelFullDataByID(int wasteModelID);
        WasteModelData GetWasteModelFullDataByPeriodID(int wasteModelID, int wastePeriodID);
        WasteModelData GetWasteModelDataDomain();
        int UpdateWasteModelData(WasteModelData data);
        WasteModelData GetWasteModelDataByID(int wasteModelID);
        void DeleteWasteModelByID(int wasteModelID);

        /// <summary>
        /// Each component call takes the model ID along with any component ID, so a component is
        /// always addressed within its model.
        /// </summary>
        WasteModelData GetWasteComponentByWasteModelID(int wasteModelID);
        WasteModelData GetWasteComponentRootsByWasteModelID(int wasteModelID);
        WasteModelData GetWasteComponentByParentComponentID(int wasteModelID, int parentComponentID);
        WasteModelData GetWasteComponentDataByID(int wasteModelID, int componentID);
        void DeleteWasteComponentByID(int wasteModelID, int componentID);

        WasteModelData GetWastePeriodByWasteModelID(int wasteModelID);
        WasteModelData GetWastePeriodDataByID(int wasteModelID, int wastePeriodID);
        void DeleteWastePeriodByID(int wasteModelID, int wastePeriodID);

        /// <summary>
        /// These return nothing, so a failure can reach the caller only as an exception.
        /// </summary>
        void BulkCopyWasteModelData(WasteModelData data);
        void BulkCopyWastePeriodData(WasteModelData data);

        bool GetWasteComponentAllowEditByID(int wasteModelID, int componentID);
        bool GetWastePeriodAllowEditByID(int wasteModelID, int wastePeriodID);
    }
}
