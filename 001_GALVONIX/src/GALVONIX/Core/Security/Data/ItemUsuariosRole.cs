/*
 * Usuarios node under a role, which carries RoleID and lists ItemUsuarioRole children that also
 * carry RoleID.
 */
namespace GALVONIX.Core.Security.Data
{
    public class ItemUsuariosRole : GALVONIX.Core.Explorer.Item
    {
        public ItemUsuariosRole()
        {
            ItemName = "Usuarios";
            this.Columns.Add("RoleID", true);
            ChildrenTypes.Add("GALVONIX.Core.Security.Data.ItemUsuarioRole", "GALVONIX.Core");
        }
    }
}
