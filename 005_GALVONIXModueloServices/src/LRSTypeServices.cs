using System;
using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.DataCache;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using static ModueloDAS;

namespace GALVONIX.Moduelo.Services
{
    /// <summary>
    /// Services class that implementes some methods for using the learned soil resistance type functionality.
    /// </summary>
    [TypeCategory(TypeCategories.MethodsOnlyType)]
    public class LRSTypeServices
    {
        #region Queries

        /// <summary>
        /// Reads the learned soil type data straight from the data layer on every call, without
        /// going through the cache.
        /// </summary>
        [MethodCategory(MethodCategories.DataQuery)]
        public LRSTypeData GetLRSTypeData()
        {
            return LRSTypeDA.GetLRSTypeData();
        }

        public LRSTypeData GetLRSTypeFullDataByID(int lrsTypeID)
        {
            return LRSTypeDA.GetLRSTypeFullDataByID(lrsTypeID);
        }

        #region Domain

        /// <summary>
        /// Caches the full learned soil type data under "LRSTypeDomain". The color, image, name and
        /// next ID lookups below all read this cached copy.
        /// </summary>
        [MethodCategory(MethodCategories.DomainQuery)]
        public LRSTypeData GetLRSTypeDataDomain()
        {
            //Obtain the learned soil type data from the cache.
            LRSTypeData data = (LRSTypeData)CacheManager.Get("LRSTypeDomain");

            // A missing cache entry is the only case that triggers a database read. The result is
            // stored even when it has no rows.
            if (data == null)
            {
                data = GetLRSTypeData();

                //Store the learned soil type data in the cache.
                CacheManager.Add("LRSTypeDomain", data);
            }
            return data;
        }

        /// <summary>
        /// The operation-phase subset is cached under its own key. It has to be dropped together
        /// with the other two keys whenever types change.
        /// </summary>
        [MethodCategory(MethodCategories.DomainQuery)]
        public LRSTypeData GetLRSOperationTypeDataDomain()
        {
            //Obtain the operation learned soil type data from the cache.
            LRSTypeData data = (LRSTypeData)CacheManager.Get("LRSOperationTypeDomain");

            if (data == null)
            {
                data = LRSTypeDA.GetLRSTypeDataByPhase("OP");

                //Store the operation learned soil type data in the cache.
                CacheManager.Add("LRSOperationTypeDomain", data);
            }
            return data;
        }

        /// <summary>
        /// The closure-phase subset is cached separately under "LRSClosureTypeDomain".
        /// </summary>
        [MethodCategory(MethodCategories.DomainQuery)]
        public LRSTypeData GetLRSClosureTypeDataDomain()
        {
            //Obtain the closure learn soil type data from the cache.
            LRSTypeData data = (LRSTypeData)CacheManager.Get("LRSClosureTypeDomain");

            if (data == null)
            {
                data = LRSTypeDA.GetLRSTypeDataByPhase("AC");

                //Store the closure learn soil type data in the cache.
                CacheManager.Add("LRSClosureTypeDomain", data);
            }
            return data;
        }
        #endregion

        #endregion

        #region Transactions

        /// <summary>
        /// All three learned soil type cache keys are removed before the update. A stale entry for
        /// either phase subset would otherwise survive the write.
        /// </summary>
        [MethodCategory(MethodCategories.DataTransaction)]
        public int UpdateLRSTypeData(LRSTypeData data)
        {
            //Remove from the cache the learned soil type data.
            CacheManager.Remove("LRSTypeDomain");
            CacheManager.Remove("LRSOperationTypeDomain");
            CacheManager.Remove("LRSClosureTypeDomain");

            return LRSTypeDA.UpdateLRSTypeData(data);
        }

        #endregion

        #region Explorer

        /// <summary>
        /// The base type ID is passed through as the raw column value, without converting it to int
        /// as the sibling methods do.
        /// </summary>
        public LRSTypeData GetLRSTypeByParent(GALVONIX.Core.Explorer.Item parent)
        {
            return LRSTypeDA.GetLRSTypeDataByLRSBaseTypeID(parent.Columns["LRSBaseTypeID"].Data);
        }

        public LRSTypeData GetLRSTypeByItem(GALVONIX.Core.Explorer.Item item)
        {
            return LRSTypeDA.GetLRSTypeDataByID(Convert.ToInt32(item.Columns["LRSTypeID"].Data));
        }        

        public void DeleteLRSTypeByItem(GALVONIX.Core.Explorer.Item item)
        {
            LRSTypeDA.DeleteLRSTypeByID(Convert.ToInt32(item.Columns["LRSTypeID"].Data));

            //Remove from the cache the learned soil type data.
            CacheManager.Remove("LRSTypeDomain");
            CacheManager.Remove("LRSOperationTypeDomain");
            CacheManager.Remove("LRSClosureTypeDomain");
        }

        public LRSTypeData GetLRSPeriodByParent(GALVONIX.Core.Explorer.Item parent)
        {
            return LRSTypeDA.GetLRSPeriodDataByLRSTypeID(Convert.ToInt32(parent.Columns["LRSTypeID"].Data));
        }

        public LRSTypeData GetLRSPeriodByItem(GALVONIX.Core.Explorer.Item item)
        {
            // A period is identified by the pair of learned soil type ID and period ID.
            return LRSTypeDA.GetLRSPeriodDataByID(Convert.ToInt32(item.Columns["LRSTypeID"].Data),
                Convert.ToInt32(item.Columns["PeriodID"].Data));
        }

