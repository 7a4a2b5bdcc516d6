/*
 * Declares the explorer nodes for the menu tree and for menus attached to users and start groups.
 * ItemMenus is the grid-backed root. ItemMenu nodes may contain further ItemMenu nodes and accept
 * ItemMenu drops, so menus nest to any depth and can take other menus dropped onto them. The
 * favourite and frequent containers carry a UsuarioID key and list per-user menu rows, and
 * ItemMenuGrupoInicio rows appear under a start group. Each row type names its SecurityServices
 * methods, data table and sort order in its attribute.
 */
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Security.Data
{
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetMenuItemDataByParent",
		LoadMethod = "GetMenuByItem",
		DeleteMethod = "DeleteMenuByItem",
		UpdateMethod = "UpdateMenuData",
		DropMethod   = "DropInMenuItem",
		MainDataTable = "Menus",
		SortOrder = "Orden ASC",
		NewName = "Nuevo menú...",
		EditForm = "GALVONIX.Core.Presentation.Security.MenuPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemMenu: Item
	{
		public ItemMenu ()
		{
			Icon = "TipoEntidad";
			
			Columns.Add ("MenuID", true);
			Columns.Add ("MenuNombre", false);
			// Orden and EntidadID are declared with typeof(int); the remaining columns use the
			// overload without a type.
			Columns.Add ("Orden", false, "Orden", typeof (int));
			Columns.Add ("MenuTipo", false, "Tipo");
			Columns.Add ("EntidadID", false, "Entidad", typeof (int));
			Columns.Add ("ImagenPequena", false, "Imagen pequeña");
			Columns.Add ("ImagenGrande", false, "Imagen grande");
			Columns.Add ("Descripcion", false, "Descripción");
			
			// MenuTipo's domain lists the coded values SUB and COM with their display names.
			Columns["MenuTipo"].Domain.Add ("SUB", "Submenu");
			Columns["MenuTipo"].Domain.Add ("COM", "Comando");
			// EntidadID is picked through an EntidadDropDown named by an assembly-qualified
			// string.
			Columns["EntidadID"].DropDownClass = "GALVONIX.Core.Presentation.Security.DropDown.EntidadDropDown, GALVONIX.Core.Presentation";

			// A menu may hold menus of its own type, which gives the submenu nesting.
			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemMenu", "GALVONIX.Core");
			
			// Registro de la lista de entidades arrastrables hacia este menú.
			DropSourceTypes.Add ("GALVONIX.Core.Security.Data.ItemMenu", "GALVONIX.Core");
		}

		public override string ItemName
		{
			get { return Columns ["MenuNombre"].Data; }
		}

		public override string Icon
		{
			get { return Columns ["ImagenPequena"].Data; }
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetMenuFavoritoUsuarioDataByParent",
		LoadMethod = "GetMenuFavoritoUsuarioByItem",
		DeleteMethod = "DeleteMenuFavoritoUsuarioByItem",
		UpdateMethod = "UpdateMenuFavoritoUsuarioData",
		MainDataTable = "MenusFavoritosUsuario",
		SortOrder = "MenuNombre ASC",
		NewName = "Nuevo menú favorito para el usuario...",
		EditForm = "GALVONIX.Core.Presentation.Security.MenuFavoritoUsuarioPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemMenuFavoritoUsuario: Item
	{
		/// <summary>
		/// Both UsuarioID and MenuID carry the true flag that the single-ID items give their ID
		/// column, so each row pairs a user with a menu.
		/// </summary>
		public ItemMenuFavoritoUsuario ()
		{
			Columns.Add ("UsuarioID", true);
			Columns.Add ("MenuID", true);
			Columns.Add ("MenuNombre", false);
			Columns.Add ("ImagenPequena", false);
		}

		public override string ItemName
		{
			get { return Columns ["MenuNombre"].Data; }
		}

		public override string Icon
		{
			// A null ImagenPequena falls back to the MenuFavorito icon; an empty string is not
			// null and is returned as it is.
			get { if (null == Columns ["ImagenPequena"].Data)
					return "MenuFavorito";
				else
					return Columns ["ImagenPequena"].Data; }
		}
	}

	/// <summary>
	/// Frecuencia DESC lists the most used menus first, so a menu with 12 comes above one with 3.
	/// </summary>
	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetMenuFrecuenteUsuarioDataByParent",
		LoadMethod = "GetMenuFrecuenteUsuarioByItem",
		DeleteMethod = "DeleteMenuFrecuenteUsuarioByItem",
		UpdateMethod = "UpdateMenuFrecuenteUsuarioData",
		MainDataTable = "MenusFrecuentesUsuario",
		SortOrder = "Frecuencia DESC",
		NewName = "Nuevo menú frecuente para el usuario...",
		EditForm = "GALVONIX.Core.Presentation.Security.MenuFrecuenteUsuarioPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemMenuFrecuenteUsuario: Item
	{
		public ItemMenuFrecuenteUsuario ()
		{
			Columns.Add ("UsuarioID", true);
			Columns.Add ("MenuID", true);
			Columns.Add ("Frecuencia", false, "Frecuencia", typeof (int));
			Columns.Add ("MenuNombre", false);
			Columns.Add ("ImagenPequena", false);
		}

		public override string ItemName
		{
			get { return Columns ["MenuNombre"].Data; }
		}

		public override string Icon
		{
			// Same null fallback as the favourite item, using the MenuFrecuente icon.
			get { if (null == Columns ["ImagenPequena"].Data)
					return "MenuFrecuente";
				else
					return Columns ["ImagenPequena"].Data; }
		}
	}

	[ItemAttribute (DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core",
		PopulateMethod = "GetMenuGrupoInicioDataByParent",
		LoadMethod = "GetMenuGrupoInicioByItem",
		DeleteMethod = "DeleteMenuGrupoInicioByItem",
		UpdateMethod = "UpdateGrupoInicioData",
		MainDataTable = "MenusGrupoInicio",
		SortOrder = "MenuNombre ASC",
		NewName = "Nuevo menú en el grupo de inicio...",
		EditForm = "GALVONIX.Core.Presentation.Security.MenuGrupoInicioPropertiesForm, GALVONIX.Core.Presentation")]
	public class ItemMenuGrupoInicio: Item
	{
		/// <summary>
		/// Keyed by GrupoInicioID and MenuID; GrupoInicioID matches the ID of the ItemGrupoInicio
		/// parent it is listed under.
		/// </summary>
		public ItemMenuGrupoInicio ()
		{
			Columns.Add ("GrupoInicioID", true);
			Columns.Add ("MenuID", true);
			Columns.Add ("MenuNombre", false);
			Columns.Add ("ImagenPequena", false);
		}

		public override string ItemName
		{
			get { return Columns ["MenuNombre"].Data; }
		}

		public override string Icon
		{
			get { return Columns ["ImagenPequena"].Data; }
		}
	}

	[ItemAttribute (GridForm = "GALVONIX.Core.Presentation.Security.MenuGridForm, GALVONIX.Core.Presentation")]
	public class ItemMenus: Item
	{
		public ItemMenus ()
		{
			ItemName = "Menús";
			ConsoleIcon = "Menu";

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemMenu", "GALVONIX.Core");
		}
	}

	/// <summary>
	/// Carries only UsuarioID as its key, the same column as the ItemUsuario it is listed under.
	/// </summary>
	public class ItemMenusFavoritosUsuario: Item
	{
		public ItemMenusFavoritosUsuario ()
		{
			ItemName = "Menus favoritos";
			Columns.Add ("UsuarioID", true);

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemMenuFavoritoUsuario", "GALVONIX.Core");
		}
	}

	/// <summary>
	/// Same shape as the favourites container, for frequent menus.
	/// </summary>
	public class ItemMenusFrecuentesUsuario: Item
	{
		public ItemMenusFrecuentesUsuario ()
		{
			ItemName = "Menus frecuentes";
			Columns.Add ("UsuarioID", true);

			ChildrenTypes.Add ("GALVONIX.Core.Security.Data.ItemMenuFrecuenteUsuario", "GALVONIX.Core");
		}
	}
}
