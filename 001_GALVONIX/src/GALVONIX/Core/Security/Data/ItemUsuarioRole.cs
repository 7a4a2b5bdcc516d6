/*
 * Describes one user's membership in a role as an explorer item. The attribute names the
 * SecurityServices methods and the edit form as strings, and the constructor sets up the RoleID,
 * UsuarioID and UsuarioNombre columns.
 */
namespace GALVONIX.Core.Security.Data
{
    [GALVONIX.Core.Explorer.ItemAttribute(DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core", 
        PopulateMethod = "GetUsuarioRoleDataByParent", 
        LoadMethod = "GetUsuarioRoleByItem",
        DeleteMethod = "DeleteUsuarioRoleByItem", 
        UpdateMethod="UpdateRoleData",MainDataTable="RolesUsuario",
        SortOrder="UsuarioNombre ASC",
        NewName="Nuevo usuario en el role...", 
        EditForm = "GALVONIX.Core.Presentation.Security.RoleUsuarioPropertiesForm, GALVONIX.Core.Presentation")]
    public class ItemUsuarioRole :  GALVONIX.Core.Explorer.Item
    {
        public ItemUsuarioRole()
        {
            Icon = "Usuario";
            this.Columns.Add("RoleID", true);
            this.Columns.Add("UsuarioID", true);
            this.Columns.Add("UsuarioNombre", false);
        }

        public override string ItemName
        {
            get
            {
                // The display name comes from the UsuarioNombre column, which is also the column
                // the attribute sorts by.
                return this.Columns["UsuarioNombre"].Data;
            }
        }
    }
}
