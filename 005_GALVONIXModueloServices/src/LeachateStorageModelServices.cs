/*
 * Loads, caches, updates, copies and deletes leachate storage models, and builds a LeachateStorage
 * simulation object from one model. Name lookups and the next-ID calculation read a data set
 * cached under "LeachateStorageModelDomain". That entry is filled from LeachateStorageModelDA's
 * domain query and removed by update, delete and copy. GetLeachateStorage instead reads the
 * model's full data straight from the database on each call. It maps the model row, its LCS types,
 * its monthly treatments and its periods with their components onto the object.
 */
using System;
using System.Linq;
using System.Data;
using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.DataCache;
using GALVONIX.Moduelo.Simulation;
using static ModueloDAS;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;

namespace GALVONIX.Moduelo.Services
{
    [TypeCategory(TypeCategories.Services)]
    public class LeachateStorageModelServices
    {
        /// <summary>
        /// gets LeachateStorageModel information from DB in LeachateStorageModelData (explorer).
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Get)]
        public LeachateStorageModelData GetLeachateStorageModelData()
        {
            return LeachateStorageModelDA.GetLeachateStorageModelData();
        }

        /// <summary>
        /// Get the LeachateStorageModelFullData (explorer) by LeachateStorageModelID, including all periods of the leachate storage model.
        /// </summary>
        /// <param name="leachateStorageModelID"></param>
        /// <returns></returns>
        public LeachateStorageModelData GetLeachateStorageModelFullDataByID(int leachateStorageModelID)
        {
            return LeachateStorageModelDA.GetLeachateStorageModelFullDataByID(leachateStorageModelID);
        }

        /// <summary>
        /// Gets LeachateStorageModel data from cache or DB, in LeachateStorageModelData (simulation)
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Domain)]
        public LeachateStorageModelData GetLeachateStorageModelDataDomain()
        {
            // The cache is filled from the DA's domain query rather than from
            // GetLeachateStorageModelData, so it holds whatever that query returns.
            LeachateStorageModelData data = (LeachateStorageModelData)CacheManager.Get("LeachateStorageModelDomain");
            if (data == null)
            {
                data = LeachateStorageModelDA.GetLeachateStorageModelDataDomain();
                CacheManager.Add("LeachateStorageModelDomain", data);
            }
            return data;
        }

        /// <summary>
        /// Updates the LeachateStorageModel data in database.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Update)]
        public int UpdateLeachateStorageModelData(LeachateStorageModelData data)
        {
            // The entry is cleared before the write, so it is gone even if the update throws.
            CacheManager.Remove("LeachateStorageModelDomain");
            return LeachateStorageModelDA.UpdateLeachateStorageModelData(data);
        }

        //Explorer methods
        /// <summary>
        /// Returns the LeachateStorageModel elements of the parent item.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public LeachateStorageModelData GetLeachateStorageModelByParent(Item parent)
        {
            // The parent is not used. The domain data set is read directly from the database here,
            // bypassing the cache.
            return LeachateStorageModelDA.GetLeachateStorageModelDataDomain();
        }

        public LeachateStorageModelData GetLeachateStorageModelByItem(Item item)
        {
            // The item's LeachateStorageModelID column is converted to an int and used to load
            // that model's full data.
            return LeachateStorageModelDA.GetLeachateStorageModelFullDataByID(Convert.ToInt32(item.Columns["LeachateStorageModelID"].Data));
        }

        /// <summary>
        /// Delete a leachate storage model
        /// </summary>
        /// <param name="item"></param>
        public void DeleteLeachateStorageModelByItem(Item item)
        {
            // The cache is cleared, so name lookups and the next ID calculation no longer see
            // the deleted model.
            LeachateStorageModelDA.DeleteLeachateStorageModelByID(Convert.ToInt32(item.Columns["LeachateStorageModelID"].Data));
            CacheManager.Remove("LeachateStorageModelDomain");
        }

        //Domain methods
        public string GetLeachateStorageModelName(int leachateStorageModelID)
        {
            LeachateStorageModelData data = this.GetLeachateStorageModelDataDomain();
            // Exactly one row must match; ID 4 gives the filter "LeachateStorageModelID = 4". A
            // missing row, a duplicate ID or a null Name returns the literal "Unknow".
            DataRow[] rows = data.Tables["LeachateStorageModel"].Select("LeachateStorageModelID = " + leachateStorageModelID);
            if (rows.Length == 1 && rows[0]["Name"] != DBNull.Value)
            {
                return Convert.ToString(rows[0]["Name"]);
            }
            else
            {
                return "Unknow";
            }

        }

        /// <summary>
        /// Returns one more than the largest cached ID, or 1 for an empty table, so IDs 2, 9, 4
        /// give 10. IDs below 1 never raise the result, so a table holding only 0 also gives 1.
        /// </summary>
        public int GetNextLeachateStorageModelID()
        {
            LeachateStorageModelData data = this.GetLeachateStorageModelDataDomain();
            int id = 1;
            foreach (DataRow row in data.Tables["LeachateStorageModel"].Rows)
            {
                int rowID = Convert.ToInt32(row["LeachateStorageModelID"]);
                if (rowID >= id) id = rowID + 1;
            }
            return id;
        }

        /// <summary>
        /// Only the first LeachateStorageModel row gets the new ID and the "Copy of" name; the
        /// other tables of the full data set go to the bulk copy as loaded. An unknown ID makes
        /// Rows[0] throw before anything is written. The cache is cleared after the copy, so name
        /// lookups and the next ID see the new model.
        /// </summary>
        public void CreateLeachateStorageModelCopy(int leachateStorageModelID)
        {
            var data = this.GetLeachateStorageModelFullDataByID(leachateStorageModelID); //Gets the leachate storage model data
            var leachateStorageModelNewID = this.GetNextLeachateStorageModelID(); //Gets the next leachate storage model id
            var leachateStorageModelName = data.LeachateStorageModel.Rows[0]["Name"].ToString(); //Gets the name of leachate storage model
            data.LeachateStorageModel.Rows[0]["LeachateStorageModelID"] = leachateStorageModelNewID; //Sets the column data with the leachateStorageModelID variable
            data.LeachateStorageModel.Rows[0]["Name"] = "Copy of " + leachateStorageModelName; //Sets the column data with the leachateStorageModelName variable
            LeachateStorageModelDA.BulkCopyLeachateStorageModelData(data); //Creates a copy (Leachate storage model and their periods)
            CacheManager.Remove("LeachateStorageModelDomain");//Removes the cache
        }

        /// <summary>
        /// Gets leachate storage model.
        /// </summary>
        /// <param name="leachateStorageModelID"></param>
        /// <returns></returns>
        public LeachateStorage GetLeachateStorage(int leachateStorageModelID)
        {
            // The new object is filled field by field. Fields whose columns are null keep whatever
            // values the LeachateStorage constructor gives them.
            LeachateStorage leachateStorage = new LeachateStorage();

            LeachateStorageModelData data = this.GetLeachateStorageModelFullDataByID(leachateStorageModelID);
            // Row 0 must exist; an unknown ID throws here.
            DataRow rowLeachateStorageModel = data.LeachateStorageModel.Rows[0];

            leachateStorage.LeachateStorageModelID = leachateStorageModelID;
            leachateStorage.Name = Convert.ToString(rowLeachateStorageModel["Name"]);
            // The dates are converted without a null check, so a null InitialDate or FinalDate
            // throws.
            leachateStorage.InitialDate = Convert.ToDateTime(rowLeachateStorageModel["InitialDate"]);
            leachateStorage.FinalDate = Convert.ToDateTime(rowLeachateStorageModel["FinalDate"]);

            string leachateStorageType = Convert.ToString(rowLeachateStorageModel["LeachateStorageType"]);
            // The value is trimmed and lower-cased, so " Custom " gives Custom. Any other text
            // gives Pond, and so does a null column, which Convert.ToString turns into an empty
            // string.
            if (!String.IsNullOrEmpty(leachateStorageType) && leachateStorageType.ToLower().Trim() == "custom")
            {
                leachateStorage.LeachateStorageType = LeachateStorageTypes.Custom;
            }
            else
            {
                leachateStorage.LeachateStorageType = LeachateStorageTypes.Pond;
            }

            if (rowLeachateStorageModel["StorageCapacity"] != DBNull.Value)
            {
                // Convert.ToInt32 rounds fractional values to the nearest integer with halves to
                // even, so 12.5 becomes 12 and 13.5 becomes 14. The same applies to
                // HorizontalSurface, AverageEvaporationRate and SedimentableFraction.
                leachateStorage.StorageCapacity = Convert.ToInt32(rowLeachateStorageModel["StorageCapacity"]);
            }
            if (rowLeachateStorageModel["HorizontalSurface"] != DBNull.Value)
            {
                leachateStorage.HorizontalSurface = Convert.ToInt32(rowLeachateStorageModel["HorizontalSurface"]);
            }
            if (rowLeachateStorageModel["RainwaterConsidered"] != DBNull.Value)
            {
                // Convert.ToBoolean accepts a bool, a number (nonzero is true) or the strings
                // "True"/"False", and throws on any other string.
                leachateStorage.RainwaterConsidered = Convert.ToBoolean(rowLeachateStorageModel["RainwaterConsidered"]);
            }
            if (rowLeachateStorageModel["EvaporationByModel"] != DBNull.Value)
            {
                leachateStorage.EvaporationByModel = Convert.ToBoolean(rowLeachateStorageModel["EvaporationByModel"]);
            }
            if (rowLeachateStorageModel["AverageEvaporationRate"] != DBNull.Value)
            {
                leachateStorage.AverageEvaporationRate = Convert.ToInt32(rowLeachateStorageModel["AverageEvaporationRate"]);
            }
            if (rowLeachateStorageModel["SedimentationRate"] != DBNull.Value)
            {
                leachateStorage.SedimentationRate = Convert.ToDouble(rowLeachateStorageModel["SedimentationRate"]);
            }
            if (rowLeachateStorageModel["SedimentableFraction"] != DBNull.Value)
            {
                leachateStorage.SedimentableFraction = Convert.ToInt32(rowLeachateStorageModel["SedimentableFraction"]);
            }
            if (rowLeachateStorageModel["DegradationRate"] != DBNull.Value)
            {
                leachateStorage.DegradationRate = Convert.ToDouble(rowLeachateStorageModel["DegradationRate"]);
            }
            if (rowLeachateStorageModel["ArrheniusCoefficient"] != DBNull.Value)
            {
                leachateStorage.ArrheniusCoefficient = Convert.ToDouble(rowLeachateStorageModel["ArrheniusCoefficient"]);
            }
            if (rowLeachateStorageModel["ConnectedRunoff"] != DBNull.Value)
            {
                leachateStorage.ConnectedRunoff = Convert.ToBoolean(rowLeachateStorageModel["ConnectedRunoff"]);
            }
            if (rowLeachateStorageModel["NonConnectedRunoff"] != DBNull.Value)
            {
                leachateStorage.NonConnectedRunoff = Convert.ToBoolean(rowLeachateStorageModel["NonConnectedRunoff"]);
            }

            // SourceLCSs
            foreach (DataRow rowLeachateStorageLCSType in data.LeachateStorageLCSType.Rows)
            {
                // Each row of the LeachateStorageLCSType table adds one LCS type ID, in table
                // order, and duplicates are not removed.
                leachateStorage.SourceLCSs.Add(Convert.ToInt32(rowLeachateStorageLCSType["LCSTypeID"]));
            }

            // MonthTreatment
            foreach (DataRow rowLeachateStorageTreatment in data.LeachateStorageTreatment.Rows)
            {
                // Each treatment row becomes one LeachateMonthTreatment, keyed by a YearMonth
                // built from YearID and MonthID, with TreatedLeachateFlow as its flow. None of
                // these three columns is null-checked.
                leachateStorage.MonthTreatment.Add(new LeachateMonthTreatment(new YearMonth(Convert.ToInt32(rowLeachateStorageTreatment["YearID"]), Convert.ToInt32(rowLeachateStorageTreatment["MonthID"])), Convert.ToDouble(rowLeachateStorageTreatment["TreatedLeachateFlow"])));
            }

            // Periods
            foreach (DataRow rowLeachateStoragePeriod in data.LeachateStoragePeriod.Rows)
            {
                // Each period row yields one LeachateStoragePeriod with its PeriodID. Its dates
                // are required, while Volume and Temperature are set only when present.
                LeachateStoragePeriod period = new LeachateStoragePeriod(Convert.ToInt32(rowLeachateStoragePeriod["PeriodID"]));
                period.InitialDate = Convert.ToDateTime(rowLeachateStoragePeriod["InitialDate"]);
                period.FinalDate = Convert.ToDateTime(rowLeachateStoragePeriod["FinalDate"]);
                if (rowLeachateStoragePeriod["Volume"] != DBNull.Value)
                {
                    period.DailyLeachateContent.Volume = Convert.ToDouble(rowLeachateStoragePeriod["Volume"]);
                }
                if (rowLeachateStoragePeriod["Temperature"] != DBNull.Value)
                {
                    period.DailyLeachateContent.Temperature = Convert.ToDouble(rowLeachateStoragePeriod["Temperature"]);
                }
                // Component values come from the child rows reached through this named relation.
                // If the data set has no such relation, GetChildRows throws.
                DataRow[] rowsLeachateStoragePeriodComponent = rowLeachateStoragePeriod.GetChildRows("FK_LeachateStoragePeriod_LeachateStoragePeriodComponent");
                foreach (DataRow rowPerComponent in rowsLeachateStoragePeriodComponent)
                {
                    int componentID = Convert.ToInt32(rowPerComponent["LeachateComponentID"]);
                    // The LeachateComponentID is cast directly to the Components enum to pick the
                    // composition entry, so ID 3 sets the entry for (Components)3.
                    period.DailyLeachateContent.Composition[(Components)componentID].Value = Convert.ToDouble(rowPerComponent["Value"]);
                }

                // Periods are appended in the row order of the LeachateStoragePeriod table.
                leachateStorage.Periods.Add(period);
            }

            return leachateStorage;
        }

    }
}
