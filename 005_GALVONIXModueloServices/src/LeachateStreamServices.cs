using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.DataCache;
using static ModueloDAS;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Moduelo.Services
{
    /// <summary>
    /// Service over leachate streams, caching the data set under "LeachateStreamDomain".
    /// </summary>
    [TypeCategory(TypeCategories.Services)]
    public class LeachateStreamServices
    {

        /// <summary>
        /// gets LeachateStream information from DB in LeachateStreamData (explorer).
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Get)]
        public LeachateStreamData GetLeachateStreamData()
        {

            return LeachateStreamDA.GetLeachateStreamData();
        }

        /// <summary>
        /// Gets LeachateStream data from cache or DB, in LeachateStreamData (simulation)
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Domain)]
        public LeachateStreamData GetLeachateStreamDataDomain()
        {
            // The cache is filled lazily on the first call and reused until an update removes the
            // key.
            LeachateStreamData data = (LeachateStreamData)CacheManager.Get("LeachateStreamDomain");
            if (data == null)
            {
                data = this.GetLeachateStreamData();
                CacheManager.Add("LeachateStreamDomain", data);
            }
            return data;
        }

        /// <summary>
        /// Updates the LeachateStream data in database.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Update)]
        public int UpdateLeachateStreamData(LeachateStreamData data)
        {
            CacheManager.Remove("LeachateStreamDomain");
            return LeachateStreamDA.UpdateLeachateStreamData(data);
        }

        //Explorer methods
        /// <summary>
        /// Returns the LeachateStream elements of the parent item.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public LeachateStreamData GetLeachateStreamByParent(Item parent)
        {
            // The parent is ignored, and all streams come from the cached set, so the explorer and
            // the simulation see the same object.
            return this.GetLeachateStreamDataDomain();
        }

    }
}
