/*
 * Wraps the meteorological data access in MeteorologicalModelDA for models and their years, days
 * and hours. The model domain is cached under the key "MeteorologicalModelDomain", and that entry
 * is removed when a model is updated or deleted. The explorer methods read key columns from an
 * Item's Columns, convert them to int or DateTime, and pass them to the matching DA query or
 * delete. GenerateMeteorologicalModelYears extends a model by copying its latest year's day and
 * hour rows onto new dates and bulk-copying them to the server. GetMeteorology loads a full model
 * into a Meteorology object. The next-ID, name and latitude lookups read the cached domain, not
 * the database.
 */
using System;
using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.DataCache;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using static ModueloDAS;
using GALVONIX.Moduelo.Simulation;
using System.Data;

namespace GALVONIX.Moduelo.Services
{
    /// <summary>
    /// Services class that implementes some methods for using the meteorologic model functionality.
    /// </summary>
    [TypeCategory(TypeCategories.MethodsOnlyType)]
    public class MeteorologicalModelServices
    {
        #region Queries

        /// <summary>
        /// Goes straight to the DA on every call, with no cache lookup, unlike the domain query
        /// below.
        /// </summary>
        [MethodCategory(MethodCategories.DataQuery)]
        public MeteorologicalModelData GetMeteorologicalModelData()
        {
            return MeteorologicalModelDA.GetMeteorologicalModelData();
        }

        #region Domain

        [MethodCategory(MethodCategories.DomainQuery)]
        public MeteorologicalModelData GetMeteorologicalModelDataDomain()
        {
            //Obtain the meteorological model data from the cache.
            MeteorologicalModelData data = (MeteorologicalModelData)CacheManager.Get("MeteorologicalModelDomain");

            // On a cache miss the domain is loaded from the DA and stored. Later calls get the
            // cached data until one of the update or delete methods removes the key.
            if (data == null)
            {
                data = MeteorologicalModelDA.GetMeteorologicalModelDataDomain();

                //Store the meteorological model data in the cache.
                CacheManager.Add("MeteorologicalModelDomain", data);
            }
            return data;
        }

        #endregion

        #endregion

        #region Transactions

        /// <summary>
        /// The cache entry is dropped before the write, so the next domain query reloads from the
        /// database and sees the change.
        /// </summary>
        [MethodCategory(MethodCategories.DataTransaction)]
        public int UpdateMeteorologicalModelData(MeteorologicalModelData data)
        {
            //Remove from the cache the meteorological model data.
            CacheManager.Remove("MeteorologicalModelDomain");

            return MeteorologicalModelDA.UpdateMeteorologicalModelData(data);
        }

        #endregion

        #region Explorer

        public MeteorologicalModelData GetMeteorologicalModelByID(int meteorologicalModelID)
        {
            return MeteorologicalModelDA.GetMeteorologicalModelDataByID(meteorologicalModelID);
        }
        public MeteorologicalModelData GetMeteorologicalModelFullDataByID(int meteorologicalModelID)
        {
            return MeteorologicalModelDA.GetMeteorologicalModelFullDataByID(meteorologicalModelID);
        }

        /// <summary>
        /// The parent is not read; the result is the same domain query that
        /// GetMeteorologicalModelDataDomain runs on a miss, but fetched directly, bypassing the
        /// cache.
        /// </summary>
        public MeteorologicalModelData GetMeteorologicalModelByParent(GALVONIX.Core.Explorer.Item parent)
        {
            //parent is always the workspace item
            return MeteorologicalModelDA.GetMeteorologicalModelDataDomain();
        }

        public MeteorologicalModelData GetMeteorologicalModelByItem(GALVONIX.Core.Explorer.Item item)
        {
            return MeteorologicalModelDA.GetMeteorologicalModelDataByID(Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data));
        }

