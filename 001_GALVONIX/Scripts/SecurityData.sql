-- First-run data of the security schema (SqlUsuarioDA.CreateSchema runs it after SecurityCreate).
-- The administrator logs in as admin / admin: Password holds SecurityManager.HashData("admin"), the SHA-1 of
-- the UTF-16 text with each byte in "{0:X}" form. Non-ASCII letters are utf8mb4 hex literals because the
-- program reads this file in the system's default code page.
-- INSERT IGNORE keeps a second run from duplicating rows.


INSERT IGNORE INTO Idiomas (IdiomaID, Nombre) VALUES
  (1, CONCAT('Espa', _utf8mb4 X'C3B1', 'ol')),
  (2, 'English');

INSERT IGNORE INTO Categorias (CategoriaID, CategoriaNombre, Descripcion) VALUES
  (1, 'Ventanas', 'Permisos sobre las ventanas'),
  (2, 'Explorador', 'Permisos sobre los elementos del explorador');

INSERT IGNORE INTO Permisos (PermisoID, PermisoNombre, Descripcion, CategoriaID) VALUES
  (1, 'Abrir', 'Abrir la ventana', 1),
  (2, 'Grid Consultar', 'Consultar los datos de la ventana', 1),
  (3, 'Grid Guardar', 'Guardar los cambios de la ventana', 1),
  (4, 'Grid Borrar', 'Borrar registros en la ventana', 1),
  (5, 'Grid Imprimir', 'Imprimir los datos de la ventana', 1),
  (6, 'Grid Exportar a Excel', 'Exportar los datos de la ventana a Excel', 1),
  (7, 'Item Ver', 'Ver el elemento en el explorador', 2),
  (8, 'Item Crear', 'Crear elementos de este tipo', 2),
  (9, 'Item Editar', 'Editar el elemento', 2),
  (10, 'Item Borrar', 'Borrar el elemento', 2);

INSERT IGNORE INTO TiposEntidad (TipoEntidadID, TipoEntidadNombre, Descripcion, PuedeSerMenu) VALUES
  (1, CONCAT('Aplicaci', _utf8mb4 X'C3B3', 'n'), CONCAT('La ventana principal; sus permisos valen para toda la aplicaci', _utf8mb4 X'C3B3', 'n'), 0),
  (2, 'Ventana', CONCAT('Ventanas que se abren desde los men', _utf8mb4 X'C3BA', 's'), 1),
  (3, 'Ventana de detalle', 'Ventanas que otras ventanas abren con sus datos', 0),
  (4, 'Formulario', CONCAT('Formularios de propiedades y di', _utf8mb4 X'C3A1', 'logos'), 0),
  (5, 'Elemento del explorador', 'Clases de los elementos del explorador', 0);

INSERT IGNORE INTO PermisosTipoEntidad (TipoEntidadID, PermisoID) VALUES
  (1, 1), (1, 2), (1, 3), (1, 4), (1, 5), (1, 6), (1, 7), (1, 8), (1, 9), (1, 10),
  (2, 1), (2, 2), (2, 3), (2, 4), (2, 5), (2, 6), (3, 1), (3, 2), (3, 3), (3, 4),
  (3, 5), (3, 6), (5, 7), (5, 8), (5, 9), (5, 10);

