-- DataSet mapping schema used by the direct queries (QueryBuilder) and the mapping editor (MariaDB).
-- SqlDataSetMappingDA.CreateSchema sends this file as one batch. A mapping row names the database table or
-- column of a DataTable or DataColumn; '<none>' leaves it out of the query.

CREATE TABLE IF NOT EXISTS DataSets (
  DataSetName VARCHAR(80) NOT NULL,
  PRIMARY KEY (DataSetName)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS DataTables (
  DataSetName VARCHAR(80) NOT NULL,
  DataTableName VARCHAR(80) NOT NULL,
  DBTableName VARCHAR(128) NULL,
  PRIMARY KEY (DataSetName, DataTableName)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS DataColumns (
  DataSetName VARCHAR(80) NOT NULL,
  DataTableName VARCHAR(80) NOT NULL,
  DataColumnName VARCHAR(80) NOT NULL,
  DBColumnName VARCHAR(128) NULL,
  PRIMARY KEY (DataSetName, DataTableName, DataColumnName)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataSets_select;
CREATE PROCEDURE GALVONIX_Core_DataSets_select()
SELECT ds.DataSetName
  FROM DataSets ds
  ORDER BY ds.DataSetName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataSets_insert;
CREATE PROCEDURE GALVONIX_Core_DataSets_insert(DataSetName VARCHAR(80))
INSERT INTO DataSets (DataSetName)
  VALUES (DataSetName);

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataSets_update;
CREATE PROCEDURE GALVONIX_Core_DataSets_update(DataSetName VARCHAR(80), Original_DataSetName VARCHAR(80))
UPDATE DataSets ds
  SET ds.DataSetName = DataSetName
  WHERE ds.DataSetName = Original_DataSetName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataSets_delete;
CREATE PROCEDURE GALVONIX_Core_DataSets_delete(Original_DataSetName VARCHAR(80))
DELETE FROM DataSets
  WHERE DataSets.DataSetName = Original_DataSetName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataTables_select;
CREATE PROCEDURE GALVONIX_Core_DataTables_select()
SELECT dt.DataSetName, dt.DataTableName, dt.DBTableName
  FROM DataTables dt
  ORDER BY dt.DataSetName, dt.DataTableName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataTables_insert;
CREATE PROCEDURE GALVONIX_Core_DataTables_insert(DataSetName VARCHAR(80), DataTableName VARCHAR(80), DBTableName VARCHAR(128))
INSERT INTO DataTables (DataSetName, DataTableName, DBTableName)
  VALUES (DataSetName, DataTableName, DBTableName);

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataTables_update;
CREATE PROCEDURE GALVONIX_Core_DataTables_update(DataSetName VARCHAR(80), DataTableName VARCHAR(80), DBTableName VARCHAR(128), Original_DataSetName VARCHAR(80), Original_DataTableName VARCHAR(80))
UPDATE DataTables dt
  SET dt.DataSetName = DataSetName, dt.DataTableName = DataTableName, dt.DBTableName = DBTableName
  WHERE dt.DataSetName = Original_DataSetName AND dt.DataTableName = Original_DataTableName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataTables_delete;
CREATE PROCEDURE GALVONIX_Core_DataTables_delete(Original_DataSetName VARCHAR(80), Original_DataTableName VARCHAR(80))
DELETE FROM DataTables
  WHERE DataTables.DataSetName = Original_DataSetName AND DataTables.DataTableName = Original_DataTableName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataColumns_select;
CREATE PROCEDURE GALVONIX_Core_DataColumns_select()
SELECT dc.DataSetName, dc.DataTableName, dc.DataColumnName, dc.DBColumnName
  FROM DataColumns dc
  ORDER BY dc.DataSetName, dc.DataTableName, dc.DataColumnName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataColumns_insert;
CREATE PROCEDURE GALVONIX_Core_DataColumns_insert(DataSetName VARCHAR(80), DataTableName VARCHAR(80), DataColumnName VARCHAR(80), DBColumnName VARCHAR(128))
INSERT INTO DataColumns (DataSetName, DataTableName, DataColumnName, DBColumnName)
  VALUES (DataSetName, DataTableName, DataColumnName, DBColumnName);

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataColumns_update;
CREATE PROCEDURE GALVONIX_Core_DataColumns_update(DataSetName VARCHAR(80), DataTableName VARCHAR(80), DataColumnName VARCHAR(80), DBColumnName VARCHAR(128), Original_DataSetName VARCHAR(80), Original_DataTableName VARCHAR(80), Original_DataColumnName VARCHAR(80))
UPDATE DataColumns dc
  SET dc.DataSetName = DataSetName, dc.DataTableName = DataTableName, dc.DataColumnName = DataColumnName, dc.DBColumnName = DBColumnName
  WHERE dc.DataSetName = Original_DataSetName AND dc.DataTableName = Original_DataTableName AND dc.DataColumnName = Original_DataColumnName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataColumns_delete;
CREATE PROCEDURE GALVONIX_Core_DataColumns_delete(Original_DataSetName VARCHAR(80), Original_DataTableName VARCHAR(80), Original_DataColumnName VARCHAR(80))
DELETE FROM DataColumns
  WHERE DataColumns.DataSetName = Original_DataSetName AND DataColumns.DataTableName = Original_DataTableName AND DataColumns.DataColumnName = Original_DataColumnName;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataSetMapping_select;
CREATE PROCEDURE GALVONIX_Core_DataSetMapping_select()
BEGIN
  SELECT ds.DataSetName
    FROM DataSets ds
    ORDER BY ds.DataSetName;
  SELECT dt.DataSetName, dt.DataTableName, dt.DBTableName
    FROM DataTables dt
    ORDER BY dt.DataSetName, dt.DataTableName;
  SELECT dc.DataSetName, dc.DataTableName, dc.DataColumnName, dc.DBColumnName
    FROM DataColumns dc
    ORDER BY dc.DataSetName, dc.DataTableName, dc.DataColumnName;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataSetMapping_select_ByID;
CREATE PROCEDURE GALVONIX_Core_DataSetMapping_select_ByID(DataSetName VARCHAR(80))
BEGIN
  SELECT ds.DataSetName
    FROM DataSets ds
    WHERE ds.DataSetName = DataSetName
    ORDER BY ds.DataSetName;
  SELECT dt.DataSetName, dt.DataTableName, dt.DBTableName
    FROM DataTables dt
    WHERE dt.DataSetName = DataSetName
    ORDER BY dt.DataSetName, dt.DataTableName;
  SELECT dc.DataSetName, dc.DataTableName, dc.DataColumnName, dc.DBColumnName
    FROM DataColumns dc
    WHERE dc.DataSetName = DataSetName
    ORDER BY dc.DataSetName, dc.DataTableName, dc.DataColumnName;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Core_DataSetMapping_delete_ByID;
CREATE PROCEDURE GALVONIX_Core_DataSetMapping_delete_ByID(DataSetName VARCHAR(80))
BEGIN
  DELETE FROM DataColumns
    WHERE DataColumns.DataSetName = DataSetName;
  DELETE FROM DataTables
    WHERE DataTables.DataSetName = DataSetName;
  DELETE FROM DataSets
    WHERE DataSets.DataSetName = DataSetName;
END;

-- The joined display columns of the core security data sets are not columns of their tables.
INSERT IGNORE INTO DataSets (DataSetName) VALUES
  ('UsuarioData'), ('RoleData'), ('PermisoData'), ('EntidadData'),
  ('GrupoInicioData'), ('MenuFavoritoUsuarioData'), ('MenuFrecuenteUsuarioData');
INSERT IGNORE INTO DataTables (DataSetName, DataTableName, DBTableName) VALUES
  ('UsuarioData', 'PermisosUsuario', 'PermisosUsuario'),
  ('RoleData', 'RolesUsuario', 'RolesUsuario'),
  ('RoleData', 'PermisosRole', 'PermisosRole'),
  ('PermisoData', 'PermisosAsociados', 'PermisosAsociados'),
  ('EntidadData', 'PermisosTipoEntidad', 'PermisosTipoEntidad'),
  ('GrupoInicioData', 'MenusGrupoInicio', 'MenusGrupoInicio'),
  ('MenuFavoritoUsuarioData', 'MenusFavoritosUsuario', 'MenusFavoritosUsuario'),
  ('MenuFrecuenteUsuarioData', 'MenusFrecuentesUsuario', 'MenusFrecuentesUsuario');
INSERT IGNORE INTO DataColumns (DataSetName, DataTableName, DataColumnName, DBColumnName) VALUES
  ('UsuarioData', 'PermisosUsuario', 'EntidadNombre', '<none>'),
  ('UsuarioData', 'PermisosUsuario', 'PermisoNombre', '<none>'),
  ('RoleData', 'RolesUsuario', 'UsuarioNombre', '<none>'),
  ('RoleData', 'PermisosRole', 'EntidadNombre', '<none>'),
  ('RoleData', 'PermisosRole', 'PermisoNombre', '<none>'),
  ('PermisoData', 'PermisosAsociados', 'PermisoNombre', '<none>'),
  ('EntidadData', 'PermisosTipoEntidad', 'PermisoNombre', '<none>'),
  ('GrupoInicioData', 'MenusGrupoInicio', 'MenuNombre', '<none>'),
  ('GrupoInicioData', 'MenusGrupoInicio', 'ImagenPequena', '<none>'),
  ('MenuFavoritoUsuarioData', 'MenusFavoritosUsuario', 'MenuNombre', '<none>'),
  ('MenuFavoritoUsuarioData', 'MenusFavoritosUsuario', 'ImagenPequena', '<none>'),
  ('MenuFrecuenteUsuarioData', 'MenusFrecuentesUsuario', 'MenuNombre', '<none>'),
  ('MenuFrecuenteUsuarioData', 'MenusFrecuentesUsuario', 'ImagenPequena', '<none>');
