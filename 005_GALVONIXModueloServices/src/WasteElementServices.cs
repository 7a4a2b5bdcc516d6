/*
 * Reads and writes waste element data through WasteElementDA and keeps the full set cached under
 * "WasteElementDomain". The name lookup reads from that cache. Unlike the fallbacks used
 * elsewhere, it throws when the row or the name is missing. Updating removes the cache key so the
 * next lookup reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALVONIX.Core.DataCache;
using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Moduelo.Common.DataSets;
using static ModueloDAS;
using System.Data;

namespace GALVONIX.Moduelo.Services
{
    [TypeCategory(TypeCategories.Service)]
    public class WasteElementServices
    {
        [MethodCategory(MethodCategories.ReadData)]
        public WasteElementData GetWasteElementData()
        {
            return WasteElementDA.GetWasteElementData();
        }

        [MethodCategory(MethodCategories.Cache)]
        public WasteElementData GetWasteElementDataDomain()
        {
            WasteElementData data = (WasteElementData)CacheManager.Get("WasteElementDomain");

            if (data == null)
            {
                data = this.GetWasteElementData();
                CacheManager.Add("WasteElementDomain", data);
            }

            return data;
        }

        [MethodCategory(MethodCategories.WriteData)]
        public int UpdateWasteElementData(WasteElementData data)
        {
            // Removing first makes the next GetWasteElementDataDomain call fetch the updated rows.
            CacheManager.Remove("WasteElementDomain");
            return WasteElementDA.UpdateWasteElementData(data);
        }

        public string GetWasteElementName(int wasteElementID)
        {
            WasteElementData data = GetWasteElementDataDomain();

            // The typed WasteElement table is filtered by the integer id placed directly in the
            // expression.
            DataRow[] rows = data.WasteElement.Select("WasteElementID = " + wasteElementID);

            // Exactly one match is required. Zero or several matches, or a DBNull name, raise a
            // plain Exception, not a default value.
            if (rows.Length == 1)
            {
                if (rows[0]["Name"] != System.DBNull.Value)
                {
                    return Convert.ToString(rows[0]["Name"]);
                }
                else { throw new Exception("Getting waste element name. The waste element name is null."); }
            }
            else { throw new Exception("Getting waste element name. Can't find the waste element."); }
        }

    }
}
