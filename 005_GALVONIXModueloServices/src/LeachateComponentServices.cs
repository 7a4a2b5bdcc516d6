using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.DataCache;
using GALVONIX.Moduelo.Simulation;
using static ModueloDAS;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;

namespace GALVONIX.Moduelo.Services
{
    /// <summary>
    /// Service over leachate components, caching the whole set under "LeachateComponentDomain".
    /// </summary>
    [TypeCategory(TypeCategories.Services)]
    public class LeachateComponentServices
    {

        /// <summary>
        /// gets LeachateComponent information from DB in LeachateComponentData (explorer).
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Get)]
        public LeachateComponentData GetLeachateComponentData()
        {

            return LeachateComponentDA.GetLeachateComponentData();
        }

        /// <summary>
        /// Gets LeachateComponent data from cache or DB, in LeachateComponentData (simulation)
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Domain)]
        public LeachateComponentData GetLeachateComponentDataDomain()
        {
            // The cache is filled lazily: the first call loads from the database and later calls
            // reuse the same object until an update removes the key.
            LeachateComponentData data = (LeachateComponentData)CacheManager.Get("LeachateComponentDomain");
            if (data == null)
            {

                data = this.GetLeachateComponentData();
                CacheManager.Add("LeachateComponentDomain", data);
            }
            return data;
        }

        /// <summary>
        /// Updates the LeachateComponent data in database.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Update)]
        public int UpdateLeachateComponentData(LeachateComponentData data)
        {


            // The cache is cleared before writing so later domain reads reload the data.
            CacheManager.Remove("LeachateComponentDomain");
            return LeachateComponentDA.UpdateLeachateComponentData(data);
        }

    }
}