-- Localizacion is "Namespace.Type, Assembly", as ResourceManager.GetLocation gives it for the window or item.
INSERT IGNORE INTO Entidades (EntidadID, TipoEntidadID, EntidadNombre, Localizacion) VALUES
  (1, 1, 'GALVONIX', 'GALVONIX.Core.Presentation.FrameForm, GALVONIX.Core.Presentation'),
  (2, 2, 'UsuarioGridForm', 'GALVONIX.Core.Presentation.Security.UsuarioGridForm, GALVONIX.Core.Presentation'),
  (3, 2, 'RoleGridForm', 'GALVONIX.Core.Presentation.Security.RoleGridForm, GALVONIX.Core.Presentation'),
  (4, 2, 'PermisoGridForm', 'GALVONIX.Core.Presentation.Security.PermisoGridForm, GALVONIX.Core.Presentation'),
  (5, 2, 'EntidadGridForm', 'GALVONIX.Core.Presentation.Security.EntidadGridForm, GALVONIX.Core.Presentation'),
  (6, 2, 'MenuGridForm', 'GALVONIX.Core.Presentation.Security.MenuGridForm, GALVONIX.Core.Presentation'),
  (7, 2, 'GrupoInicioGridForm', 'GALVONIX.Core.Presentation.Security.GrupoInicioGridForm, GALVONIX.Core.Presentation'),
  (8, 2, 'MenuFavoritoUsuarioGridForm', 'GALVONIX.Core.Presentation.Security.MenuFavoritoUsuarioGridForm, GALVONIX.Core.Presentation'),
  (9, 2, 'MenuFrecuenteUsuarioGridForm', 'GALVONIX.Core.Presentation.Security.MenuFrecuenteUsuarioGridForm, GALVONIX.Core.Presentation'),
  (10, 2, 'IdiomaGridForm', 'GALVONIX.Core.Presentation.Language.IdiomaGridForm, GALVONIX.Core.Presentation'),
  (11, 2, 'RecursoGridForm', 'GALVONIX.Core.Presentation.Language.RecursoGridForm, GALVONIX.Core.Presentation'),
  (12, 2, 'DataSetMappingEditorForm', 'GALVONIX.Core.Presentation.DataQuery.DataSetMappingEditorForm, GALVONIX.Core.Presentation'),
  (13, 2, 'ExplorerForm', 'GALVONIX.Core.Presentation.Explorer.ExplorerForm, GALVONIX.Core.Presentation'),
  (14, 2, 'ItemManagerForm', 'GALVONIX.Core.Presentation.Explorer.ItemManagerForm, GALVONIX.Core.Presentation'),
  (15, 2, 'CacheManagerForm', 'GALVONIX.Core.Presentation.DataCache.CacheManagerForm, GALVONIX.Core.Presentation'),
  (16, 2, 'CodeGeneratorForm', 'GALVONIX.Core.Presentation.Automation.CodeGeneratorForm, GALVONIX.Core.Presentation'),
  (17, 2, 'ProcessInfoViewForm', 'GALVONIX.Core.Presentation.ProcessInfoViewForm, GALVONIX.Core.Presentation'),
  (50, 2, 'ModelGridForm', 'GALVONIX.Moduelo.Presentation.ModelGridForm, GALVONIX.Moduelo.Presentation'),
  (51, 2, 'ModelSimulationGridForm', 'GALVONIX.Moduelo.Presentation.ModelSimulationGridForm, GALVONIX.Moduelo.Presentation'),
  (52, 2, 'WasteModelGridForm', 'GALVONIX.Moduelo.Presentation.WasteModelGridForm, GALVONIX.Moduelo.Presentation'),
  (53, 2, 'WasteSimulationGridForm', 'GALVONIX.Moduelo.Presentation.WasteSimulationGridForm, GALVONIX.Moduelo.Presentation'),
  (54, 2, 'LeachateStorageModelGridForm', 'GALVONIX.Moduelo.Presentation.LeachateStorageModelGridForm, GALVONIX.Moduelo.Presentation'),
  (55, 2, 'MeteorologicalRecordImportForm', 'GALVONIX.Moduelo.Presentation.MeteorologicalRecordImportForm, GALVONIX.Moduelo.Presentation'),
  (56, 2, 'TerrenoForm', 'GALVONIX.Moduelo.Presentation.TerrenoForm, GALVONIX.Moduelo.Presentation'),
  (57, 2, 'PuntosTerrenoForm', 'GALVONIX.Moduelo.Presentation.PuntosTerrenoForm, GALVONIX.Moduelo.Presentation'),
  (58, 2, 'CellTypeGridForm', 'GALVONIX.Moduelo.Presentation.CellTypeGridForm, GALVONIX.Moduelo.Presentation'),
  (59, 2, 'LCSTypeGridForm', 'GALVONIX.Moduelo.Presentation.LCSTypeGridForm, GALVONIX.Moduelo.Presentation'),
  (60, 2, 'LRSBaseTypeGridForm', 'GALVONIX.Moduelo.Presentation.LRSBaseTypeGridForm, GALVONIX.Moduelo.Presentation'),
  (61, 2, 'LRSTypeGridForm', 'GALVONIX.Moduelo.Presentation.LRSTypeGridForm, GALVONIX.Moduelo.Presentation'),
  (62, 2, 'PaletteGridForm', 'GALVONIX.Moduelo.Presentation.PaletteGridForm, GALVONIX.Moduelo.Presentation'),
  (63, 2, 'RunOffDirectionGridForm', 'GALVONIX.Moduelo.Presentation.RunOffDirectionGridForm, GALVONIX.Moduelo.Presentation'),
  (80, 3, 'ModelSimulationDayGridForm', 'GALVONIX.Moduelo.Presentation.ModelSimulationDayGridForm, GALVONIX.Moduelo.Presentation'),
  (81, 3, 'ModelSimulationFinalCellGridForm', 'GALVONIX.Moduelo.Presentation.ModelSimulationFinalCellGridForm, GALVONIX.Moduelo.Presentation'),
  (82, 3, 'ModelSimulationCellTraceGridForm', 'GALVONIX.Moduelo.Presentation.ModelSimulationCellTraceGridForm, GALVONIX.Moduelo.Presentation'),
  (83, 3, 'ModelSimulationLCSTraceGridForm', 'GALVONIX.Moduelo.Presentation.ModelSimulationLCSTraceGridForm, GALVONIX.Moduelo.Presentation'),
  (84, 3, 'ModelSimulationStreamTraceGridForm', 'GALVONIX.Moduelo.Presentation.ModelSimulationStreamTraceGridForm, GALVONIX.Moduelo.Presentation'),
  (85, 3, 'ModelSimulationCellStreamTraceGridForm', 'GALVONIX.Moduelo.Presentation.ModelSimulationCellStreamTraceGridForm, GALVONIX.Moduelo.Presentation'),
  (86, 3, 'ModelView3DForm', 'GALVONIX.Moduelo.Presentation.ModelView3DForm, GALVONIX.Moduelo.Presentation'),
  (100, 4, 'UsuarioPropertiesForm', 'GALVONIX.Core.Presentation.Security.UsuarioPropertiesForm, GALVONIX.Core.Presentation'),
  (101, 4, 'PermisoUsuarioPropertiesForm', 'GALVONIX.Core.Presentation.Security.PermisoUsuarioPropertiesForm, GALVONIX.Core.Presentation'),
  (102, 4, 'RolePropertiesForm', 'GALVONIX.Core.Presentation.Security.RolePropertiesForm, GALVONIX.Core.Presentation'),
  (103, 4, 'RoleUsuarioPropertiesForm', 'GALVONIX.Core.Presentation.Security.RoleUsuarioPropertiesForm, GALVONIX.Core.Presentation'),
  (104, 4, 'PermisoRolePropertiesForm', 'GALVONIX.Core.Presentation.Security.PermisoRolePropertiesForm, GALVONIX.Core.Presentation'),
  (105, 4, 'PermisoPropertiesForm', 'GALVONIX.Core.Presentation.Security.PermisoPropertiesForm, GALVONIX.Core.Presentation'),
  (106, 4, 'PermisoAsociadoPropertiesForm', 'GALVONIX.Core.Presentation.Security.PermisoAsociadoPropertiesForm, GALVONIX.Core.Presentation'),
  (107, 4, 'TipoEntidadPropertiesForm', 'GALVONIX.Core.Presentation.Security.TipoEntidadPropertiesForm, GALVONIX.Core.Presentation'),
  (108, 4, 'PermisoTipoEntidadPropertiesForm', 'GALVONIX.Core.Presentation.Security.PermisoTipoEntidadPropertiesForm, GALVONIX.Core.Presentation'),
  (109, 4, 'MenuPropertiesForm', 'GALVONIX.Core.Presentation.Security.MenuPropertiesForm, GALVONIX.Core.Presentation'),
  (110, 4, 'GrupoInicioPropertiesForm', 'GALVONIX.Core.Presentation.Security.GrupoInicioPropertiesForm, GALVONIX.Core.Presentation'),
  (111, 4, 'MenuGrupoInicioPropertiesForm', 'GALVONIX.Core.Presentation.Security.MenuGrupoInicioPropertiesForm, GALVONIX.Core.Presentation'),
  (112, 4, 'MenuFavoritoUsuarioPropertiesForm', 'GALVONIX.Core.Presentation.Security.MenuFavoritoUsuarioPropertiesForm, GALVONIX.Core.Presentation'),
  (113, 4, 'MenuFrecuenteUsuarioPropertiesForm', 'GALVONIX.Core.Presentation.Security.MenuFrecuenteUsuarioPropertiesForm, GALVONIX.Core.Presentation'),
  (114, 4, 'PasswordForm', 'GALVONIX.Core.Presentation.Security.PasswordForm, GALVONIX.Core.Presentation'),
  (115, 4, 'CategoriaPropertiesForm', 'GALVONIX.Core.Presentation.Explorer.CategoriaPropertiesForm, GALVONIX.Core.Presentation'),
  (116, 4, 'EntidadPropertiesForm', 'GALVONIX.Core.Presentation.Explorer.EntidadPropertiesForm, GALVONIX.Core.Presentation'),
  (117, 4, 'FilterForm', 'GALVONIX.Core.Presentation.Explorer.FilterForm, GALVONIX.Core.Presentation'),
  (118, 4, 'ExplorerConsoleForm', 'GALVONIX.Core.Presentation.Explorer.ExplorerConsoleForm, GALVONIX.Core.Presentation'),
  (119, 4, 'DataSetViewerForm', 'GALVONIX.Core.Presentation.DataSetViewerForm, GALVONIX.Core.Presentation'),
  (120, 4, 'SplashForm', 'GALVONIX.Core.Presentation.SplashForm, GALVONIX.Core.Presentation'),
  (121, 4, 'ControlGeneratorForm', 'GALVONIX.Core.Presentation.ControlGeneratorForm, GALVONIX.Core.Presentation'),
  (150, 4, 'ModelPropertiesForm', 'GALVONIX.Moduelo.Presentation.ModelPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (151, 4, 'ModelLayerPropertiesForm', 'GALVONIX.Moduelo.Presentation.ModelLayerPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (152, 4, 'ModelTerrainPropertiesForm', 'GALVONIX.Moduelo.Presentation.ModelTerrainPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (153, 4, 'ModelCellPropertiesForm', 'GALVONIX.Moduelo.Presentation.ModelCellPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (154, 4, 'ModelSimulationPropertiesForm', 'GALVONIX.Moduelo.Presentation.ModelSimulationPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (155, 4, 'WasteModelPropertiesForm', 'GALVONIX.Moduelo.Presentation.WasteModelPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (156, 4, 'WasteComponentPropertiesForm', 'GALVONIX.Moduelo.Presentation.WasteComponentPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (157, 4, 'WastePeriodPropertiesForm', 'GALVONIX.Moduelo.Presentation.WastePeriodPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (158, 4, 'LeachateStorageModelPropertiesForm', 'GALVONIX.Moduelo.Presentation.LeachateStorageModelPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (159, 4, 'MeteorologicalYearPropertiesForm', 'GALVONIX.Moduelo.Presentation.MeteorologicalYearPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (160, 4, 'MeteorologicalDayPropertiesForm', 'GALVONIX.Moduelo.Presentation.MeteorologicalDayPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (161, 4, 'MeteorologicalHourPropertiesForm', 'GALVONIX.Moduelo.Presentation.MeteorologicalHourPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (162, 4, 'CellTypeSoilPropertiesForm', 'GALVONIX.Moduelo.Presentation.CellTypeSoilPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (163, 4, 'CellTypeLandfillPropertiesForm', 'GALVONIX.Moduelo.Presentation.CellTypeLandfillPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (164, 4, 'LCSTypePropertiesForm', 'GALVONIX.Moduelo.Presentation.LCSTypePropertiesForm, GALVONIX.Moduelo.Presentation'),
  (165, 4, 'LCSPeriodPropertiesForm', 'GALVONIX.Moduelo.Presentation.LCSPeriodPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (166, 4, 'LRSTypePropertiesForm', 'GALVONIX.Moduelo.Presentation.LRSTypePropertiesForm, GALVONIX.Moduelo.Presentation'),
  (167, 4, 'PalettePropertiesForm', 'GALVONIX.Moduelo.Presentation.PalettePropertiesForm, GALVONIX.Moduelo.Presentation'),
  (168, 4, 'PaletteColorPropertiesForm', 'GALVONIX.Moduelo.Presentation.PaletteColorPropertiesForm, GALVONIX.Moduelo.Presentation'),
  (200, 5, 'ItemRoot', 'GALVONIX.Core.Explorer.ItemRoot, GALVONIX.Core'),
  (201, 5, 'ItemClassesMetadata', 'GALVONIX.Core.Explorer.ItemClassesMetadata, GALVONIX.Core'),
  (202, 5, 'ItemClassMetadata', 'GALVONIX.Core.Explorer.ItemClassMetadata, GALVONIX.Core'),
  (203, 5, 'ItemRootSecurity', 'GALVONIX.Core.Security.Data.ItemRootSecurity, GALVONIX.Core'),
  (204, 5, 'ItemCategorias', 'GALVONIX.Core.Security.Data.ItemCategorias, GALVONIX.Core'),
  (205, 5, 'ItemCategoria', 'GALVONIX.Core.Security.Data.ItemCategoria, GALVONIX.Core'),
  (206, 5, 'ItemPermiso', 'GALVONIX.Core.Security.Data.ItemPermiso, GALVONIX.Core'),
  (207, 5, 'ItemPermisosAsociados', 'GALVONIX.Core.Security.Data.ItemPermisosAsociados, GALVONIX.Core'),
  (208, 5, 'ItemPermisoAsociado', 'GALVONIX.Core.Security.Data.ItemPermisoAsociado, GALVONIX.Core'),
  (209, 5, 'ItemTiposEntidad', 'GALVONIX.Core.Security.Data.ItemTiposEntidad, GALVONIX.Core'),
  (210, 5, 'ItemTipoEntidad', 'GALVONIX.Core.Security.Data.ItemTipoEntidad, GALVONIX.Core'),
  (211, 5, 'ItemPermisosTipoEntidad', 'GALVONIX.Core.Security.Data.ItemPermisosTipoEntidad, GALVONIX.Core'),
  (212, 5, 'ItemPermisoTipoEntidad', 'GALVONIX.Core.Security.Data.ItemPermisoTipoEntidad, GALVONIX.Core'),
  (213, 5, 'ItemEntidades', 'GALVONIX.Core.Security.Data.ItemEntidades, GALVONIX.Core'),
  (214, 5, 'ItemEntidad', 'GALVONIX.Core.Security.Data.ItemEntidad, GALVONIX.Core'),
  (215, 5, 'ItemMenus', 'GALVONIX.Core.Security.Data.ItemMenus, GALVONIX.Core'),
  (216, 5, 'ItemMenu', 'GALVONIX.Core.Security.Data.ItemMenu, GALVONIX.Core'),
  (217, 5, 'ItemGruposInicio', 'GALVONIX.Core.Security.Data.ItemGruposInicio, GALVONIX.Core'),
  (218, 5, 'ItemGrupoInicio', 'GALVONIX.Core.Security.Data.ItemGrupoInicio, GALVONIX.Core'),
  (219, 5, 'ItemMenuGrupoInicio', 'GALVONIX.Core.Security.Data.ItemMenuGrupoInicio, GALVONIX.Core'),
  (220, 5, 'ItemUsuarios', 'GALVONIX.Core.Security.Data.ItemUsuarios, GALVONIX.Core'),
  (221, 5, 'ItemUsuario', 'GALVONIX.Core.Security.Data.ItemUsuario, GALVONIX.Core'),
  (222, 5, 'ItemPermisosUsuario', 'GALVONIX.Core.Security.Data.ItemPermisosUsuario, GALVONIX.Core'),
  (223, 5, 'ItemPermisoUsuario', 'GALVONIX.Core.Security.Data.ItemPermisoUsuario, GALVONIX.Core'),
  (224, 5, 'ItemMenusFavoritosUsuario', 'GALVONIX.Core.Security.Data.ItemMenusFavoritosUsuario, GALVONIX.Core'),
  (225, 5, 'ItemMenuFavoritoUsuario', 'GALVONIX.Core.Security.Data.ItemMenuFavoritoUsuario, GALVONIX.Core'),
  (226, 5, 'ItemMenusFrecuentesUsuario', 'GALVONIX.Core.Security.Data.ItemMenusFrecuentesUsuario, GALVONIX.Core'),
  (227, 5, 'ItemMenuFrecuenteUsuario', 'GALVONIX.Core.Security.Data.ItemMenuFrecuenteUsuario, GALVONIX.Core'),
  (228, 5, 'ItemRoles', 'GALVONIX.Core.Security.Data.ItemRoles, GALVONIX.Core'),
  (229, 5, 'ItemRole', 'GALVONIX.Core.Security.Data.ItemRole, GALVONIX.Core'),
  (230, 5, 'ItemPermisosRole', 'GALVONIX.Core.Security.Data.ItemPermisosRole, GALVONIX.Core'),
  (231, 5, 'ItemPermisoRole', 'GALVONIX.Core.Security.Data.ItemPermisoRole, GALVONIX.Core'),
  (232, 5, 'ItemUsuariosRole', 'GALVONIX.Core.Security.Data.ItemUsuariosRole, GALVONIX.Core'),
  (233, 5, 'ItemUsuarioRole', 'GALVONIX.Core.Security.Data.ItemUsuarioRole, GALVONIX.Core');

INSERT IGNORE INTO Usuarios (UsuarioID, UsuarioNombre, LoginWindows, Login, Password, FechaCreacion, FechaUltimoLogin, IdiomaID) VALUES
  (1, 'Administrador', NULL, 'admin', '7C87541FD3F3EF5016E12D41190C87A6046A8E8', NOW(3), NULL, 1);

INSERT IGNORE INTO Roles (RoleID, RoleNombre, Descripcion) VALUES
  (1, 'Administradores', 'Todos los permisos sobre todas las entidades');

INSERT IGNORE INTO RolesUsuario (UsuarioID, RoleID) VALUES
  (1, 1);

-- The administrators hold every permission of each entity's type.
INSERT IGNORE INTO PermisosRole (RoleID, EntidadID, PermisoID)
  SELECT 1, e.EntidadID, pte.PermisoID
  FROM Entidades e
  JOIN PermisosTipoEntidad pte ON pte.TipoEntidadID = e.TipoEntidadID;

-- The menu bar: MenuID '1' is the DefaultMenuID of App.config.
INSERT IGNORE INTO Menus (MenuPadre, Orden, MenuID, MenuTipo, MenuNombre, EntidadID, ImagenPequena) VALUES
  (NULL, 0, '1', 'SUB', 'Moduelo', NULL, NULL),
  ('1', 1, 'MODUELO', 'SUB', '&Moduelo', NULL, NULL),
  ('MODUELO', 1, 'MODELOS', 'COM', '&Modelos', 50, 'Model'),
  ('MODUELO', 2, 'SIMULACIONES', 'COM', '&Simulaciones', 51, 'SimulationProcessed'),
  ('MODUELO', 3, 'RESIDUOS', 'COM', 'Modelos de &residuos', 52, 'WasteModel'),
  ('MODUELO', 4, 'SIMULACIONESRESIDUOS', 'COM', 'Simulaciones de resi&duos', 53, 'WasteModel'),
  ('MODUELO', 5, 'LIXIVIADOS', 'COM', 'Almacenamiento de &lixiviados', 54, 'LeachateStorageModel'),
  ('MODUELO', 6, 'METEOROLOGIA', 'COM', CONCAT('Importar registros meteorol', _utf8mb4 X'C3B3', 'gicos'), 55, 'MeteorologicalDay'),
  ('MODUELO', 7, 'TERRENO', 'COM', '&Terreno', 56, NULL),
  ('MODUELO', 8, 'PUNTOSTERRENO', 'COM', '&Puntos del terreno', 57, NULL),
  ('1', 2, 'CATALOGOS', 'SUB', CONCAT('&Cat', _utf8mb4 X'C3A1', 'logos'), NULL, NULL),
  ('CATALOGOS', 1, 'TIPOSCELDA', 'COM', 'Tipos de &celda', 58, 'CellType'),
  ('CATALOGOS', 2, 'TIPOSLCS', 'COM', 'Tipos de &LCS', 59, 'LCSType'),
  ('CATALOGOS', 3, 'TIPOSBASELRS', 'COM', 'Tipos &base de LRS', 60, 'LRSBaseType'),
  ('CATALOGOS', 4, 'TIPOSLRS', 'COM', 'Tipos de L&RS', 61, 'LRSType'),
  ('CATALOGOS', 5, 'PALETAS', 'COM', '&Paletas', 62, 'Palette'),
  ('CATALOGOS', 6, 'ESCORRENTIA', 'COM', CONCAT('&Direcciones de escorrent', _utf8mb4 X'C3AD', 'a'), 63, 'RunOffDirection'),
  ('1', 3, 'SEGURIDAD', 'SUB', '&Seguridad', NULL, NULL),
  ('SEGURIDAD', 1, 'USUARIOS', 'COM', '&Usuarios', 2, 'Usuario'),
  ('SEGURIDAD', 2, 'ROLES', 'COM', '&Roles', 3, 'Role'),
  ('SEGURIDAD', 3, 'PERMISOS', 'COM', '&Permisos', 4, 'Permiso'),
  ('SEGURIDAD', 4, 'ENTIDADES', 'COM', '&Entidades', 5, 'Entidad'),
  ('SEGURIDAD', 5, 'MENUS', 'COM', CONCAT('&Men', _utf8mb4 X'C3BA', 's'), 6, 'Menu'),
  ('SEGURIDAD', 6, 'GRUPOSINICIO', 'COM', '&Grupos de inicio', 7, 'GrupoInicio'),
  ('SEGURIDAD', 7, 'MENUSFAVORITOS', 'COM', CONCAT('Men', _utf8mb4 X'C3BA', 's &favoritos'), 8, 'MenuFavorito'),
  ('SEGURIDAD', 8, 'MENUSFRECUENTES', 'COM', CONCAT('Men', _utf8mb4 X'C3BA', 's fre&cuentes'), 9, 'MenuFrecuente'),
  ('1', 4, 'IDIOMAS', 'SUB', '&Idiomas', NULL, NULL),
  ('IDIOMAS', 1, 'IDIOMASLISTA', 'COM', '&Idiomas', 10, 'Idioma'),
  ('IDIOMAS', 2, 'RECURSOS', 'COM', '&Recursos', 11, 'Recurso'),
  ('1', 5, 'HERRAMIENTAS', 'SUB', '&Herramientas', NULL, NULL),
  ('HERRAMIENTAS', 1, 'EXPLORADOR', 'COM', '&Explorador', 13, NULL),
  ('HERRAMIENTAS', 2, 'MAPEODATASETS', 'COM', '&Mapeo de DataSets', 12, 'DataSetMapping'),
  ('HERRAMIENTAS', 3, 'CACHE', 'COM', CONCAT('&Cach', _utf8mb4 X'C3A9', ' de datos'), 15, 'Cache'),
  ('HERRAMIENTAS', 4, 'ITEMS', 'COM', '&Gestor de items', 14, 'ItemManager'),
  ('HERRAMIENTAS', 5, 'GENERADORCODIGO', 'COM', CONCAT('Generador de c&', _utf8mb4 X'C3B3', 'digo'), 16, 'CodeGenerator'),
  ('HERRAMIENTAS', 6, 'PROCESO', 'COM', CONCAT('&Informaci', _utf8mb4 X'C3B3', 'n del proceso'), 17, NULL);

-- The start bar: "Favoritos" shows the user's favourite menus and "Frecuentes" the menus he opens most.
INSERT IGNORE INTO GruposInicio (GrupoInicioID, GrupoInicioNombre, ImagenPequena, ImagenGrande, Descripcion) VALUES
  (1, 'Favoritos', 'MenuFavorito', 'MenuFavorito', 'Ventanas favoritas del usuario'),
  (2, 'Frecuentes', 'MenuFrecuente', 'MenuFrecuente', CONCAT('Ventanas que el usuario abre m', _utf8mb4 X'C3A1', 's a menudo'));

INSERT IGNORE INTO MenusFavoritosUsuario (UsuarioID, MenuID)
  SELECT 1, m.MenuID
  FROM Menus m
  WHERE m.MenuTipo = 'COM';
