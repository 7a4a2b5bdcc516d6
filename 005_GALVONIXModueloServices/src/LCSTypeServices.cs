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
    /// Service over leachate collection types and their periods; domain lookups share one cached
    /// LCSTypeData under "LCSTypeDomain".
    /// </summary>
    [TypeCategory(TypeCategories.Services)]
    public class LCSTypeServices
    {
        /// <summary>
        /// Get the LCSType data from DB in LCSTypeData (explorer).
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Get)]
        public LCSTypeData GetLCSTypeData()
        {
            return LCSTypeDA.GetLCSTypeData();
        }

        /// <summary>
        /// Gets the LCSTypeFullData (explorer) by LCSTypeID, including all periods of the lcs type.
        /// </summary>
        /// <param name="lcsTypeID"></param>
        /// <returns></returns>
        public LCSTypeData GetLCSTypeFullDataByID(int lcsTypeID)
        {
            // The full variant also loads the periods of the type, while GetLCSTypeDataByID loads
            // only what the data layer returns for a single ID.
            return LCSTypeDA.GetLCSTypeFullDataByID(lcsTypeID);
        }

        public LCSTypeData GetLCSTypeDataByID(int lcsTypeID)
        {
            return LCSTypeDA.GetLCSTypeDataByID(lcsTypeID);
        }

        /// <summary>
        /// Gets LCSType data from cache or DB, in LCSTypeData (simulation)
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Domain)]
        public LCSTypeData GetLCSTypeDataDomain()
        {
            LCSTypeData data = (LCSTypeData)CacheManager.Get("LCSTypeDomain");
            if (data == null)
            {
                data = this.GetLCSTypeData();
                CacheManager.Add("LCSTypeDomain", data);
            }
            return data;
        }

        /// <summary>
        /// Updates the LCS type data in database.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Update)]
        public int UpdateLCSTypeData(LCSTypeData data)
        {
            CacheManager.Remove("LCSTypeDomain");
            return LCSTypeDA.UpdateLCSTypeData(data);
        }

        //Explorer methods
        /// <summary>
        /// Returns the LCSType elements of the parent item.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public LCSTypeData GetLCSTypeByParent(Item parent)
        {
            return LCSTypeDA.GetLCSTypeDataByLCSBaseType(parent.Columns["LCSBaseType"].Data);
        }

        public LCSTypeData GetLCSTypeByItem(Item item)
        {
            return LCSTypeDA.GetLCSTypeDataByID(Convert.ToInt32(item.Columns["LCSTypeID"].Data));
        }

        /// <summary>
        /// Delete a lcs type
        /// </summary>
        /// <param name="item"></param>
        public void DeleteLCSTypeByItem(Item item)
        {
            LCSTypeDA.DeleteLCSTypeByID(Convert.ToInt32(item.Columns["LCSTypeID"].Data));
            // Unlike the cell type delete, this clears the cache so domain lookups stop returning
            // the deleted type.
            CacheManager.Remove("LCSTypeDomain");
        }

        /// <summary>
        /// Returns the LCSPeriod elements of the parent item.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public LCSTypeData GetLCSPeriodByParent(Item parent)
        {
            return LCSTypeDA.GetLCSPeriodDataByLCSTypeID(Convert.ToInt32(parent.Columns["LCSTypeID"].Data));
        }

        public LCSTypeData GetLCSPeriodByItem(Item item)
        {
            // A period is identified by the pair of LCSTypeID and PeriodID, so both columns must
            // be present on the item.
            return LCSTypeDA.GetLCSPeriodDataByID(Convert.ToInt32(item.Columns["LCSTypeID"].Data), Convert.ToInt32(item.Columns["PeriodID"].Data));
        }

        /// <summary>
        /// Delete a lcs period
        /// </summary>
        /// <param name="item"></param>
        public void DeleteLCSPeriodByItem(Item item)
        {
            // The cache is not cleared here, so GetNextPeriodID still counts the deleted period
            // until the cache is refreshed.
            LCSTypeDA.DeleteLCSPeriodByID(Convert.ToInt32(item.Columns["LCSTypeID"].Data), Convert.ToInt32(item.Columns["PeriodID"].Data));
        }

        //Domain methods
        public int GetLCSTypeColor(int lcsTypeID)
        {
            LCSTypeData data = this.GetLCSTypeDataDomain();
            DataRow[] rows = data.Tables["LCSType"].Select("LCSTypeID = " + lcsTypeID);
            if (rows.Length == 1 && rows[0]["Color"] != DBNull.Value)
            {
                return Convert.ToInt32(rows[0]["Color"]);
            }
            else
            {
                // Zero is returned for an unknown ID and also for a null Color.
                return 0;
            }
        }

        public byte[] GetLCSTypeImage(int lcsTypeID)
        {
            LCSTypeData data = this.GetLCSTypeDataDomain();
            DataRow[] rows = data.Tables["LCSType"].Select("LCSTypeID = " + lcsTypeID);
            if (rows.Length == 1 && rows[0]["Image"] != DBNull.Value)
            {
                return (byte[])rows[0]["Image"];
            }
            else
            {
                return null;
            }
        }

        public string GetLCSTypeName(int lcsTypeID)
        {
            LCSTypeData data = this.GetLCSTypeDataDomain();
            DataRow[] rows = data.Tables["LCSType"].Select("LCSTypeID = " + lcsTypeID);
            if (rows.Length == 1 && rows[0]["Name"] != DBNull.Value)
            {
                return Convert.ToString(rows[0]["Name"]);
            }
            else
            {
                // The fallback text is returned as written; it covers a missing row, a duplicated
                // ID or a null name.
                return "Unknow";
            }

        }

        /// <summary>
        /// This returns the highest cached LCSTypeID plus one, or 1 when the table is empty.
        /// </summary>
        public int GetNextLCSTypeID()
        {
            LCSTypeData data = this.GetLCSTypeDataDomain();
            int id = 1;
            foreach (DataRow row in data.Tables["LCSType"].Rows)
            {
                int rowID = Convert.ToInt32(row["LCSTypeID"]);
                if (rowID >= id) id = rowID + 1;
            }
            return id;
        }

        /// <summary>
        /// Period IDs are numbered per type: for a type with periods {1, 3} it returns 4, and it
        /// returns 1 for a type with no periods.
        /// </summary>
        public int GetNextPeriodID(int lcsTypeID)
        {
            // This uses the cached LCSPeriod table, so periods added since the cache was filled
            // are ignored.
            LCSTypeData data = this.GetLCSTypeDataDomain();
            DataRow[] rows = data.Tables["LCSPeriod"].Select("LCSTypeID = " + lcsTypeID);
            int id = 1;
            foreach (DataRow row in rows)
            {
                int rowID = Convert.ToInt32(row["PeriodID"]);
                if (rowID >= id) id = rowID + 1;
            }
            return id;
        }

        /// <summary>
        /// The copy relies on row 0 of the loaded data; an unknown ID throws. Whether the periods
        /// are carried along depends on what GetLCSTypeDataByID loads.
        /// </summary>
        public void CreateLCSTypeCopy(int lcsTypeID)
        {
            var data = this.GetLCSTypeFullDataByID(lcsTypeID); //Gets the lcs type data by lcs type id
            var lcsTypeNewID = this.GetNextLCSTypeID(); //Gets the next lcs type id
            var lcsTypeName = data.LCSType.Rows[0]["Name"].ToString(); //Gets the name of lcs type
            data.LCSType.Rows[0]["LCSTypeID"] = lcsTypeNewID; //Sets the column data with the lcstypeID variable
            data.LCSType.Rows[0]["Name"] = "Copy of " + lcsTypeName; //Sets the column data with the copy name
            LCSTypeDA.BulkCopyLCSTypeData(data); //Creates a copy (LCSType and their periods)
            CacheManager.Remove("LCSTypeDomain");//Removes the cache
        }

    }
}
