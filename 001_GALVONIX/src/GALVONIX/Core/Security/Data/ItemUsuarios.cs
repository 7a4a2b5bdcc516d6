/*
 * Top-level explorer node titled Usuarios, shown with a grid form, whose children are ItemUsuario
 * items.
 */
namespace GALVONIX.Core.Security.Data
{
    [GALVONIX.Core.Explorer.ItemAttribute(GridForm = "GALVONIX.Core.Presentation.Security.UsuarioGridForm, GALVONIX.Core.Presentation")]
    public class ItemUsuarios : GALVONIX.Core.Explorer.Item
    {
        public ItemUsuarios()
        {
            ItemName = "Usuarios";
            ConsoleIcon = "Usuario";
            // The child type is named by a string, so renaming ItemUsuario means updating it here.
            ChildrenTypes.Add("GALVONIX.Core.Security.Data.ItemUsuario", "GALVONIX.Core");
        }
    }
}
