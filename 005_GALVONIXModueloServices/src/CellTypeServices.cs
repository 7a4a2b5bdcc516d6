/*
 * Reads, caches, updates, copies and deletes cell types, and answers per-ID lookups of colour,
 * image, name and the next free ID. Database reads and writes go through CellTypeDA. The lookups
 * read one CellTypeData kept in CacheManager under the key "CellTypeDomain". GetCellTypeDataDomain
 * fills that entry on first use, and the update, delete and copy methods remove it so the next
 * lookup reloads from the database. The colour, image and name lookups return a fallback value
 * when the row is missing, the ID is duplicated or the column is null.
 */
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
    [TypeCategory(TypeCategories.Services)]
    public class CellTypeServices
    {
        /// <summary>
        /// Get the CellType data from DB in CellTypeData (explorer).
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Get)]
        public CellTypeData GetCellTypeData()
        {
            return CellTypeDA.GetCellTypeData();
        }

        public CellTypeData GetCellTypeDataByID(int cellTypeID)
        {
            return CellTypeDA.GetCellTypeDataByID(cellTypeID);
        }

        /// <summary>
        /// Get CellType data from cache or DB, in CellTypeData (simulation)
        /// </summary>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Domain)]
        public CellTypeData GetCellTypeDataDomain()
        {
            // A null result reloads the full data through GetCellTypeData. This happens when the
            // key was never added or was removed by an update, delete or copy.
            CellTypeData data = (CellTypeData)CacheManager.Get("CellTypeDomain");
            if (data == null)
            {
                data = this.GetCellTypeData();
                CacheManager.Add("CellTypeDomain", data);
            }
            return data;
        }

        /// <summary>
        /// Updates the cell type data in database.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodCategory(MethodCategories.Update)]
        public int UpdateCellTypeData(CellTypeData data)
        {
            // The cache entry is dropped before the write, so it is gone even if the update
            // throws.
            CacheManager.Remove("CellTypeDomain");
            return CellTypeDA.UpdateCellTypeData(data);
        }
        /// <summary>
        /// Returns the CellType elements of the parent item.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public CellTypeData GetCellTypeByParent(Item parent)
        {
            return CellTypeDA.GetCellTypeDataByCellBaseType(parent.Columns["CellBaseType"].Data);
        }

        /// <summary>
        /// Returns the CellType element of the item.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public CellTypeData GetCellTypeByItem(Item item)
        {
            return CellTypeDA.GetCellTypeDataByID(Convert.ToInt32(item.Columns["CellTypeID"].Data));
        }

        /// <summary>
        /// Delete a cell type
        /// </summary>
        /// <param name="item"></param>
        public void DeleteCellTypeByItem(Item item)
        {
            // Like the update and copy methods, this removes "CellTypeDomain", so domain lookups
            // no longer see the deleted row.
            CellTypeDA.DeleteCellTypeByID(Convert.ToInt32(item.Columns["CellTypeID"].Data));
            CacheManager.Remove("CellTypeDomain");
        }

        public int GetCellTypeColor(int cellTypeID)
        {
            CellTypeData data = this.GetCellTypeDataDomain();
            // The filter is built from the integer: ID 12 gives "CellTypeID = 12". Exactly one
            // match is required, so no row and a duplicated ID both give the default.
            DataRow[] rows = data.Tables["CellType"].Select("CellTypeID = " + cellTypeID);
            // A null Color also returns 0, so callers cannot tell a stored 0 from a missing entry.
            if (rows.Length == 1 && rows[0]["Color"] != DBNull.Value)
            {
                return Convert.ToInt32(rows[0]["Color"]);
            }
            else
            {
                return 0;
            }
        }

        public byte[] GetCellTypeImage(int cellTypeID)
        {
            CellTypeData data = this.GetCellTypeDataDomain();
            DataRow[] rows = data.Tables["CellType"].Select("CellTypeID = " + cellTypeID);
            if (rows.Length == 1 && rows[0]["Image"] != DBNull.Value)
            {
                return (byte[])rows[0]["Image"];
            }
            else
            {
                return null;
            }
        }

        public string GetCellTypeName(int cellTypeID)
        {
            CellTypeData data = this.GetCellTypeDataDomain();
            DataRow[] rows = data.Tables["CellType"].Select("CellTypeID = " + cellTypeID);
            // A missing row, a duplicate ID or a null Name returns the literal "Unknow".
            if (rows.Length == 1 && rows[0]["Name"] != DBNull.Value)
            {
                return Convert.ToString(rows[0]["Name"]);
            }
            else
            {
                return "Unknow";
            }
        }

        public int GetNextCellTypeID()
        {
            CellTypeData data = this.GetCellTypeDataDomain();
            // The result is one more than the largest cached ID, or 1 for an empty table. For IDs
            // 3, 7, 5, id moves from 1 to 4, then to 8, and 5 leaves it at 8.
            int id = 1;
            foreach (DataRow row in data.Tables["CellType"].Rows)
            {
                int rowID = Convert.ToInt32(row["CellTypeID"]);
                if (rowID >= id) id = rowID + 1;
            }
            return id;
        }

        public void CreateCellTypeCopy(int cellTypeID)
        {
            // The data is read straight from the database, not the cache. An unknown ID makes
            // Rows[0] below throw before anything is written.
            var data = this.GetCellTypeDataByID(cellTypeID);
            // The new ID is taken from the cached rows. The cache is removed only after the bulk
            // copy, so the next lookup reloads and sees the copy, whose name becomes, for example,
            // "Copy of Pump".
            var cellTypeNewID = this.GetNextCellTypeID();
            var cellTypeName = data.CellType.Rows[0]["Name"].ToString();
            data.CellType.Rows[0]["CellTypeID"] = cellTypeNewID;
            data.CellType.Rows[0]["Name"] = "Copy of " + cellTypeName;
            CellTypeDA.BulkCopyCellTypeData(data);
            CacheManager.Remove("CellTypeDomain");
        }

    }
}
