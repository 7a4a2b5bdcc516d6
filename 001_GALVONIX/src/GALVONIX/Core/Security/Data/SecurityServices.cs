/*
 * Serves Permiso, Entidad, Usuario, Role, Menu, GrupoInicio, MenuFavoritoUsuario and
 * MenuFrecuenteUsuario data to grid, drop-down and tree views by forwarding each call to a static
 * data-access class reached through the SecurityDAS static import. Tree and grid methods take an
 * Item node, read its key columns and convert them to int where the key is numeric, then run the
 * matching query or delete. Drop-down domain lists are cached in CacheManager under fixed string
 * keys. The Permiso, Entidad, Usuario and Menu update methods remove those keys before saving, so
 * the next read rebuilds them. Menu drag-and-drop walks the target's ancestor chain and refuses
 * any move that would nest a menu under itself before reparenting it.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Security.Data.DataSets;
using static GALVONIX.Core.Security.Data.SecurityDAS;
using GALVONIX.Core.DataCache;

namespace GALVONIX.Core.Security.Data
{
	/// <summary>
	/// The class has no fields, so all shared state lives in CacheManager and the database. The
	/// TypeCategory and MethodCategory attributes mark the class and its methods by role: grid
	/// load, grid update or drop-down load.
	/// </summary>
	[TypeCategory(TypeCategories.GridDataProvider)]
	public class SecurityServices
	{

        #region Grid service methods


        #region Permiso



        [MethodCategory(MethodCategories.GridLoadData)]
        public PermisoData GetPermisoData() 
        {
            // This full grid load is not cached, unlike the domain lists below, so every call
            // reads from the database.
            return PermisoDA.GetPermisoData();
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdatePermisoData(PermisoData data) 
        {
            // Both Permiso domain keys are dropped before the save, so the next
            // GetPermisoDataDomain or GetPermisoDataDomainByEntidad call reloads from the
            // database. Because removal comes first, a failed save still leaves those keys
            // cleared.
            CacheManager.Remove("PermisoDomain");
            CacheManager.Remove("PermisoByEntidadDomain");

            return PermisoDA.UpdatePermisoData(data);
        }

        [MethodCategory(MethodCategories.DropDownLoadData)]
        public PermisoData GetPermisoDataDomain()
        {
            // Cache-aside read: a null result from the cache counts as a miss. The list is then
            // loaded and stored under the same key, and later calls are served from the cache
            // until an update removes the key.
            PermisoData data = (PermisoData)CacheManager.Get("PermisoDomain");
            if (data == null)
            {
                data = PermisoDA.GetPermisoDataDomain();
                CacheManager.Add("PermisoDomain", data);
            }

            return data;
        }

        [MethodCategory(MethodCategories.DropDownLoadData)]
        public PermisoData GetPermisoDataDomainByEntidad()
        {
            // This list is cached under its own key, apart from PermisoDomain, and
            // UpdatePermisoData clears it as well.
            PermisoData data = (PermisoData)CacheManager.Get("PermisoByEntidadDomain");
            if (data == null)
            {
                data = PermisoDA.GetPermisoDataDomainByEntidad();
                CacheManager.Add("PermisoByEntidadDomain", data);
            }

            return data;
        }

        public PermisosPrincipalData GetPermisosPrincipalDataByUsuarioID(int usuarioID)
        {
            return PermisoDA.GetPermisosPrincipalDataByUsuarioID(usuarioID);
        }

        // Metodos para el TreeView
        public PermisoData GetCategoriaDataByParent(Item parent)
        {
            // The parent argument is not used, so every call returns the full category list
            // whichever node is expanded.
            return PermisoDA.GetCategoriaData();
        }

        public PermisoData GetPermisoDataByParent(Item parent)
        {
            // Columns[...].Data is converted with Convert.ToInt32. A null value becomes 0 and
            // non-numeric text throws FormatException, so the parent node must carry a numeric
            // CategoriaID column.
            return PermisoDA.GetPermisoDataByCategoriaID(Convert.ToInt32(parent.Columns["CategoriaID"].Data));
        }

        public PermisoData GetPermisoAsociadoDataByParent(Item parent)
        {
            return PermisoDA.GetPermisoAsociadoByPermisoID(Convert.ToInt32(parent.Columns["PermisoID"].Data));
        }

        // Metodos para la Grid
        public PermisoData GetCategoriaByItem(Item item)
        {
            // Grid methods receive the selected node and reload just that one record by its key.
            return PermisoDA.GetCategoriaDataByID(Convert.ToInt32(item.Columns["CategoriaID"].Data));
        }

        public void DeleteCategoriaByItem(Item item)
        {
            PermisoDA.DeleteCategoriaByID(Convert.ToInt32(item.Columns["CategoriaID"].Data));
        }

        public PermisoData GetPermisoByItem(Item item)
        {
            return PermisoDA.GetPermisoDataByID(Convert.ToInt32(item.Columns["PermisoID"].Data));
        }

        public void DeletePermisoByItem(Item item)
        {
            PermisoDA.DeletePermisoByID(Convert.ToInt32(item.Columns["PermisoID"].Data));
        }

        public PermisoData GetPermisoAsociadoByItem(Item item)
        {
            // Associated permissions have a two-part key: the owning PermisoID comes first and
            // PermisoAsociadoID second. Swapping them would address a different pair.
            return PermisoDA.GetPermisoAsociadoDataByID(Convert.ToInt32(item.Columns["PermisoID"].Data),
                                                        Convert.ToInt32(item.Columns["PermisoAsociadoID"].Data));
        }

        public void DeletePermisoAsociadoByItem(Item item)
        {
            // Deletes by the same two-part key as GetPermisoAsociadoByItem, in the same argument
            // order.
            PermisoDA.DeletePermisoAsociadoByID(Convert.ToInt32(item.Columns["PermisoID"].Data),
                                                Convert.ToInt32(item.Columns["PermisoAsociadoID"].Data));
        }

        #endregion

        #region Entidad

        [MethodCategory(MethodCategories.GridLoadData)]
        public EntidadData GetEntidadData()
        {
            return EntidadDA.GetEntidadData();
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateEntidadData(EntidadData data) 
        {
            // Both Entidad keys are cleared ahead of the save, matching the two cached drop-down
            // readers below.
            CacheManager.Remove("EntidadDomain");
            CacheManager.Remove("EntidadMenuDomain");

            return EntidadDA.UpdateEntidadData(data);
        }

        [MethodCategory(MethodCategories.DropDownLoadData)]
        public EntidadData GetEntidadDataDomainByPuedeSerMenu()
        {
            // Cached under EntidadMenuDomain, separately from the EntidadDomain list.
            // UpdateEntidadData invalidates both.
            EntidadData data = (EntidadData)CacheManager.Get("EntidadMenuDomain");
            if (data == null)
            {
                data = EntidadDA.GetEntidadDataDomainByPuedeSerMenu();
                CacheManager.Add("EntidadMenuDomain", data);
            }

            return data;
        }

        [MethodCategory(MethodCategories.DropDownLoadData)]
        public EntidadData GetEntidadDataDomain()
        {
            EntidadData data = (EntidadData)CacheManager.Get("EntidadDomain");
            if (data == null)
            {
                data = EntidadDA.GetEntidadDataDomain();
                CacheManager.Add("EntidadDomain", data);
            }

            return data;
        }

        public string GetEntidadLocalizacionByEntidadID(int entidadID)
        {
            return EntidadDA.GetEntidadLocalizacionByEntidadID(entidadID);
        }

        /// <summary>
        /// Maps in the opposite direction to GetEntidadLocalizacionByEntidadID. Neither lookup is
        /// cached.
        /// </summary>
        public int GetEntidadIDByLocalizacion(string localizacion)
        {
            return EntidadDA.GetEntidadIDByLocalizacion(localizacion);
        }

        // Metodos para el TreeView
        public EntidadData GetTipoEntidadDataByParent(Item parent)
        {
            // The parent argument is ignored, so every call returns all TipoEntidad rows.
            return EntidadDA.GetTipoEntidadData();
        }

        public EntidadData GetEntidadDataByParent(Item parent)
        {
            return EntidadDA.GetEntidadDataByTipoEntidadID(Convert.ToInt32(parent.Columns["TipoEntidadID"].Data));
        }

        public EntidadData GetPermisoTipoEntidadDataByParent(Item parent)
        {
            // Reads the same TipoEntidadID column as GetEntidadDataByParent, so one TipoEntidad
            // node can supply both child lists.
            return EntidadDA.GetPermisoTipoEntidadDataByTipoEntidadID(Convert.ToInt32(parent.Columns["TipoEntidadID"].Data));
        }
        
        // Metodos para la Grid
        public EntidadData GetTipoEntidadByItem(Item item)
        {
            return EntidadDA.GetTipoEntidadDataByID(Convert.ToInt32(item.Columns["TipoEntidadID"].Data));
        }

        public void DeleteTipoEntidadByItem(Item item)
        {
            EntidadDA.DeleteTipoEntidadByID(Convert.ToInt32(item.Columns["TipoEntidadID"].Data));
        }

        public EntidadData GetEntidadByItem(Item item)
        {
            return EntidadDA.GetEntidadDataByID(Convert.ToInt32(item.Columns["EntidadID"].Data));
        }

        public void DeleteEntidadByItem(Item item)
        {
            EntidadDA.DeleteEntidadByID(Convert.ToInt32(item.Columns["EntidadID"].Data));
        }

        public EntidadData GetPermisoTipoEntidadByItem(Item item)
        {
            // The two-part key is passed as TipoEntidadID then PermisoID, and
            // DeletePermisoTipoEntidadByItem uses the same order.
            return EntidadDA.GetPermisoTipoEntidadDataByID(Convert.ToInt32(item.Columns["TipoEntidadID"].Data),
                                                           Convert.ToInt32(item.Columns["PermisoID"].Data));
        }

        public void DeletePermisoTipoEntidadByItem(Item item)
        {
            EntidadDA.DeletePermisoTipoEntidadByID(Convert.ToInt32(item.Columns["TipoEntidadID"].Data),
                                                   Convert.ToInt32(item.Columns["PermisoID"].Data));
        }

        #endregion

        #region Usuario

        [MethodCategory(MethodCategories.GridLoadData)]
        public UsuarioData GetUsuarioData()
        {
            return UsuarioDA.GetUsuarioData();
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateUsuarioData(UsuarioData data) 
        {
            // Validation runs before anything is saved. Only Added and Modified rows are checked,
            // which also keeps the loop from reading Deleted rows: DataRow throws when a deleted
            // row's current values are read.
            foreach(DataRow row in data.Tables["Usuarios"].Rows)
            {
                if( row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified )
                {
                    // ToString on a DBNull value yields an empty string, so a null UsuarioNombre
                    // fails this check just as an empty one does.
                    if( row["UsuarioNombre"].ToString().Length < 1 ) 
                    {
						// The row and column errors are set before throwing so a bound grid can
						// flag the cell. The throw stops at the first bad row, so later bad rows
						// stay unmarked, and neither the cache nor the database is touched.
						row.RowError = "El nombre debe de tener al menos un caracter.";
						row.SetColumnError("UsuarioNombre", "Introduzca un nombre representativo");
						throw new Exception("El nombre completo del usuario debe de tener al menos un caracter.");
                    }
                }
            }

            // Reached only when every added or modified row has a name. UsuarioDomain is then
            // cleared so GetUsuarioDataDomain reloads it.
            CacheManager.Remove("UsuarioDomain");

            return UsuarioDA.UpdateUsuarioData(data);
        }

        [MethodCategory(MethodCategories.DropDownLoadData)]
        public UsuarioData GetUsuarioDataDomain()
        {
            UsuarioData data = (UsuarioData)CacheManager.Get("UsuarioDomain");
            if (data == null)
            {
                data = UsuarioDA.GetUsuarioDataDomain();
                CacheManager.Add("UsuarioDomain", data);
            }

            return data;
        }

        public void ChangeCurrentUserPassword(string newPassword)
        {
            // The user id comes from the current security identity, not from an argument, so this
            // only changes the signed-in user's own row.
            int usuarioID = SecurityManager.CurrentIdentity.UserID;

            UsuarioData data = UsuarioDA.GetUsuarioDataByUsuarioID(usuarioID);

            // Exactly one row is required; zero rows or more than one both throw before anything
            // is changed.
            if (data.Tables["Usuarios"].Rows.Count != 1)
                throw new Exception("El usuario actual no existe en la base de datos.");

            // The value is stored exactly as passed, with no transformation in this method.
            data.Tables["Usuarios"].Rows[0]["Password"] = newPassword;

            // Saves through UsuarioDA directly instead of UpdateUsuarioData, so the UsuarioNombre
            // check and the UsuarioDomain cache removal are both skipped.
            UsuarioDA.UpdateUsuarioData(data);
        }

        public UsuarioData GetUsuarioDataByLogin(string login)
        {
            return UsuarioDA.GetUsuarioDataByLogin(login);
        }

        public UsuarioData GetUsuarioDataByLoginWindows(string loginWindows)
        {
            return UsuarioDA.GetUsuarioDataByLoginWindows(loginWindows);
        }

        // Metodos para el TreeView
        public UsuarioData GetUsuarioDataByParent(Item parent)
        {
            // The parent argument is ignored, so every call returns the same user list.
            return UsuarioDA.GetUsuarioOnlyData(); 
        }

        public UsuarioData GetPermisoUsuarioDataByParent(Item parent)
        {
            return UsuarioDA.GetPermisoUsuarioDataByUsuarioID(Convert.ToInt32(parent.Columns["UsuarioID"].Data));
        }

        // Metodos para la Grid
        public UsuarioData GetUsuarioByItem(Item item)
        {
            return UsuarioDA.GetUsuarioDataByUsuarioID(Convert.ToInt32(item.Columns["UsuarioID"].Data));
        }

        public void DeleteUsuarioByItem(Item item)
        {
            UsuarioDA.DeleteUsuarioByID(Convert.ToInt32(item.Columns["UsuarioID"].Data));
        }

        public UsuarioData GetPermisoUsuarioByItem(Item item)
        {
            // Three-part key passed as UsuarioID, EntidadID, PermisoID, in that order.
            // DeletePermisoUsuarioByItem passes the same three columns identically.
            return UsuarioDA.GetPermisoUsuarioDataByID(Convert.ToInt32(item.Columns["UsuarioID"].Data),
                                                       Convert.ToInt32(item.Columns["EntidadID"].Data),
                                                       Convert.ToInt32(item.Columns["PermisoID"].Data));
        }

        public void DeletePermisoUsuarioByItem(Item item)
        {
            UsuarioDA.DeletePermisoUsuarioByID(Convert.ToInt32(item.Columns["UsuarioID"].Data),
                                               Convert.ToInt32(item.Columns["EntidadID"].Data),
                                               Convert.ToInt32(item.Columns["PermisoID"].Data));
        }

        #endregion

        #region Rol

        [MethodCategory(MethodCategories.GridLoadData)]
        public RoleData GetRoleData()
        {
            return RoleDA.GetRoleData();
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateRoleData(RoleData data) 
        {
            // Clears no cache entry, since this class keeps no cached domain list for roles.
            return RoleDA.UpdateRoleData(data);
        }

        #endregion

        public RoleData GetRoleDataByUsuarioID(int usuarioID)
        {
            return RoleDA.GetRoleDataByUsuarioID(usuarioID);
        }

        // Metodos para el TreeView
        public RoleData GetRoleDataByParent(Item parent)
        {
            // The parent argument is ignored, so every call returns the same role list.
            return RoleDA.GetRoleOnlyData(); 
        }

        public RoleData GetPermisoRoleDataByParent(Item parent)
        {
            return RoleDA.GetPermisoRoleDataByRoleID(Convert.ToInt32(parent.Columns["RoleID"].Data));
        }

        public RoleData GetUsuarioRoleDataByParent(Item parent)
        {
            return RoleDA.GetUsuarioRoleDataByRoleID(Convert.ToInt32(parent.Columns["RoleID"].Data));
        }

        // Metodos para la Grid
        public RoleData GetRoleByItem(Item item)
        {
            return RoleDA.GetRoleDataByRoleID(Convert.ToInt32(item.Columns["RoleID"].Data));
        }

        public void DeleteRoleByItem(Item item)
        {
            RoleDA.DeleteRoleByID(Convert.ToInt32(item.Columns["RoleID"].Data));
        }

        public RoleData GetUsuarioRoleByItem(Item item)
        {
            // Two-part key passed as RoleID then UsuarioID. DeleteUsuarioRoleByItem uses the same
            // order.
            return RoleDA.GetUsuarioRoleDataByID(Convert.ToInt32(item.Columns["RoleID"].Data),
                                                 Convert.ToInt32(item.Columns["UsuarioID"].Data));
        }

        public void DeleteUsuarioRoleByItem(Item item)
        {
            RoleDA.DeleteUsuarioRoleByID(Convert.ToInt32(item.Columns["RoleID"].Data),
                                         Convert.ToInt32(item.Columns["UsuarioID"].Data));
        }

        public RoleData GetPermisoRoleByItem(Item item)
        {
            // The order RoleID, EntidadID, PermisoID mirrors the user permission key, with RoleID
            // in place of UsuarioID.
            return RoleDA.GetPermisoRoleDataByID(Convert.ToInt32(item.Columns["RoleID"].Data),
                                                 Convert.ToInt32(item.Columns["EntidadID"].Data),
                                                 Convert.ToInt32(item.Columns["PermisoID"].Data));
        }

        public void DeletePermisoRoleByItem(Item item)
        {
            RoleDA.DeletePermisoRoleByID(Convert.ToInt32(item.Columns["RoleID"].Data),
                                         Convert.ToInt32(item.Columns["EntidadID"].Data),
                                         Convert.ToInt32(item.Columns["PermisoID"].Data));
        }

		#region Menu

        [MethodCategory(MethodCategories.GridLoadData)]
        public MenuData GetMenuData()
        {
            return MenuDA.GetMenuData();
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateMenuData(MenuData data) 
        {
            // Clearing MenuDomain here also covers DropInMenuItem, which saves its reparented row
            // through this method.
            CacheManager.Remove("MenuDomain");

            return MenuDA.UpdateMenuData(data);
        }

        [MethodCategory(MethodCategories.DropDownLoadData)]
        public MenuData GetMenuDataDomain()
        {
            MenuData data = (MenuData)CacheManager.Get("MenuDomain");
            if (data == null)
            {
                data = MenuDA.GetMenuDataDomain();
                CacheManager.Add("MenuDomain", data);
            }

            return data;
        }


        /// <summary>
        /// Menu keys are strings and pass through unconverted, unlike the numeric keys of the other
        /// sections.
        /// </summary>
        public MenuData GetMenuDataByParent(string menuID)
        {
            return MenuDA.GetMenuDataByParent(menuID);
        }

        public MenuData GetMenuDataByParentIsNull()
        {
            return MenuDA.GetMenuDataByParentIsNull();
        }

        public MenuData GetMenuDataByID(string menuID)
        {
            return MenuDA.GetMenuDataByID(menuID);
        }



        // Metodos para el TreeView
        public MenuData GetMenuItemDataByParent(Item parent)
        {
            MenuData data;
            // This is an exact type comparison. Only a node whose runtime type is ItemMenus gets
            // the menus with no parent. Any other node, including a subclass of ItemMenus, must
            // carry a MenuID column and gets that menu's children.
            if (parent.GetType() == typeof (ItemMenus))
            {
                data = MenuDA.GetMenuDataByParentIsNull();
            }
            else
            {
                data = MenuDA.GetMenuDataByParent(parent.Columns["MenuID"].Data);
            }
            return data;
        }

        // Metodos para la Grid
        public MenuData GetMenuByItem(Item item)
        {
            return MenuDA.GetMenuDataByID(item.Columns["MenuID"].Data);
        }

        public void DeleteMenuByItem(Item item)
        {
            MenuDA.DeleteMenuByID(item.Columns["MenuID"].Data);
        }

        public void DropInMenuItem(object source, Item target)
        {
            // The is checks accept subclasses of ItemMenu. Any other source or target falls
            // through to the return with nothing changed.
            if (source is ItemMenu && target is ItemMenu)
            {
                string targetMenuId = target.Columns["MenuID"].Data;
                string sourceMenuId = ((ItemMenu)source).Columns["MenuID"].Data;

                // Walks up from the target through MenuPadre links. Meeting the source on the way
                // means the drop would put a menu inside itself or its own descendant, so the
                // method returns unchanged. Example: with A > B > C, dropping A onto C checks C,
                // then B, then reaches A and stops. Dropping C onto A checks A, finds its
                // MenuPadre null and proceeds. Dropping a menu onto itself stops at the first
                // check.
                string ancestorId = targetMenuId;
                while (ancestorId != null)
                {
                    if (ancestorId == sourceMenuId)
                        return;
                    MenuData ancestor = MenuDA.GetMenuDataByID(ancestorId);
                    // An id with no matching row ends the walk as if the top had been reached, and
                    // the move goes ahead.
                    if (ancestor.Tables["Menus"].Rows.Count == 0)
                        break;
                    object padre = ancestor.Tables["Menus"].Rows[0]["MenuPadre"];
                    // A database NULL arrives as DBNull.Value, not null, so both are tested to
                    // detect the top of the chain.
                    ancestorId = (padre == null || padre == DBNull.Value) ? null : padre.ToString();
                }

                // The source row is reloaded by key and only its MenuPadre is changed; the other
                // columns are saved as currently stored.
                MenuData resultSet = GetMenuByItem((ItemMenu)source);

                // Rows[0] assumes the source menu still exists. An empty result throws here,
                // before anything is saved.
                resultSet.Tables["Menus"].Rows[0]["MenuPadre"] = targetMenuId;

                // Saving through UpdateMenuData rather than MenuDA also clears the MenuDomain
                // cache.
                UpdateMenuData(resultSet);

                ((ItemMenu) source).Parent.RefreshChildrens();
                // The branch the menu left (the source node's Parent) is refreshed first, then the
                // target, so the tree shows the move in both places.
                target.RefreshChildrens();
            }
            return;
        }
		#endregion


        #region GrupoInicio
        [MethodCategory(MethodCategories.GridLoadData)]
        public GrupoInicioData GetGrupoInicioData()
        {
            return GrupoInicioDA.GetGrupoInicioData();
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateGrupoInicioData(GrupoInicioData data)
        {
            // Clears no cache entry, since this class caches no GrupoInicio domain list.
            return GrupoInicioDA.UpdateGrupoInicioData(data);
        }

        /// <summary>
        /// Takes the user id directly rather than a tree node, and the result is not cached.
        /// </summary>
        public ExplorerBarData GetExplorerBarData(int usuarioID)
        {
            return GrupoInicioDA.GetExplorerBarData(usuarioID);
        }

        // Metodos para el TreeView
        public GrupoInicioData GetGrupoInicioDataByParent(Item parent)
        {
            // The parent argument is ignored, so every call returns the same data as the grid
            // load.
            return GrupoInicioDA.GetGrupoInicioData();
        }

        public GrupoInicioData GetMenuGrupoInicioDataByParent(Item parent)
        {
            return GrupoInicioDA.GetMenuGrupoInicioDataByGrupoInicioID(Convert.ToInt32(parent.Columns["GrupoInicioID"].Data));
        }

        // Metodos para la Grid
        public GrupoInicioData GetGrupoInicioByItem(Item item)
        {
            return GrupoInicioDA.GetGrupoInicioDataByID(Convert.ToInt32(item.Columns["GrupoInicioID"].Data));
        }

        public void DeleteGrupoInicioByItem(Item item)
        {
            GrupoInicioDA.DeleteGrupoInicioByID(Convert.ToInt32(item.Columns["GrupoInicioID"].Data));
        }

        public GrupoInicioData GetMenuGrupoInicioByItem(Item item)
        {
            // GrupoInicioID is converted to int but MenuID stays a string.
            // DeleteMenuGrupoInicioByItem uses the same key pair.
            return GrupoInicioDA.GetMenuGrupoInicioDataByID(Convert.ToInt32(item.Columns["GrupoInicioID"].Data),
                                                            item.Columns["MenuID"].Data);
        }

        public void DeleteMenuGrupoInicioByItem(Item item)
        {
            GrupoInicioDA.DeleteMenuGrupoInicioByID(Convert.ToInt32(item.Columns["GrupoInicioID"].Data),
                                                    item.Columns["MenuID"].Data);
        }

        #endregion

        #region MenuFavoritoUsuario

        [MethodCategory(MethodCategories.GridLoadData)]
        public MenuFavoritoUsuarioData GetMenuFavoritoUsuarioData()
        {
            return MenuFavoritoUsuarioDA.GetMenuFavoritoUsuarioData();
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateMenuFavoritoUsuarioData(MenuFavoritoUsuarioData data)
        {
            return MenuFavoritoUsuarioDA.UpdateMenuFavoritoUsuarioData(data);
        }

        /// <summary>
        /// Removes every favourite of one user, whereas DeleteMenuFavoritoUsuarioDataByID removes a
        /// single user-and-menu pair.
        /// </summary>
        public void DeleteMenuFavoritoUsuarioDataByUsuarioID(int usuarioID)
        {
            MenuFavoritoUsuarioDA.DeleteMenuFavoritoUsuarioDataByUsuarioID(usuarioID);
        }

        public void DeleteMenuFavoritoUsuarioDataByID(int usuarioID, string menuID)
        {
            MenuFavoritoUsuarioDA.DeleteMenuFavoritoUsuarioDataByID(usuarioID, menuID);
        }

        // Metodos para el TreeView
        public MenuFavoritoUsuarioData GetMenuFavoritoUsuarioDataByParent(Item parent)
        {
            // Favourites are listed per user node, keyed by that node's UsuarioID.
            return MenuFavoritoUsuarioDA.GetMenuFavoritoUsuarioDataByUsuarioID(Convert.ToInt32(parent.Columns["UsuarioID"].Data));
        }

        // Metodos para la Grid
        public MenuFavoritoUsuarioData GetMenuFavoritoUsuarioByItem(Item item)
        {
            // Two-part key: the numeric UsuarioID plus the string MenuID.
            return MenuFavoritoUsuarioDA.GetMenuFavoritoUsuarioDataByID(Convert.ToInt32(item.Columns["UsuarioID"].Data),
                                                                        item.Columns["MenuID"].Data);
        }

        public void DeleteMenuFavoritoUsuarioByItem(Item item)
        {
            MenuFavoritoUsuarioDA.DeleteMenuFavoritoUsuarioDataByID(Convert.ToInt32(item.Columns["UsuarioID"].Data),
                                                                    item.Columns["MenuID"].Data);
        }

        #endregion

        #region MenuFrecuenteUsuario

        [MethodCategory(MethodCategories.GridLoadData)]
        public MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioData()
        {
            return MenuFrecuenteUsuarioDA.GetMenuFrecuenteUsuarioData();
        }

        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateMenuFrecuenteUsuarioData(MenuFrecuenteUsuarioData data)
        {
            return MenuFrecuenteUsuarioDA.UpdateMenuFrecuenteUsuarioData(data);
        }

        public void DeleteMenuFrecuenteUsuarioDataByUsuarioID(int usuarioID)
        {
            MenuFrecuenteUsuarioDA.DeleteMenuFrecuenteUsuarioDataByUsuarioID(usuarioID);
        }

        public void DeleteMenuFrecuenteUsuarioDataByID(int usuarioID, string menuID)
        {
            MenuFrecuenteUsuarioDA.DeleteMenuFrecuenteUsuarioDataByID(usuarioID, menuID);
        }

        /// <summary>
        /// Pass-through with no cache or validation; MenuFrecuenteUsuarioDA alone decides how an
        /// access is recorded.
        /// </summary>
        public void RegisterMenuAccess(int usuarioID, string menuID)
        {
            MenuFrecuenteUsuarioDA.RegisterMenuAccess(usuarioID, menuID);
        }

        // Metodos para el TreeView
        public MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioDataByParent(Item parent)
        {
            return MenuFrecuenteUsuarioDA.GetMenuFrecuenteUsuarioDataByUsuarioID(Convert.ToInt32(parent.Columns["UsuarioID"].Data));
        }

        // Metodos para la Grid
        public MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioByItem(Item item)
        {
            // Uses the same UsuarioID-plus-MenuID key as the favourite menus.
            // DeleteMenuFrecuenteUsuarioByItem passes it identically.
            return MenuFrecuenteUsuarioDA.GetMenuFrecuenteUsuarioDataByID(Convert.ToInt32(item.Columns["UsuarioID"].Data),
                                                                          item.Columns["MenuID"].Data);
        }

        public void DeleteMenuFrecuenteUsuarioByItem(Item item)
        {
            MenuFrecuenteUsuarioDA.DeleteMenuFrecuenteUsuarioDataByID(Convert.ToInt32(item.Columns["UsuarioID"].Data),
                                                                      item.Columns["MenuID"].Data);
        }

        #endregion

        #endregion

    }
}
