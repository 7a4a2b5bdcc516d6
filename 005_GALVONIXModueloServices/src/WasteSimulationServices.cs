/*
 * Serves waste simulation records. Most methods pass straight through to WasteSimulationDA. A
 * domain-wide dataset is cached under one key and reused by the ID, flag and name lookups.
 * UpdateWasteSimulationData and DeleteWasteSimulationByItem remove that cache entry, so the next
 * domain read reloads from the data layer. Clear and bulk-copy operations leave the cache
 * untouched. GetWaste turns the monthly records of one simulation into a daily Waste series,
 * spreading monthly quantities evenly over the days of each month.
 */
using System;
using System.Collections.Generic;
using GALVONIX.Core.Design;
using GALVONIX.Moduelo.Common.DataSets;
using static ModueloDAS;
using GALVONIX.Core.DataCache;
using GALVONIX.Core.Explorer;
using System.Data;
using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Moduelo.Services
{
    [TypeCategory(TypeCategories.TransientComponent)]
    public class WasteSimulationServices
    {
        /// <summary>
        /// Cache key shared by GetWasteSimulationDataDomain, which reads and fills the entry, and
        /// by the update and delete methods, which remove it.
        /// </summary>
        private const string WasteSimulationDomain = "WasteSimulationDomain";

        #region DataSet

        #region Get & Update Data

        [MethodCategory(MethodCategories.List)]
        public WasteSimulationData GetWasteSimulationData()
        {
            return WasteSimulationDA.GetWasteSimulationData();
        }

        public WasteSimulationData GetWasteSimulationDataByID(
            int wasteModelID
            , int wasteSimulationID
            )
        {
            return WasteSimulationDA.GetWasteSimulationDataByID(
                wasteModelID
                , wasteSimulationID
                );
        }

        public WasteSimulationData GetWasteSimulationFullDataByID(
            int wasteModelID
            , int wasteSimulationID
            )
        {
            return WasteSimulationDA.GetWasteSimulationFullDataByID(
                wasteModelID
                , wasteSimulationID
                );
        }

        public WasteSimulationData GetWasteSimulationMonthDataByID(
            int wasteModelID
            , int wasteSimulationID
            )
        {
            return WasteSimulationDA.GetWasteSimulationMonthDataByID(
                wasteModelID
                , wasteSimulationID
                );
        }

        [MethodCategory(MethodCategories.UpdateSet)]
        public WasteSimulationData GetWasteSimulationDataDomain()
        {
            // A null result counts as a cache miss. The dataset is then loaded and stored, so
            // later calls reuse the cached data until an update or delete removes it.
            WasteSimulationData data = (WasteSimulationData)CacheManager.Get(WasteSimulationDomain);

            if (data == null)
            {
                data = WasteSimulationDA.GetWasteSimulationDataDomain();

                CacheManager.Add(WasteSimulationDomain, data);
            }

            return data;
        }

        [MethodCategory(MethodCategories.Save)]
        public int UpdateWasteSimulationData(WasteSimulationData data)
        {
            int resultState = WasteSimulationDA.UpdateWasteSimulationData(data);

            // The cache entry is dropped after saving, so the next domain read reflects the saved
            // rows instead of the stale cached set.
            CacheManager.Remove(WasteSimulationDomain);

            return resultState;
        }

        #endregion

        #region Select & Delete Data

        public WasteSimulationData GetWasteSimulationByParent(Item parent)
        {
            // The parent item must expose a WasteModelID column whose Data converts to an int.
            // Every simulation under that model is returned.
            return WasteSimulationDA.GetWasteSimulationByWasteModelID(Convert.ToInt32(parent.Columns["WasteModelID"].Data));
        }

        public WasteSimulationData GetWasteSimulationByItem(Item item)
        {
            return WasteSimulationDA.GetWasteSimulationDataByID(Convert.ToInt32(item.Columns["WasteModelID"].Data),Convert.ToInt32(item.Columns["WasteSimulationID"].Data));
        }

        public void DeleteWasteSimulationByItem(Item item)
        {
            WasteSimulationDA.DeleteWasteSimulationByID(Convert.ToInt32(item.Columns["WasteModelID"].Data),Convert.ToInt32(item.Columns["WasteSimulationID"].Data));
            // The cache entry is removed after the delete, so the ID, flag and name lookups stop
            // seeing the deleted row.
            CacheManager.Remove(WasteSimulationDomain);
        }

        #endregion

        #region Common Methods

        /// <summary>
        /// Returns one more than the highest WasteSimulationID cached for the model. For example,
        /// existing IDs 1, 2 and 5 give 6, and a model with no rows gives 1. Only the cached domain
        /// is read, so rows added without clearing the cache are not counted.
        /// </summary>
        public int GetNextWasteSimulationID(int wasteModelID)
        {
            WasteSimulationData data = GetWasteSimulationDataDomain();

            DataRow[] rows = data.WasteSimulation.Select("WasteModelID = " + wasteModelID.ToString());

            int newID = 1;

            foreach (DataRow row in rows)
            {
                int currentID = Convert.ToInt32(row["WasteSimulationID"]);
                if (currentID >= newID)
                {
                    newID = currentID + 1;
                }
            }
            return newID;
        }

        public bool IsSimulated(
            int wasteModelID
            , int wasteSimulationID
            )
        {
            WasteSimulationData data = GetWasteSimulationDataDomain();

            DataRow[] rows = data.WasteSimulation.Select("WasteModelID = " + wasteModelID.ToString() +
                                                " AND WasteSimulationID = " + wasteSimulationID.ToString());

            // Expects the ID pair to exist in the cached domain. With no match, indexing rows[0]
            // throws. With several matches, the first row's flag is used.
            return Convert.ToBoolean(rows[0]["IsSimulated"]);
        }

        public string GetWasteSimulationName(
            int wasteModelID
            , int wasteSimulationID
            )
        {
            WasteSimulationData data = GetWasteSimulationDataDomain();

            DataRow[] rows = data.WasteSimulation.Select("WasteModelID = " + wasteModelID.ToString() +
                                                " AND WasteSimulationID = " + wasteSimulationID.ToString());

            // Exactly one matching row is required. Zero or duplicate matches raise the not-found
            // exception, and a DBNull name raises its own exception.
            if (rows.Length == 1)
            {
                if (rows[0]["Name"] != DBNull.Value)
                {
                    return Convert.ToString(rows[0]["Name"]);
                }
                else
                {
                    throw new Exception("Getting waste simulation name. The waste simulation name is null.");
                }
            }
            else
            {
                throw new Exception("Getting waste simulation name. Can't find the waste simulation.");
            }
        }

        #endregion

        #region Operations

        public void ClearWasteSimulationDataByID(
            int wasteModelID
            , int wasteSimulationID
            )
        {
            WasteSimulationDA.ClearWasteSimulationDataByID(
                wasteModelID
                , wasteSimulationID
                );
        }

        public void BulkCopyWasteSimulationData(WasteSimulationData data)
        {
            WasteSimulationDA.BulkCopyWasteSimulationData(data);
        }

        #endregion

        #endregion

        #region Business Class

        /// <summary>
        /// Returns 0 when the table lacks the column or the value is DBNull, so datasets missing
        /// optional columns still produce numbers.
        /// </summary>
        private double GetFieldDoubleValueOrZero(DataRow row, string field)
        {
            if (!row.Table.Columns.Contains(field) || row[field] == DBNull.Value)
            {
                return 0;
            }
            else
            {
                return Convert.ToDouble(row[field]);
            }
        }

        public Waste GetWaste(
            int wasteModelID
            , int wasteSimulationID
            , DateTime initialDate
            , DateTime finalDate
            )
        {
            Waste waste = new Waste(initialDate, finalDate);

            WasteSimulationServices service = new WasteSimulationServices();

            // Month-level data for the one simulation is loaded through a fresh service instance.
            // The domain cache is not involved.
            WasteSimulationData data = service.GetWasteSimulationMonthDataByID(
                wasteModelID
                , wasteSimulationID
                );

            // The first WasteSimulation row supplies the simulation-wide factors. An empty table
            // makes this index throw.
            DataRow mainRow = data.WasteSimulation.Rows[0];

            waste.AccesibilityFactor = GetFieldDoubleValueOrZero(mainRow, "AccesibilityFactor");
            waste.DraggingFactor = GetFieldDoubleValueOrZero(mainRow, "DraggingFactor");

            // The range is inclusive at both ends and steps one day at a time. Each day looks up
            // the row for its own year and month.
            for (DateTime tmpDate = initialDate; tmpDate <= finalDate; tmpDate = tmpDate.AddDays(1))
            {
                int year = tmpDate.Year;
                int month = tmpDate.Month;
                // The month's day count splits monthly totals into daily shares. For example, 310
                // landfilled in a 31-day month gives 10 per day, and the same total in a 28-day
                // month gives about 11.07.
                int tmpDays = DateTime.DaysInMonth(year, month);

                DataRow[] rows = data.WasteSimulationMonth.Select("YearID = " + year + " AND MonthID = " + month);

                // A day whose month has no row, or duplicate rows, is skipped entirely, so Days
                // can have gaps inside the range.
                if (rows.Length == 1)
                {
                    WasteDay wasteDay = new WasteDay(tmpDate);

                    wasteDay.LandfilledWetWaste = GetFieldDoubleValueOrZero(rows[0], "LandfilledWaste") / tmpDays;
                    wasteDay.LandfilledDryWaste = GetFieldDoubleValueOrZero(rows[0], "LandfilledDryWaste") / tmpDays;
                    // Moisture, density and calorific power are properties rather than amounts, so
                    // they are copied to every day of the month undivided.
                    wasteDay.MoistureContent = GetFieldDoubleValueOrZero(rows[0], "MoistureContent");
                    wasteDay.Density = GetFieldDoubleValueOrZero(rows[0], "Density");
                    wasteDay.CalorificPower = GetFieldDoubleValueOrZero(rows[0], "CalorificPower");

                    foreach (WasteElement wasteElement in wasteDay.WasteElements)
                    {
                        // The element is matched by the integer value of its Element enum. An
                        // element without exactly one month row keeps whatever values it already
                        // had.
                        DataRow[] rows1 = data.WasteSimulationMonthElement.Select("YearID = " + year + " AND MonthID = " + month + 
                                                                                    " AND WasteElementID = " + ((int)wasteElement.Element).ToString());

                        if (rows1.Length == 1)
                        {
                            wasteElement.ReadilyBiodegradable = GetFieldDoubleValueOrZero(rows1[0], "ReadilyBiodegradable") / tmpDays;
                            wasteElement.ReadilyNonBiodegradable = GetFieldDoubleValueOrZero(rows1[0], "ReadilyNonBiodegradable") / tmpDays;
                            wasteElement.SlowlyBiodegradable = GetFieldDoubleValueOrZero(rows1[0], "SlowlyBiodegradable") / tmpDays;
                            wasteElement.SlowlyNonBiodegradable = GetFieldDoubleValueOrZero(rows1[0], "SlowlyNonBiodegradable") / tmpDays;
                            wasteElement.Inert = GetFieldDoubleValueOrZero(rows1[0], "Inert") / tmpDays;
                        }
                    }

                    // Days are appended in date order, and only those that had month data are
                    // added.
                    waste.Days.Add(wasteDay);
                }
            }

            return waste;
        }

        #endregion
    }
}