        /// <summary>
        /// The domain cache is cleared after the delete, so the next domain query no longer lists
        /// the removed model.
        /// </summary>
        public void DeleteMeteorologicalModelByItem(GALVONIX.Core.Explorer.Item item)
        {
            MeteorologicalModelDA.DeleteMeteorologicalModelByID(Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data));
            CacheManager.Remove("MeteorologicalModelDomain");
        }

        /// <summary>
        /// The years are selected only by the parent's MeteorologicalModelID column, which must
        /// convert to int.
        /// </summary>
        public MeteorologicalYearData GetMeteorologicalYearByParent(GALVONIX.Core.Explorer.Item parent)
        {
            return MeteorologicalModelDA.GetMeteorologicalYearByModelID(Convert.ToInt32(parent.Columns["MeteorologicalModelID"].Data));
        }

        public MeteorologicalYearData GetMeteorologicalYearByItem(GALVONIX.Core.Explorer.Item item)
        {
            return MeteorologicalModelDA.GetMeteorologicalYearDataByID(
                Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data),
                Convert.ToInt32(item.Columns["MeteorologicalYearID"].Data)
            );
        }

        public void DeleteMeteorologicalYearByItem(GALVONIX.Core.Explorer.Item item)
        {
            MeteorologicalModelDA.DeleteMeteorologicalYearByID(
                Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data),
                Convert.ToInt32(item.Columns["MeteorologicalYearID"].Data)
            );
        }

        public int UpdateMeteorologicalYearData(MeteorologicalYearData data)
        {
            return MeteorologicalModelDA.UpdateMeteorologicalYearData(data);
        }

        /// <summary>
        /// The result depends on the parent's runtime type. A model item gives every day of the
        /// model. A year item narrows by model ID and year ID. Any other item gives an empty data
        /// set rather than null.
        /// </summary>
        public MeteorologicalModelData GetMeteorologicalDayByParent(GALVONIX.Core.Explorer.Item parent)
        {
            if (parent is ItemMeteorologicalModel)
            {
                return MeteorologicalModelDA.GetMeteorologicalDayByModelID(Convert.ToInt32(parent.Columns["MeteorologicalModelID"].Data));
            }
            else if (parent is ItemMeteorologicalYear)
            {
                return MeteorologicalModelDA.GetMeteorologicalDayByModelIDYearID(
                    Convert.ToInt32(parent.Columns["MeteorologicalModelID"].Data),
                    Convert.ToInt32(parent.Columns["MeteorologicalYearID"].Data)
                    );
            }
            else
            {
                return new MeteorologicalModelData();
            }
            
        }


        /// <summary>
        /// A day is keyed by model ID plus a date, so the item's MeteorologicalDayID column must
        /// convert to DateTime.
        /// </summary>
        public MeteorologicalModelData GetMeteorologicalDayByItem(GALVONIX.Core.Explorer.Item item)
        {
            return MeteorologicalModelDA.GetMeteorologicalDayDataByID(
                    Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data),
                    Convert.ToDateTime(item.Columns["MeteorologicalDayID"].Data)
                );
        }

        public void DeleteMeteorologicalDayByItem(GALVONIX.Core.Explorer.Item item)
        {
            MeteorologicalModelDA.DeleteMeteorologicalDayByID(
                Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data),
                Convert.ToDateTime(item.Columns["MeteorologicalDayID"].Data)
            );
        }

        /// <summary>
        /// The hours belong to one day, found by the parent's model ID and day date.
        /// </summary>
        public MeteorologicalModelData GetMeteorologicalHourByParent(GALVONIX.Core.Explorer.Item parent)
        {
            return MeteorologicalModelDA.GetMeteorologicalHourByDayID(Convert.ToInt32(parent.Columns["MeteorologicalModelID"].Data),
                Convert.ToDateTime(parent.Columns["MeteorologicalDayID"].Data));
        }

        /// <summary>
        /// An hour needs the full three-part key: model ID, day date and hour ID.
        /// </summary>
        public MeteorologicalModelData GetMeteorologicalHourByItem(GALVONIX.Core.Explorer.Item item)
        {
            return MeteorologicalModelDA.GetMeteorologicalHourDataByID(
                Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data),
                Convert.ToDateTime(item.Columns["MeteorologicalDayID"].Data),
                Convert.ToInt32(item.Columns["MeteorologicalHourID"].Data));
        }

        public void DeleteMeteorologicalHourByItem(GALVONIX.Core.Explorer.Item item)
        {
            MeteorologicalModelDA.DeleteMeteorologicalHourByID(
                Convert.ToInt32(item.Columns["MeteorologicalModelID"].Data),
                Convert.ToDateTime(item.Columns["MeteorologicalDayID"].Data),
                Convert.ToInt32(item.Columns["MeteorologicalHourID"].Data)
            );
        }

        #endregion

        #region Methods

        /// <summary>
        /// The result is one more than the largest ID in the cached domain, or 1 if there are no
        /// rows. For IDs 2, 7 and 3 the loop gives 8. Gaps such as 1 or 4 are not reused.
        /// </summary>
        public int GetNextMeteorologicalModelID()
        {
            //Get the meteorological model data domain.
            MeteorologicalModelData data = GetMeteorologicalModelDataDomain();

            //Search the next correlative number.
            int nextMeteorologicalModelID = 1;

            foreach (System.Data.DataRow row in data.Tables["MeteorologicalModel"].Rows)
            {
                int meteorologicalModelID = Convert.ToInt32(row["MeteorologicalModelID"]);

                if (meteorologicalModelID >= nextMeteorologicalModelID)
                    nextMeteorologicalModelID = meteorologicalModelID + 1;
            }

            return nextMeteorologicalModelID;
        }

        /// <summary>
        /// A missing row, more than one match, or a null Name all throw instead of returning a
        /// default.
        /// </summary>
        public string GetMeteorologicalModelName(int meteorologicalModelID)
        {
            //Get the meteorological model data.
            MeteorologicalModelData data = GetMeteorologicalModelDataDomain();

            //Obtain the meteorological model data if exists. 
            System.Data.DataRow[] rows = data.MeteorologicalModel.Select("MeteorologicalModelID = " + meteorologicalModelID.ToString());

            //Check if obtain one row from the selection.
            if (rows.Length == 1)
            {
                if (rows[0]["Name"] != DBNull.Value)
                {
                    return Convert.ToString(rows[0]["Name"]);
                }
                else
                {
                    throw new Exception("Getting meteorological model name. The meteorological model name is null.");
                }
            }
            else
            {
                throw new Exception("Getting meteorological model name. Can't find the meteorological model.");
            }
        }

        /// <summary>
        /// Uses the same lookup as GetMeteorologicalModelName, applied to Latitude and converted to
        /// int. It throws on a missing row or a null value.
        /// </summary>
        public int GetMeteorologicalModelLatitude(int meteorologicalModelID)
        {
            //Get the meteorological model data.
            MeteorologicalModelData data = GetMeteorologicalModelDataDomain();

            //Obtain the meteorological model data if exists. 
            System.Data.DataRow[] rows = data.MeteorologicalModel.Select("MeteorologicalModelID = " + meteorologicalModelID.ToString());

            //Check if obtain one row from the selection.
            if (rows.Length == 1)
            {
                if (rows[0]["Latitude"] != DBNull.Value)
                {
                    return Convert.ToInt32(rows[0]["Latitude"]);
                }
                else
                {
                    throw new Exception("Getting meteorological model latitude. The meteorological model latitude is null.");
                }
            }
            else
            {
                throw new Exception("Getting meteorological model latitude. Can't find the meteorological model.");
            }
        }
        #endregion

        #region CSV

        /// <summary>
        /// Only the file name is passed on; reading and parsing the records happen in the DA.
        /// </summary>
        public MeteorologicalRecordData GetMeteorologicalRecordData(string fileName)
        {
            return MeteorologicalModelDA.GetMeteorologicalRecordData(fileName);
        }

        #endregion

        #region Bulk copy

        /// <summary>
        /// Sends the data to the server as it is; the keys in the rows must already be correct.
        /// </summary>
        public void BulkCopyMeteorologicalModelData(MeteorologicalModelData data)
        {
            MeteorologicalModelDA.BulkCopyMeteorologicalModelData(data);
        }


        #endregion

        #region Methods

        /// <summary>
        /// Appends `years` years of days after the model's latest day. Each new date copies the
        /// values and hours of the day with the same month and day in the latest day's year. For
        /// example, with a last day of 2020-12-31 and years = 1, the new dates 2021-01-01 to
        /// 2021-12-31 copy 2020-01-01 to 2020-12-31. The model is loaded before `years` is checked,
        /// so an invalid count still queries the data first.
        /// </summary>
        public void GenerateMeteorologicalModelYears(int meteorologicalModelID, int years)
        {
            //Obtain the data of the meteorological model.
            MeteorologicalModelData data = GetMeteorologicalModelFullDataByID(meteorologicalModelID);

            //Check the years parameter
            if (years < 1)
                throw new Exception("Parameter years must be greater than 0.");

            //Check the number of days
            if (data.MeteorologicalDay.Rows.Count <= 0)
                throw new Exception("There is non current days in the meteorological model.");

            //Search the last day
            DataRow lastDayRow = data.MeteorologicalDay.Rows[0];
            // The rows are not assumed to be sorted, so every row is scanned for the latest date,
            // starting from the first row.
            DateTime lastDay = Convert.ToDateTime(lastDayRow["MeteorologicalDayID"]);

            foreach (DataRow row in data.MeteorologicalDay.Rows)
            {
                DateTime day = Convert.ToDateTime(row["MeteorologicalDayID"]);
                if (day > lastDay)
                {
                    lastDay = day;
                    lastDayRow = row;
                }
            }

            //Calculate the years to take in acount
            int initialYear = lastDay.Year;
            // tillDate is inclusive. With a last day of 2020-12-31 and years = 2 it is 2022-12-31,
            // which gives 730 new days.
            DateTime tillDate = lastDay.AddYears(years);

            //Create the new model data
            MeteorologicalModelData newData = new MeteorologicalModelData();
            // Constraints are switched off so day and hour rows can be added to a data set that
            // holds no model row, without the data set's keys and relations being checked.
            newData.EnforceConstraints = false;

            //Create the new days
            DateTime newDay = lastDay.AddDays(1);
            DataRow lastNewDayRow = null;

            while (newDay <= tillDate)
            {
                DataRow copyRow = null;
                DateTime copyDay = new DateTime();

                //Search for an existing day
                try
                {
                    // For 29 February, when initialYear is not a leap year, new DateTime throws.
                    // The catch then leaves copyRow null, and the fallback below is used. Dates
                    // after lastDay in that year also find no row. For example, if the last day is
                    // 2020-06-30, every new day from July to December falls back.
                    copyDay = new DateTime(initialYear, newDay.Month, newDay.Day);
                    copyRow = data.MeteorologicalDay.FindByMeteorologicalModelIDMeteorologicalDayID(meteorologicalModelID, copyDay);
                }
                catch (Exception)
                {
                }

                //Put te last day, cause the day doesnt exist
                if (copyRow == null)
                {
                    // The first day with no match copies the model's latest day. Each later one
                    // repeats whatever row the previous new day copied.
                    if (lastNewDayRow == null)
                    {
                        copyRow = lastDayRow;
                    }
                    else
                    {
                        copyRow = lastNewDayRow;
                    }
                }
                // Remembered so the next day without a match can repeat this one.
                lastNewDayRow = copyRow;

                //Create a new day row.
                DataRow newDayRow = newData.MeteorologicalDay.NewRow();
                // The new row keeps the model ID and takes the new date as its key; only the
                // values come from copyRow.
                newDayRow["MeteorologicalModelID"] = meteorologicalModelID;
                newDayRow["MeteorologicalDayID"] = newDay;

                //The relative humidity is a empty value
                if (copyRow["RelativeHumidity"] != DBNull.Value)
                {
                    // A null source value is left unset in the new row rather than being
                    // converted.
                    newDayRow["RelativeHumidity"] = Convert.ToInt32(copyRow["RelativeHumidity"]);
                }

                //The precipitation is a empty value.
                if (copyRow["Precipitation"] != DBNull.Value)
                {
                    newDayRow["Precipitation"] = Convert.ToDouble(copyRow["Precipitation"]);
                }

                if (copyRow["MaximumTemperature"] != DBNull.Value)
                {
                    newDayRow["MaximumTemperature"] = Convert.ToDouble(copyRow["MaximumTemperature"]);
                }

                if (copyRow["MinimumTemperature"] != DBNull.Value)
                {
                    newDayRow["MinimumTemperature"] = Convert.ToDouble(copyRow["MinimumTemperature"]);
                }

                if (copyRow["AverageTemperature"] != DBNull.Value)
                {
                    newDayRow["AverageTemperature"] = Convert.ToDouble(copyRow["AverageTemperature"]);
                }

                if (copyRow["AverageWindSpeed"] != DBNull.Value)
                {
                    newDayRow["AverageWindSpeed"] = Convert.ToDouble(copyRow["AverageWindSpeed"]);
                }

                if (copyRow["Insolation"] != DBNull.Value)
                {
                    newDayRow["Insolation"] = Convert.ToDouble(copyRow["Insolation"]);
                }

                if (copyRow["PotentialEvaporation"] != DBNull.Value)
                {
                    newDayRow["PotentialEvaporation"] = Convert.ToDouble(copyRow["PotentialEvaporation"]);
                }

                if (copyRow["PotentialEvapotranspiration"] != DBNull.Value)
                {
                    newDayRow["PotentialEvapotranspiration"] = Convert.ToDouble(copyRow["PotentialEvapotranspiration"]);
                }

                // The day row is added before its hours, which are keyed to the same model ID and
                // date.
                newData.MeteorologicalDay.Rows.Add(newDayRow);

                //Copy the hours
                DataRow[] hourRows = copyRow.GetChildRows(data.Relations["FK_MeteorologicalDay_MeteorologicalHour"]);

                // The source day's hours are found through the
                // FK_MeteorologicalDay_MeteorologicalHour relation. Only the hour ID and
                // Precipitation are copied onto the new date.
                foreach (DataRow hourRow in hourRows)
                {
                    DataRow newHourRow = newData.MeteorologicalHour.NewRow();
                    newHourRow["MeteorologicalModelID"] = meteorologicalModelID;
                    newHourRow["MeteorologicalDayID"] = newDay;
                    newHourRow["MeteorologicalHourID"] = Convert.ToInt32(hourRow["MeteorologicalHourID"]);
                    newHourRow["Precipitation"] = Convert.ToDouble(hourRow["Precipitation"]);

                    newData.MeteorologicalHour.Rows.Add(newHourRow);
                }

                //Go to the next day
                newDay = newDay.AddDays(1);
            }

            //Update to the server
            BulkCopyMeteorologicalModelData(newData);
        }


        #region Meteorology

        /// <summary>
        /// Gets the meteorology object
        /// </summary>
        public Meteorology GetMeteorology(int meteorologicalModelID)
        {
            //Comtruct the meteorology object
            Meteorology meteorology = new Meteorology();

            //Get the data
            MeteorologicalModelData data = GetMeteorologicalModelFullDataByID(meteorologicalModelID);

            // Row 0 of MeteorologicalModel is read as the model's only row for Name and Latitude.
            meteorology.MeteorologicalModelID = meteorologicalModelID;
            meteorology.Name = Convert.ToString(data.MeteorologicalModel.Rows[0]["Name"]);
            meteorology.Latitude = Convert.ToInt32(data.MeteorologicalModel.Rows[0]["Latitude"]);

            //Create the days
            foreach (DataRow dayRow in data.MeteorologicalDay.Rows)
            {
                DateTime dayID = Convert.ToDateTime(dayRow["MeteorologicalDayID"]);

                MeteorologicalDay day = new MeteorologicalDay(dayID);

                if (dayRow["RelativeHumidity"] != DBNull.Value)
                    day.RelativeHumidity = Convert.ToInt32(dayRow["RelativeHumidity"]);

                // A null daily precipitation counts as 0, so the hourly split below always has a
                // number.
                double precipitation = 0;
                if (dayRow["Precipitation"] != DBNull.Value)
                    precipitation = Convert.ToDouble(dayRow["Precipitation"]);
                day.Precipitation = precipitation;
                
                if (dayRow["MaximumTemperature"] != DBNull.Value)
                    day.MaximumTemperature = Convert.ToDouble(dayRow["MaximumTemperature"]);

                if (dayRow["MinimumTemperature"] != DBNull.Value)
                    day.MinimumTemperature = Convert.ToDouble(dayRow["MinimumTemperature"]);

                if (dayRow["AverageTemperature"] != DBNull.Value)
                    day.AverageTemperature = Convert.ToDouble(dayRow["AverageTemperature"]);

                if (dayRow["AverageWindSpeed"] != DBNull.Value)
                    day.AverageWindSpeed = Convert.ToDouble(dayRow["AverageWindSpeed"]);

                if (dayRow["Insolation"] != DBNull.Value)
                    day.Insolation = Convert.ToDouble(dayRow["Insolation"]);

                if (dayRow["PotentialEvaporation"] != DBNull.Value)
                    day.PotentialEvaporation = Convert.ToDouble(dayRow["PotentialEvaporation"]);

                if (dayRow["PotentialEvapotranspiration"] != DBNull.Value)
                    day.PotentialEvapotranspiration = Convert.ToDouble(dayRow["PotentialEvapotranspiration"]);

                // Daily precipitation is spread evenly over the hours indexed 1 to 24. For
                // example, 12 gives 0.5 per hour.
                double hourPrecipitation = precipitation / 24;

                for (int j = 1; j <= 24; j++)
                {
                    day.Hours[j].Precipitation = hourPrecipitation;
                }

                meteorology.Days.Add(day);
            }

            //Create the hours
            foreach (DataRow hourRow in data.MeteorologicalHour.Rows)
            {
                // Recorded hourly rows run after all the days have been built. Each one overwrites
                // the even split for its hour, on the day found by its date in meteorology.Days.
                DateTime dayID = Convert.ToDateTime(hourRow["MeteorologicalDayID"]);
                int hourID = Convert.ToInt32(hourRow["MeteorologicalHourID"]);
                double precipitation = Convert.ToDouble(hourRow["Precipitation"]);
                meteorology.Days[dayID].Hours[hourID].Precipitation = precipitation;
            }

            return meteorology;
        }
       
        #endregion
        #endregion
    }
}