        public void DeleteLRSPeriodByItem(GALVONIX.Core.Explorer.Item item)
        {
            LRSTypeDA.DeleteLRSPeriodByID(Convert.ToInt32(item.Columns["LRSTypeID"].Data),
                Convert.ToInt32(item.Columns["PeriodID"].Data));
        }
        #endregion

        //LÓGICA DE NEGOCIO

        public int GetLRSTypeColor(int lrsTypeID)
        {
            //Get the learned soil type data.
            LRSTypeData data = GetLRSTypeDataDomain();

            //Obtain the learned soil type data if exists. 
            System.Data.DataRow[] rows = data.Tables["LRSType"].Select("LRSTypeID = " + lrsTypeID.ToString());

            //Check if obtain one row from the selection.
            if (rows.Length != 1 || rows[0]["Color"] == DBNull.Value)
            {
                // A missing type, a duplicate match or a null color all give 0, so callers cannot
                // tell them apart from a real color value 0.
                return 0;
            }
            else
            {
                return Convert.ToInt32(rows[0]["Color"]);
            }
        }

        public byte[] GetLRSTypeImage(int lrsTypeID)
        {
            //Get the learned soil type data.
            LRSTypeData data = GetLRSTypeDataDomain();

            //Obtain the learned soil type data if exists. 
            System.Data.DataRow[] rows = data.Tables["LRSType"].Select("LRSTypeID = " + lrsTypeID.ToString());

            //Check if obtain one row from the selection.
            if (rows.Length != 1 || rows[0]["Image"] == DBNull.Value)
            {
                // Callers must handle null here, both when the type is not found and when it has
                // no image.
                return null; 
            }
            else
            {
                return (byte[])rows[0]["Image"];
            }
        }

        public string GetLRSTypeName(int lrsTypeID)
        {
            //Get the learned soil type data.
            LRSTypeData data = GetLRSTypeDataDomain();

            //Obtain the learned soil type data if exists. 
            System.Data.DataRow[] rows = data.Tables["LRSType"].Select("LRSTypeID = " + lrsTypeID.ToString());

            //Check if obtain one row from the selection.
            if (rows.Length != 1 || rows[0]["Name"] == DBNull.Value)
            {
                // The fallback name is a fixed placeholder rather than an exception, unlike the
                // meteorological model lookups.
                return "Unknow";
            }
            else
            {
                return Convert.ToString(rows[0]["Name"]);
            }
        }

        /// <summary>
        /// Returns one more than the highest cached ID, or 1 when the table is empty. For example,
        /// IDs 1, 2 and 7 give 8. The value comes from the cache, so rows added outside this
        /// service may not be counted.
        /// </summary>
        public int GetNextLRSTypeID()
        {
            //Get the learned soil type data domain.
            LRSTypeData data = GetLRSTypeDataDomain();

            //Search the next correlative number.
            int nextLRSTypeID = 1;

            foreach (System.Data.DataRow row in data.Tables["LRSType"].Rows)
            {
                int lrsTypeID = Convert.ToInt32(row["LRSTypeID"]);

                if (lrsTypeID >= nextLRSTypeID)
                    nextLRSTypeID = lrsTypeID + 1;
            }

            return nextLRSTypeID;
        }

        /// <summary>
        /// Periods are numbered per learned soil type. For example, a type with periods 1 and 3
        /// gets 4, and a type with no periods gets 1.
        /// </summary>
        public int GetNextPeriodID(int lrsTypeID)
        {
            //Get the learned soil type data domain.
            LRSTypeData data = GetLRSTypeDataDomain();

            //Obtain the periods of one learned resistence type.
            System.Data.DataRow[] rows = data.Tables["LRSPeriod"].Select("LRSTypeID = " + lrsTypeID.ToString());

            //Search the next correlative number.
            int nextPeriodID = 1;

            foreach (System.Data.DataRow row in rows)
            {
                int periodID = Convert.ToInt32(row["PeriodID"]);

                if (periodID >= nextPeriodID)
                    nextPeriodID = periodID + 1;
            }
            return nextPeriodID;
        }

        public void CreateLRSTypeCopy(int lrsTypeID)
        {
            // The full data is loaded so the bulk copy carries the type together with its
            // dependent rows.
            LRSTypeData data = GetLRSTypeFullDataByID(lrsTypeID);
            // The new ID must be computed before the key is overwritten below, since it reads the
            // cached domain and not this dataset.
            int nextLRSTypeID = GetNextLRSTypeID();
            string name = data.LRSType.Rows[0]["Name"].ToString();

            // Only the parent row key is changed here. Any child rows keep whatever key values
            // they were loaded with.
            data.LRSType.Rows[0]["LRSTypeID"] = nextLRSTypeID;
            data.LRSType.Rows[0]["Name"] = "Copy of " + name;

            //Bulk data in the server.
            LRSTypeDA.BulkCopyLRSTypeData(data);

            // The cache is cleared after the bulk copy so the next ID lookup sees the new type.
            CacheManager.Remove("LRSTypeDomain");
            CacheManager.Remove("LRSOperationTypeDomain");
            CacheManager.Remove("LRSClosureTypeDomain");
        }
    }
}
