/*
 * Passes palette reads, writes and deletes through to PaletteDA and keeps the full palette set in
 * a shared cache entry under the key "PaletteDomain". GetPaletteDataDomain fills that entry on
 * first use. UpdatePaletteData and CreatePaletteCopy remove it so the next read reloads from the
 * store. GetNextPaletteID and GetNextColorID work out new ids from the cached set.
 * CreatePaletteCopy uses that id to clone a palette together with its colors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALVONIX.Core.DataCache;
using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Moduelo.Common.DataSets;
using static ModueloDAS;

namespace GALVONIX.Moduelo.Services
{
    [TypeCategory(TypeCategories.Service)]
    public class PaletteServices
    {
        [MethodCategory(MethodCategories.ReadData)]
        public PaletteData GetPaletteData()
        {
            return PaletteDA.GetPaletteData();
        }
        /// <summary>
        /// this fetches the full data including the associated color
        /// </summary>
        public PaletteData GetPaletteFullDataByID(int paletteID)
        {
          return  PaletteDA.GetPaletteFullDataByID(paletteID);

        }
        [MethodCategory(MethodCategories.Cache)]
        public PaletteData GetPaletteDataDomain()
        {
            // CacheManager.Get yields null on a miss. The cast assumes anything stored under this
            // key is a PaletteData.
            PaletteData data = (PaletteData)CacheManager.Get("PaletteDomain");
            if (data == null)
            {
                data = GetPaletteData();
                // Later calls get this same instance back until an update or a copy removes the
                // key.
                CacheManager.Add("PaletteDomain", data);
            }

            return data;
        }

        [MethodCategory(MethodCategories.WriteData)]
        public int UpdatePaletteData(PaletteData data)
        {            
            // The key is removed before the write, so the next domain read reloads instead of
            // serving the set from before the update.
            CacheManager.Remove("PaletteDomain");
            return PaletteDA.UpdatePaletteData(data);
        }
        public PaletteData GetPaletteByParent(Item parent)
        {
            return PaletteDA.GetPaletteData();
        }
        public PaletteData GetPaletteByItem(Item item)
        {
            // The id comes from the item's PaletteID column through Convert.ToInt32, so a value
            // that is not numeric throws here.
            return PaletteDA.GetPaletteDataByID(Convert.ToInt32(item.Columns["PaletteID"].Data));
        }
        public void DeletePaletteByItem(Item item)
        {
            PaletteDA.DeletePaletteByID(Convert.ToInt32(item.Columns["PaletteID"].Data));
        }
        public PaletteData GetPaletteColorByParent(Item parent)
        {
            return PaletteDA.GetPaletteColorByPaletteID(Convert.ToInt32(parent.Columns["PaletteID"].Data));
        }
        public PaletteData GetPaletteColorByItem(Item item)
        {
            // A palette color is addressed by two keys: its palette and its ColorID within that
            // palette.
            return PaletteDA.GetPaletteColorDataByID(
                Convert.ToInt32(item.Columns["PaletteID"].Data),
                Convert.ToInt32(item.Columns["ColorID"].Data));
        }
        public void DeletePaletteColorByItem(Item item)
        {
            PaletteDA.DeletePaletteColorByID(
                Convert.ToInt32(item.Columns["PaletteID"].Data),
                Convert.ToInt32(item.Columns["ColorID"].Data));
        }


        public int GetNextPaletteID()
        {
            // The id is computed from the cached set, not from a fresh query.
            PaletteData data = GetPaletteDataDomain();

            int next = 1;
            foreach (System.Data.DataRow row in data.Tables["Palette"].Rows)
            {
                int id = Convert.ToInt32(row["PaletteID"]);
                // Using >= means a row equal to the running candidate also pushes it up. For ids
                // 1, 2 and 5, next moves 1→2→3→6, and 6 is returned. An empty table returns 1.
                if (id >= next)
                {
                    next = id + 1;
                }
            }

            return next;          
        }
              
        public int GetNextColorID(int paletteID)
        {
            PaletteData data = GetPaletteDataDomain();

            // Color ids are numbered separately within each palette, so only this palette's rows
            // are scanned. The int is concatenated straight into the DataTable filter expression.
            System.Data.DataRow[] rows = data.Tables["PaletteColor"].Select("PaletteID = " + paletteID);

            // For example, if palette 3 has colors 1 and 4, the result is 5. A palette with no
            // colors starts at 1.
            int next = 1;
            foreach (System.Data.DataRow row in rows)
            {
                int id = Convert.ToInt32(row["ColorID"]);
                if (id >= next)
                {
                    next = id + 1;
                }
            }

            return next;
        }

        /// <summary>
        /// This will create a new palette based off the current one, with "Copy of" added to the name
        /// </summary>
        public void CreatePaletteCopy( int paletteID){
            //fetch data
            PaletteData data = GetPaletteFullDataByID(paletteID);
            //get new id and record current name
            int nextID = GetNextPaletteID();
            // Only the first Palette row is read, so a result with no rows throws here.
            string nextName =  data.Palette.Rows[0]["Name"].ToString();
            // set id and name of the copy
            data.Palette.Rows[0]["PaletteID"] = nextID;
            // The copy takes the fresh id and the old name with a prefix, so "Blue" becomes "Copy
            // of Blue". The colors keep their original PaletteID values when they are handed to
            // BulkCopyPaletteData.
            data.Palette.Rows[0]["Name"] = "Copy of " + nextName;

            
            // bulk copy the palette and its colors
            PaletteDA.BulkCopyPaletteData(data);
            // The cache is cleared after the copy so that the next GetNextPaletteID counts the new
            // palette.
            CacheManager.Remove("PaletteDomain");
        }


    }
}
