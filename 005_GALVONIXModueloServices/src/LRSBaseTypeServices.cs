using System;
using System.Data;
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
    /// Service over LRS base types, whose IDs are strings; domain lookups use the set cached under
    /// "LRSBaseTypeDomain".
    /// </summary>
    [TypeCategory(TypeCategories.Services)]
    public class LRSBaseTypeServices
    {
         /// <summary>
        /// Get the LRSBaseType data from DB in LRSBaseTypeData (explorer).
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Get)]
        public LRSBaseTypeData GetLRSBaseTypeData()
        {
            return LRSBaseTypeDA.GetLRSBaseTypeData();
        }

        /// <summary>
        /// Gets the LRSBaseType data from cache or DB, in LRSBaseTypeData (simulation)
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Domain)]
        public LRSBaseTypeData GetLRSBaseTypeDataDomain()
        {
            LRSBaseTypeData data = (LRSBaseTypeData)CacheManager.Get("LRSBaseTypeDomain");
            if (data == null)
            {
                data = this.GetLRSBaseTypeData();
                CacheManager.Add("LRSBaseTypeDomain", data);
            }
            return data;
        }

        /// <summary>
        /// Updates the LRS base type data in database.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Update)]
        public int UpdateLRSBaseTypeData(LRSBaseTypeData data)
        {
            CacheManager.Remove("LRSBaseTypeDomain");
            return LRSBaseTypeDA.UpdateLRSBaseTypeData(data);
        }

        //Explorer methods
        /// <summary>
        /// Returns the LRSBaseType elements of the parent item.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public LRSBaseTypeData GetLRSBaseTypeByParent(Item parent)
        {
            // Only operation and closure phase items filter by their Phase column; any other
            // parent gets every base type.
            if (parent is ItemLRSPhaseOperation || parent is ItemLRSPhaseClosure)
            {
                return LRSBaseTypeDA.GetLRSBaseTypeDataByPhase(parent.Columns["Phase"].Data);
            }
            else
            {
                return LRSBaseTypeDA.GetLRSBaseTypeData();
            }
        }

        public LRSBaseTypeData GetLRSBaseTypeByItem(Item item)
        {
            return LRSBaseTypeDA.GetLRSBaseTypeDataByID(item.Columns["LRSBaseTypeID"].Data);
        }

        /// <summary>
        /// Delete a LRS base type
        /// </summary>
        /// <param name="item"></param>
        public void DeleteLRSBaseTypeByItem(Item item)
        {
            // The cache is cleared here, so GetPhase no longer finds the deleted base type.
            LRSBaseTypeDA.DeleteLRSBaseTypeByID(item.Columns["LRSBaseTypeID"].Data);
            CacheManager.Remove("LRSBaseTypeDomain");
        }

        //Domain methods
        public string GetPhase(string lrsBaseTypeID)
        {
            LRSBaseTypeData data = this.GetLRSBaseTypeDataDomain();
            // The ID is a string, so it is quoted with single quotes doubled; a null ID becomes an
            // empty string and matches no row unless an ID is stored as empty.
            DataRow[] rows = data.Tables["LRSBaseType"].Select("LRSBaseTypeID = '" + (lrsBaseTypeID ?? string.Empty).Replace("'", "''") + "'");
            if (rows.Length == 1 && rows[0]["Phase"] != DBNull.Value)
            {
                return Convert.ToString(rows[0]["Phase"]);
            }
            else
            {
                // The fallback covers a missing row, a duplicated ID, or a null Phase.
                return "Unknow";
            }
        }
    }
}
