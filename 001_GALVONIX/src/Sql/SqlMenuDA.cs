using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace Sql
{
    /// <summary>
    /// SqlMenuDA implements the methods from IMenuDA and
    /// defines more specific methods used by the calling method in the 
    /// Security Business class. This particular implementation communicates
    /// with a SQL Server database.
    /// </summary>
    public class SqlMenuDA : SqlDataAccessor, IMenuDA
    {
        #region Constructors

        /// <summary>
        /// Menus live in the security data source, shared with entities and start groups.
        /// </summary>
        public SqlMenuDA()
        {
            this.DataSourceID = GALVONIX.Core.Configuration.ConfigurationManager.GetSecurityDataSourceID();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets a MenuData object filled with all the Menu objects in the MenuDB.
        /// </summary>
        public MenuData GetMenuData()
        {
            // Constraints stay on here, since the full Menus table is loaded. Rows that break a
            // constraint of the dataset make the fill throw.
            string sMenuSelect = "GALVONIX_Security_Menu_select";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            MenuData data = new MenuData();
            string[] destTableNames = { "Menus" };
            SqlParameter[] queryParamsArray = null;

            return (MenuData)this.FillDataSet(data, destTableNames,
                sMenuSelect, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Unlike GetMenuData, the domain list is read with checks off. Rows that would break a
        /// constraint of MenuData are still loaded.
        /// </summary>
        public MenuData GetMenuDataDomain()
        {
            string sMenuSelect = "GALVONIX_Security_Menu_select_Domain";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            MenuData data = new MenuData();
            data.EnforceConstraints = false;
            string[] destTableNames = { "Menus" };
            SqlParameter[] queryParamsArray = null;

            return (MenuData)this.FillDataSet(data, destTableNames,
                sMenuSelect, cmdTypeSP, queryParamsArray);
        }


        /// <summary>
        /// Updates ALL changes in all DataRows in the List. Failed updates
        /// are updated to the data layer.
        /// </summary>
        public int UpdateMenuData(MenuData data)
        {
            // Only the Menus table is saved, so this method has no ordering between tables to
            // keep.
            SqlUpdateTableSettings[] updateTableSettings = new SqlUpdateTableSettings[1];

            // Update records in Menu table.
            updateTableSettings[0] = new SqlUpdateTableSettings(this,
                data.Tables["Menus"]);

            updateTableSettings[0].SelectCommandText =
                "GALVONIX_Security_Menu_select";
            updateTableSettings[0].InsertCommandText =
                "GALVONIX_Security_Menu_insert";
            updateTableSettings[0].UpdateCommandText =
                "GALVONIX_Security_Menu_update";
            updateTableSettings[0].DeleteCommandText =
                "GALVONIX_Security_Menu_delete";

            return this.UpdateDataSet(updateTableSettings);
        }

        /// <summary>
        /// Gets a MenuData object based on the Parent Menu.
        /// </summary>
        public MenuData GetMenuDataByParent(string menuID)
        {
            // The id given is the parent's. The result holds its child menus.
            string spMenuSelectByParent = "GALVONIX_Security_Menu_select_ByParent";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            MenuData data = new MenuData();
            string[] destTableNames = { "Menus" };
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            // Ids longer than 50 characters are truncated to the declared size before they are
            // sent.
            queryParamsArray[0] = new SqlParameter("@MenuID", SqlDbType.VarChar, 50);
            queryParamsArray[0].Value = menuID;

            return (MenuData)this.FillDataSet(data,
                destTableNames, spMenuSelectByParent, cmdTypeSP,
                queryParamsArray);
        }

        /// <summary>
        /// Gets a MenuData object based on the Parent Menu = null.
        /// </summary>
        public MenuData GetMenuDataByParentIsNull()
        {
            // Takes no parameter, because a NULL parent cannot be passed through the ByParent
            // procedure to find root menus.
            string spMenuSelectByParentIsNull = "GALVONIX_Security_Menu_select_ByParentIsNull";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            MenuData data = new MenuData();
            string[] destTableNames = { "Menus" };
            SqlParameter[] queryParamsArray = null;

            return (MenuData)this.FillDataSet(data,
                destTableNames, spMenuSelectByParentIsNull, cmdTypeSP,
                queryParamsArray);
        }

        /// <summary>
        /// Gets an MenuData object with the specified key.
        /// </summary>
        public MenuData GetMenuDataByID(string menuID)
        {
            string spMenuSelectByID = "GALVONIX_Security_Menu_select_ByID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            MenuData data = new MenuData();
            string[] destTableNames = { "Menus" };
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            // The 50 character size matches the other menu id parameters in these accessors.
            queryParamsArray[0] = new SqlParameter("@MenuID", SqlDbType.VarChar, 50);
            queryParamsArray[0].Value = menuID;

            return (MenuData)this.FillDataSet(data, destTableNames,
                spMenuSelectByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Deletes data from the Menu records based on the specified key.
        /// </summary>
        public void DeleteMenuByID(string menuID)
        {
            // Deletes through the procedure at once. The dataset update path in UpdateMenuData is
            // not involved.
            string spMenuDelByID = "GALVONIX_Security_Menu_delete_ByID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@MenuID", SqlDbType.VarChar, 50);
            queryParamsArray[0].Value = menuID;

            this.ExecuteNonQuery(spMenuDelByID, cmdTypeSP, queryParamsArray);
        }

        #endregion
    }
}
