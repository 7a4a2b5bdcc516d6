/*
 * Passes each layout operation straight to the ILayoutDA returned by LayoutDAS.LayoutDA, read
 * afresh on every call, and adds no logic of its own. The attributes mark the class as a grid data
 * provider whose GetLayoutData loads and UpdateLayoutData saves a whole LayoutData set. The other
 * operations address one user's layouts by user ID and layout ID string.
 */
using GALVONIX.Core.Layout.Data.DataSets;
using GALVONIX.Core.Design;

namespace GALVONIX.Core.Layout.Data
{
    //PRINCIPIO SOLID SRP: Responsabilidad única 
    [TypeCategory(TypeCategories.GridDataProvider)]
    public class LayoutServices
    {
        #region Methods (6) 

        [MethodCategory(MethodCategories.GridLoadData)]
        public LayoutData GetLayoutData()
        {
            return LayoutDAS.LayoutDA.GetLayoutData();
        }

        public LayoutData GetLayoutDataByID(int usuarioID, string layoutID)
        {
            return LayoutDAS.LayoutDA.GetLayoutDataByID(usuarioID, layoutID);
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateLayoutData(LayoutData data)
        {
            // Returns whatever count the accessor reports; nothing here interprets it.
            return LayoutDAS.LayoutDA.UpdateLayoutData(data);
        }

        /// <summary>
        /// The layout contents pass through as raw bytes, with no null or length check at this
        /// level.
        /// </summary>
        public void UpdateLayoutDataByID(int usuarioID, string layoutID, byte[] layoutStream)
        {
            LayoutDAS.LayoutDA.UpdateLayoutDataByID(usuarioID, layoutID, layoutStream);
        }

        public void DeleteLayoutByID(int usuarioID, string layoutID)
        {
            LayoutDAS.LayoutDA.DeleteLayoutByID(usuarioID, layoutID);
        }

        public void DeleteLayoutByUsuarioID(int usuarioID)
        {
            LayoutDAS.LayoutDA.DeleteLayoutByUsuarioID(usuarioID);
        }

        #endregion Methods (6) 
    }
}
