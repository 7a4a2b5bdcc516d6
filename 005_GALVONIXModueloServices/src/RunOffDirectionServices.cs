/*
 * Serves run-off direction rows from a cache entry under "RunOffDirectionDomain", or directly from
 * RunOffDirectionDA. It resolves a string DirectionID to its color, image or name, each with a
 * fallback. Reads fill the cache lazily. Update and delete remove the key so the next lookup
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;

namespace GALVONIX.Moduelo.Services
{
    using GALVONIX.Core.Design;
    using GALVONIX.Core.DataCache;
    using GALVONIX.Core.Explorer;
    using GALVONIX.Moduelo.Common.DataSets;
    using static ModueloDAS;

    [TypeCategory(TypeCategories.Service)]
    public class RunOffDirectionServices
    {
        [MethodCategory(MethodCategories.ReadData)]
        public RunOffDirectionData GetRunOffDirectionData() 
        {
            return RunOffDirectionDA.GetRunOffDirectionData();
        }


        [MethodCategory(MethodCategories.Cache)]
        public RunOffDirectionData GetRunOffDirectionDataDomain() 
        {
            // A miss returns null. A hit is cast to RunOffDirectionData.
            RunOffDirectionData data = (RunOffDirectionData)CacheManager.Get(
                "RunOffDirectionDomain");

            if (data == null)
            {
                data = this.GetRunOffDirectionData();
                CacheManager.Add("RunOffDirectionDomain", data);
            }

            return data;
        }

        [MethodCategory(MethodCategories.WriteData)]
        public int UpdateRunOffDirectionData(RunOffDirectionData data) 
        {
            CacheManager.Remove("RunOffDirectionDomain");
            return RunOffDirectionDA.UpdateRunOffDirectionData(data);
        }

        public RunOffDirectionData GetRunOffDirectionByParent(Item parent) 
        {
            // The parent is not read; the full set always comes from the store, bypassing the
            // cache.
            return this.GetRunOffDirectionData();
        }

        public RunOffDirectionData GetRunOffDirectionByItem(Item item) 
        {
            // DirectionID is passed as stored in the item, with no conversion, unlike the integer
            // palette ids.
            return RunOffDirectionDA.GetRunOffDirectionDataByID(item.Columns["DirectionID"].Data);
        }

        public void DeleteRunOffDirectionByItem(Item item) 
        {
            RunOffDirectionDA.DeleteRunOffDirectionByID(item.Columns["DirectionID"].Data);
            // The key is dropped after the delete so that the lookups below stop finding the
            // removed row.
            CacheManager.Remove("RunOffDirectionDomain");
        }

        public int GetRunOffDirectionColor(string directionID) 
        {
            RunOffDirectionData data = GetRunOffDirectionDataDomain();

            // Null becomes an empty string, and single quotes are doubled so the id stays inside
            // the filter's quoted literal. For example, O'Neil is matched as 'O''Neil'.
            DataRow[] rows = data.Tables["RunOffDirection"].Select("DirectionID = '" + (directionID ?? string.Empty).Replace("'", "''") + "'");

            // The result is 0 when there is no match, more than one match, or a DBNull color. A
            // stored color of 0 therefore looks the same as a missing one.
            if (rows.Length != 1 || rows[0]["Color"] == System.DBNull.Value) { return 0; }

            return Convert.ToInt32(rows[0]["Color"]);
        }

        public byte[] GetRunOffDirectionImage(string directionID)
        {
            RunOffDirectionData data = GetRunOffDirectionDataDomain();

            DataRow[] rows = data.Tables["RunOffDirection"].Select("DirectionID = '" + (directionID ?? string.Empty).Replace("'", "''") + "'");

            // This returns null instead of throwing when the row is missing or ambiguous, or when
            // it has no image.
            if (rows.Length != 1 || rows[0]["Image"] == System.DBNull.Value) { return null; }

            return (byte[])rows[0]["Image"];
        }

        public string GetRunOffDirectionName(string directionID)
        {
            RunOffDirectionData data = GetRunOffDirectionDataDomain();

            DataRow[] rows = data.Tables["RunOffDirection"].Select("DirectionID = '" + (directionID ?? string.Empty).Replace("'", "''") + "'");

            // On no single match or a null name, the literal "Unknow" is returned as the display
            // fallback.
            if (rows.Length != 1 || rows[0]["Name"] == System.DBNull.Value) { return "Unknow"; }

            return Convert.ToString(rows[0]["Name"]);  
        }
    }
}
