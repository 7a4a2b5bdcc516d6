/*
 * Serves run-off management rows, cached under "RunOffManagementDomain" or read straight from
 * RunOffManagementDA. Color, image and name are looked up by a string ManagementID, with fallbacks
 * when no single row matches. The cache entry is created on the first domain read and removed by
 * update and delete, so lookups reload afterwards.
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
    public class RunOffManagementServices
    {
        [MethodCategory(MethodCategories.ReadData)]
        public RunOffManagementData GetRunOffManagementData() 
        {
            return RunOffManagementDA.GetRunOffManagementData();
        }

        [MethodCategory(MethodCategories.Cache)]
        public RunOffManagementData GetRunOffManagementDataDomain() 
        {
            // A miss yields null, which triggers a load. A hit is cast to RunOffManagementData.
            RunOffManagementData data = (RunOffManagementData)CacheManager.Get(
                 "RunOffManagementDomain");

            if (data == null)
            {
                data = this.GetRunOffManagementData();
                CacheManager.Add("RunOffManagementDomain", data);
            }

            return data;
        }

        [MethodCategory(MethodCategories.WriteData)]
        public int UpdateRunOffManagementData(RunOffManagementData data) 
        {
            CacheManager.Remove("RunOffManagementDomain");
            // The cache key was removed before this write, so a later domain read reloads rather
            // than reusing the old set.
            return RunOffManagementDA.UpdateRunOffManagementData(data);
        }

        public RunOffManagementData GetRunOffManagementByParent(Item parent)
        {
            // The parent argument plays no part; an uncached full read is returned.
            return this.GetRunOffManagementData();
        }

        public RunOffManagementData GetRunOffManagementByItem(Item item) 
        {
            // The ManagementID column value is handed over unchanged, without conversion.
            return RunOffManagementDA.GetRunOffManagementDataByID(item.Columns["ManagementID"].Data);
        }

        public void DeleteRunOffManagementByItem(Item item) 
        {
            RunOffManagementDA.DeleteRunOffManagementByID(item.Columns["ManagementID"].Data);
            // Clearing after the delete keeps the deleted row out of cached lookups.
            CacheManager.Remove("RunOffManagementDomain");
        }

        public int GetRunOffManagementColor(string managementID) 
        {
            RunOffManagementData data = GetRunOffManagementDataDomain();

            // A null id is searched as an empty string. An apostrophe is doubled so it is read as
            // a character inside the quoted filter value, not as the end of it.
            DataRow[] rows = data.Tables["RunOffManagement"].Select("ManagementID = '" + (managementID ?? string.Empty).Replace("'", "''") + "'");

            // Zero covers three cases: no row, duplicate rows, or a DBNull color. Callers cannot
            // tell these apart from a stored 0.
            if (rows.Length != 1 || rows[0]["Color"] == System.DBNull.Value) { return 0; }

            return Convert.ToInt32(rows[0]["Color"]);
        }

        public byte[] GetRunOffManagementImage(string managementID) 
        {
            RunOffManagementData data = GetRunOffManagementDataDomain();

            DataRow[] rows = data.Tables["RunOffManagement"].Select("ManagementID = '" + (managementID ?? string.Empty).Replace("'", "''") + "'");

            // A missing, duplicated or image-less row gives null, so callers must check the result
            // before using the bytes.
            if (rows.Length != 1 || rows[0]["Image"] == System.DBNull.Value) { return null; }

            return (byte[])rows[0]["Image"];
        }

        public string GetRunOffManagementName(string managementID)
        {
            RunOffManagementData data = GetRunOffManagementDataDomain();

            DataRow[] rows = data.Tables["RunOffManagement"].Select("ManagementID = '" + (managementID ?? string.Empty).Replace("'", "''") + "'");

            // The fallback name is the literal "Unknow", returned when the lookup does not find
            // exactly one row with a name.
            if (rows.Length != 1 || rows[0]["Name"] == System.DBNull.Value) { return "Unknow"; }

            return Convert.ToString(rows[0]["Name"]);
        }
    }
}
