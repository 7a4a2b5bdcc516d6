/*
 * Each test opens the explorer from the main toolbar, clicks down a path of tree nodes and acts
 * through the explorer's toolbar. It then checks the grid, the tree or the database rows through
 * queries. EditInGrid and EditProperties take the window that a command opened as the newest MDI
 * child of the frame. EditProperties always searches the children of the tree's active node, so
 * callers first select the parent node. DropOn fakes a drop by calling the protected OnDragDrop
 * with the source node's DataKey. Consult is shared with other test classes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Presentation.Security;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace GALVONIX.Core.Presentation.Tests
{
    /// <summary>The security tree of the explorer: each node's grid window, properties form, new items and drag and drop.</summary>
    [Collection("Session")]
    public class SecurityJobTests
    {
        private readonly TestSession session;

        public SecurityJobTests(TestSession session)
        {
            this.session = session;
        }

        [Fact]
        public void UsersAreCreatedInTheExplorerAndListedInTheirGrid()
        {
            // "u" plus 8 lower-case hex digits, a new login on each run.
            string login = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string users = session.OnUi(() =>
            {
                ExplorerForm explorer = OpenExplorer("GALVONIX", "Seguridad", "Usuarios");
                UltraToolbarsManager tools = Ui.Field<UltraToolbarsManager>(explorer, "explorerToolbarsManager");
                // The "new user" tool is found by key: it starts with "New" and contains
                // "ItemUsuario", and Single throws unless exactly one tool matches.
                Ui.Click(tools, tools.Tools.Cast<ToolBase>().Single(t => t.Key.StartsWith("New") && t.Key.Contains("ItemUsuario")).Key);
                UsuarioPropertiesForm form = (UsuarioPropertiesForm)session.Frame.MdiChildren.Last();
                Ui.Type(form, "uteUsuarioNombre", "Usuaria de prueba");
                Ui.Type(form, "uteLogin", login);
                Ui.Press(form, "ubAceptar");

                Ui.Click(tools, "EditInGrid");
                UsuarioGridForm grid = (UsuarioGridForm)session.Frame.MdiChildren.Last();
                Consult(grid);
                string listed = string.Join(",", grid.MainDataTable.Rows.Cast<DataRow>().Select(r => r["Login"]));
                grid.Close();
                // Returns True or False for a child node with the new user name under the active
                // node, then the login list, so both checks run outside the UI call.
                return ((TreeNode)Ui.Field<UltraTree>(explorer, "treeView").ActiveNode).Nodes.Cast<TreeNode>().Any(n => n.Text == "Usuaria de prueba") + " " + listed;
            });

            // The users grid must list exactly admin and the new login, in that order.
            Assert.Equal("True admin," + login, users);
            Assert.Equal("Usuaria de prueba", Ui.Query("SELECT UsuarioNombre FROM Usuarios WHERE Login = @p0", login).Rows[0][0]);
        }

        [Fact]
        public void RolesGridListsTheRolesAndTheRoleFormSavesItsDescription()
        {
            string roles = session.OnUi(() =>
            {
                ExplorerForm explorer = OpenExplorer("GALVONIX", "Seguridad", "Roles");
                RoleGridForm grid = (RoleGridForm)EditInGrid(explorer);
                Consult(grid);
                string listed = string.Join(",", grid.MainDataTable.Rows.Cast<DataRow>().Select(r => r["RoleNombre"]));
                grid.Close();

                // The Roles node is still active, so "Administradores" is looked up among its
                // children.
                EditProperties(explorer, "Administradores", "uteDescripcion", "Todo permitido");
                return listed;
            });

            Assert.Equal("Administradores", roles);
            Assert.Equal("Todo permitido", Ui.Query("SELECT Descripcion FROM Roles WHERE RoleID = 1").Rows[0][0]);
        }

        [Fact]
        public void PermissionGridListsTheCategoriesAndTheCategoryFormSavesItsDescription()
        {
            string categories = session.OnUi(() =>
            {
                ExplorerForm explorer = OpenExplorer("GALVONIX", "Seguridad", "Permisos");
                PermisoGridForm grid = (PermisoGridForm)EditInGrid(explorer);
                Consult(grid);
                string listed = string.Join(",", grid.MainDataTable.Rows.Cast<DataRow>().Select(r => r["CategoriaNombre"]));
                grid.Close();

                EditProperties(explorer, "Ventanas", "uteDescripcion", "Permisos de las ventanas");
                return listed;
            });

            // The permissions grid must show exactly these two category names, in this order.
            Assert.Equal("Ventanas,Explorador", categories);
            Assert.Equal("Permisos de las ventanas", Ui.Query("SELECT Descripcion FROM Categorias WHERE CategoriaID = 1").Rows[0][0]);
        }

        [Fact]
        public void EntityGridListsTheEntityTypesAndTheEntityFormSavesItsDescription()
        {
            string types = session.OnUi(() =>
            {
                ExplorerForm explorer = OpenExplorer("GALVONIX", "Seguridad", "Entidades");
                EntidadGridForm grid = (EntidadGridForm)EditInGrid(explorer);
                Consult(grid);
                string listed = string.Join(",", grid.MainDataTable.Rows.Cast<DataRow>().Select(r => r["TipoEntidadID"]));
                grid.Close();

                // The deeper path is selected first because EditProperties looks for
                // ProcessInfoViewForm among the children of the active node.
                Ui.Select(Ui.Field<UltraTree>(explorer, "treeView"), "GALVONIX", "Seguridad", "Entidades", "Ventana", "Entidades");
                EditProperties(explorer, "ProcessInfoViewForm", "uteDescripcion", "Información del proceso");
                return listed;
            });

            // The grid's TipoEntidadID values, joined in row order, must be exactly these five.
            Assert.Equal("1,2,3,4,5", types);
            Assert.Equal("Información del proceso", Ui.Query("SELECT Descripcion FROM Entidades WHERE EntidadID = 17").Rows[0][0]);
        }

        [Fact]
        public void AMenuDroppedOnAnotherMenuMovesUnderIt()
        {
            string moved = session.OnUi(() =>
            {
                // The path texts must match the node captions exactly, including "Moduelo" and the
                // "&" characters.
                ExplorerForm explorer = OpenExplorer("GALVONIX", "Seguridad", "Menús", "Moduelo", "&Seguridad");
                UltraTree tree = Ui.Field<UltraTree>(explorer, "treeView");
                // The source is a child of the active node. The target is a sibling of the active
                // node, found under its parent.
                UltraTreeNode source = (UltraTreeNode)((TreeNode)tree.ActiveNode).Nodes.Cast<TreeNode>().Single(n => n.Text == "Menús fre&cuentes");
                UltraTreeNode target = (UltraTreeNode)((TreeNode)tree.ActiveNode.Parent).Nodes.Cast<TreeNode>().Single(n => n.Text == "&Herramientas");

                // The user drags the menu from the tree and lets it go over "&Herramientas".
                DropOn(tree, source, target);

                // The target is expanded before its child nodes are read.
                target.Expanded = true;
                return string.Join(",", ((TreeNode)target).Nodes.Cast<TreeNode>().Select(n => n.Text));
            });

            Assert.Contains("Menús fre&cuentes", moved);
            // After the drop, MENUSFRECUENTES has HERRAMIENTAS as its parent menu in the Menus
            // table.
            Assert.Equal("HERRAMIENTAS", Ui.Query("SELECT MenuPadre FROM Menus WHERE MenuID = @p0", "MENUSFRECUENTES").Rows[0][0]);
        }

        [Fact]
        public void AMenuDroppedOnItsOwnSubmenuStaysWhereItWas()
        {
            session.OnUi(() =>
            {
                ExplorerForm explorer = OpenExplorer("GALVONIX", "Seguridad", "Menús", "Moduelo", "&Seguridad");
                UltraTree tree = Ui.Field<UltraTree>(explorer, "treeView");
                // The active node is dropped onto its own child "&Roles".
                DropOn(tree, tree.ActiveNode, (UltraTreeNode)((TreeNode)tree.ActiveNode).Nodes.Cast<TreeNode>().Single(n => n.Text == "&Roles"));
                return 0;
            });

            // The MenuPadre of SEGURIDAD must still be "1" after the drop.
            Assert.Equal("1", Ui.Query("SELECT MenuPadre FROM Menus WHERE MenuID = @p0", "SEGURIDAD").Rows[0][0]);
        }

        [Fact]
        public void StartGroupFormSavesTheGroupDescription()
        {
            session.OnUi(() =>
            {
                ExplorerForm explorer = OpenExplorer("GALVONIX", "Seguridad", "Grupos de inicio");
                EditProperties(explorer, "Frecuentes", "uteDescripcion", "Lo más abierto");
                return 0;
            });

            Assert.Equal("Lo más abierto", Ui.Query("SELECT Descripcion FROM GruposInicio WHERE GrupoInicioID = 2").Rows[0][0]);
        }

        /// <summary>Drags the node from the tree and lets it go over the target node.</summary>
        private static void DropOn(UltraTree tree, UltraTreeNode source, UltraTreeNode target)
        {
            // The target is scrolled into view so its Bounds are meaningful. Its centre is
            // converted to screen coordinates because DragEventArgs carries its X and Y in screen
            // coordinates.
            target.BringIntoView();
            Rectangle bounds = ((TreeNode)target).Bounds;
            Point screen = tree.PointToScreen(new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2));
            // The protected OnDragDrop is invoked by reflection to raise the tree's DragDrop with
            // Copy as the allowed effect and the effect.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] {
                new DragEventArgs(new DataObject(source.DataKey), 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        /// <summary>Opens the explorer from the main window and clicks the nodes of the path.</summary>
        private ExplorerForm OpenExplorer(params string[] path)
        {
            // Each call opens a new explorer window from the main toolbar and takes the newest MDI
            // child as that window.
            Ui.Click(Ui.Field<UltraToolbarsManager>(session.Frame, "frameFormToolbarsManager"), "Explorador");
            ExplorerForm explorer = (ExplorerForm)session.Frame.MdiChildren.Last();
            Ui.Select(Ui.Field<UltraTree>(explorer, "treeView"), path);
            return explorer;
        }

        private Form EditInGrid(ExplorerForm explorer)
        {
            Ui.Click(Ui.Field<UltraToolbarsManager>(explorer, "explorerToolbarsManager"), "EditInGrid");
            // The grid window opened by EditInGrid is taken as the newest MDI child; callers cast
            // it to the grid type they expect.
            return session.Frame.MdiChildren.Last();
        }

        /// <summary>Clicks the child node, "Propiedades", types the text into the control and presses Aceptar.</summary>
        private void EditProperties(ExplorerForm explorer, string node, string control, string text)
        {
            UltraTree tree = Ui.Field<UltraTree>(explorer, "treeView");
            // The node must be a direct child of the active node; Single throws if the text is
            // missing or repeated.
            tree.ActiveNode = (UltraTreeNode)((TreeNode)tree.ActiveNode).Nodes.Cast<TreeNode>().Single(n => n.Text == node);
            Ui.Click(Ui.Field<UltraToolbarsManager>(explorer, "explorerToolbarsManager"), "Propiedades");
            Form form = session.Frame.MdiChildren.Last();
            Ui.Type(form, control, text);
            Ui.Press(form, "ubAceptar");
        }

        /// <summary>"Consultar datos": a direct-query window shows its criteria row first, the second click runs the query.</summary>
        internal static void Consult(GridForm grid)
        {
            UltraToolbarsManager tools = Ui.Field<UltraToolbarsManager>(grid, "gridFormToolbarsManager");
            Ui.Click(tools, "ConsultarDatos");
            // A window that is still in query mode after the first click needs the second click;
            // any other window has already run its query.
            if (grid.QueryMode) Ui.Click(tools, "ConsultarDatos");
        }
    }
}
