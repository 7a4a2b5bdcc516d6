/*
 * Serves evaporation parameters per latitude and month from the EvaporationLatitudeParameter
 * table. GetEvaporationParameters reads through GetEvaporationLatitudeParameterDataDomain, which
 * loads the table once into CacheManager under "EvaporationLatitudeParameterDomain".
 * UpdateEvaporationLatitudeParameterData removes that entry before writing, so the next lookup
 * reloads it.
 */
using System;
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
    public class EvaporationLatitudeParameterServices
    {

        /// <summary>
        /// gets EvaporationLatitudeParameter information from DB in EvaporationLatitudeParameterData (explorer).
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Get)]
        public EvaporationLatitudeParameterData GetEvaporationLatitudeParameterData()
        {

            return EvaporationLatitudeParameterDA.GetEvaporationLatitudeParameterData();
        }

        /// <summary>
        /// Gets EvaporationLatitudeParameter data from cache or DB, in EvaporationLatitudeParameterData (simulation)
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Domain)]
        public EvaporationLatitudeParameterData GetEvaporationLatitudeParameterDataDomain()
        {
            // On a cache miss, the whole table is reloaded from the database and stored for later
            // lookups.
            EvaporationLatitudeParameterData data = (EvaporationLatitudeParameterData)CacheManager.Get("EvaporationLatitudeParameterDomain");
            if (data == null)
            {

                data = this.GetEvaporationLatitudeParameterData();
                CacheManager.Add("EvaporationLatitudeParameterDomain", data);
            }
            return data;
        }

        /// <summary>
        /// Updates the EvaporationLatitudeParameter data in database.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Update)]
        public int UpdateEvaporationLatitudeParameterData(EvaporationLatitudeParameterData data)
        {
            // Clearing first means the cache entry is gone even when the database update throws.
            CacheManager.Remove("EvaporationLatitudeParameterDomain");
            return EvaporationLatitudeParameterDA.UpdateEvaporationLatitudeParameterData(data);
        }

        public void GetEvaporationParameters(int latitude, int month, out double maximumInsolationHours, out int incidentRadiationIntensity)
        {

            EvaporationLatitudeParameterData data = GetEvaporationLatitudeParameterDataDomain();

            // Both values are whole numbers, so latitude 40 and month 7 give the filter "Latitude
            // = 40 AND Month = 7".
            DataRow[] rows = data.EvaporationLatitudeParameter.Select("Latitude = " + latitude + " AND Month = " + month);
            // Exactly one row is needed; no row or duplicate rows for the pair both throw. A null
            // in either column makes the conversion throw.
            if (rows.Length == 1)
            {
                maximumInsolationHours = Convert.ToDouble(rows[0]["MaximumInsolationHours"]);
                incidentRadiationIntensity = Convert.ToInt32(rows[0]["IncidentRadiationIntensity"]);
            }
            else
            {
                // The out parameters stay unassigned on this path, which C# allows because the
                // method exits by exception.
                throw new ArgumentException("There is not evaporation parameters information in db table 'EvaporationLatitudeParameter' for latitude " + latitude + " and month " + month);
            }


        }

    }
}
