-- Security, language and layout schema of the GALVONIX core (MariaDB).
-- SqlUsuarioDA.CreateSchema sends this file as one batch when SecurityExists returns 0, then SecurityData.
-- Procedure parameters carry the SQL Server parameter names without '@'; inside the bodies columns are
-- always qualified, since a parameter shadows a column of the same name.
-- Insert procedures of identity tables return the new row; update and delete procedures end with their DML.

CREATE TABLE IF NOT EXISTS Idiomas (
  IdiomaID INT NOT NULL AUTO_INCREMENT,
  Nombre VARCHAR(50) NOT NULL,
  PRIMARY KEY (IdiomaID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Usuarios (
  UsuarioID INT NOT NULL AUTO_INCREMENT,
  UsuarioNombre VARCHAR(100) NOT NULL,
  LoginWindows VARCHAR(50) NULL,
  Login VARCHAR(50) NULL,
  Password VARCHAR(100) NULL,
  FechaCreacion DATETIME(3) NOT NULL,
  FechaUltimoLogin DATETIME(3) NULL,
  IdiomaID INT NULL,
  PRIMARY KEY (UsuarioID),
  KEY Login (Login),
  KEY LoginWindows (LoginWindows),
  FOREIGN KEY (IdiomaID) REFERENCES Idiomas (IdiomaID) ON DELETE SET NULL ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Roles (
  RoleID INT NOT NULL AUTO_INCREMENT,
  RoleNombre VARCHAR(50) NOT NULL,
  Descripcion VARCHAR(255) NULL,
  PRIMARY KEY (RoleID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Categorias (
  CategoriaID INT NOT NULL AUTO_INCREMENT,
  CategoriaNombre VARCHAR(50) NOT NULL,
  Descripcion VARCHAR(255) NULL,
  PRIMARY KEY (CategoriaID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Permisos (
  PermisoID INT NOT NULL AUTO_INCREMENT,
  PermisoNombre VARCHAR(50) NOT NULL,
  Descripcion VARCHAR(255) NULL,
  CategoriaID INT NULL,
  PRIMARY KEY (PermisoID),
  UNIQUE KEY PermisoNombre (PermisoNombre),
  FOREIGN KEY (CategoriaID) REFERENCES Categorias (CategoriaID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS PermisosAsociados (
  PermisoID INT NOT NULL,
  PermisoAsociadoID INT NOT NULL,
  PRIMARY KEY (PermisoID, PermisoAsociadoID),
  FOREIGN KEY (PermisoID) REFERENCES Permisos (PermisoID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (PermisoAsociadoID) REFERENCES Permisos (PermisoID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS TiposEntidad (
  TipoEntidadID INT NOT NULL AUTO_INCREMENT,
  TipoEntidadNombre VARCHAR(50) NOT NULL,
  Descripcion VARCHAR(255) NULL,
  PuedeSerMenu TINYINT UNSIGNED NOT NULL DEFAULT 0,
  PRIMARY KEY (TipoEntidadID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Entidades (
  TipoEntidadID INT NOT NULL,
  EntidadID INT NOT NULL AUTO_INCREMENT,
  EntidadNombre VARCHAR(100) NOT NULL,
  Localizacion VARCHAR(255) NOT NULL,
  Descripcion VARCHAR(255) NULL,
  PRIMARY KEY (EntidadID),
  KEY Localizacion (Localizacion),
  FOREIGN KEY (TipoEntidadID) REFERENCES TiposEntidad (TipoEntidadID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS PermisosTipoEntidad (
  TipoEntidadID INT NOT NULL,
  PermisoID INT NOT NULL,
  PRIMARY KEY (TipoEntidadID, PermisoID),
  FOREIGN KEY (TipoEntidadID) REFERENCES TiposEntidad (TipoEntidadID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (PermisoID) REFERENCES Permisos (PermisoID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS RolesUsuario (
  UsuarioID INT NOT NULL,
  RoleID INT NOT NULL,
  PRIMARY KEY (UsuarioID, RoleID),
  FOREIGN KEY (UsuarioID) REFERENCES Usuarios (UsuarioID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (RoleID) REFERENCES Roles (RoleID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS PermisosRole (
  RoleID INT NOT NULL,
  EntidadID INT NOT NULL,
  PermisoID INT NOT NULL,
  PRIMARY KEY (RoleID, EntidadID, PermisoID),
  FOREIGN KEY (RoleID) REFERENCES Roles (RoleID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (EntidadID) REFERENCES Entidades (EntidadID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (PermisoID) REFERENCES Permisos (PermisoID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS PermisosUsuario (
  UsuarioID INT NOT NULL,
  EntidadID INT NOT NULL,
  PermisoID INT NOT NULL,
  TienePermiso TINYINT UNSIGNED NOT NULL DEFAULT 0,
  PRIMARY KEY (UsuarioID, EntidadID, PermisoID),
  FOREIGN KEY (UsuarioID) REFERENCES Usuarios (UsuarioID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (EntidadID) REFERENCES Entidades (EntidadID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (PermisoID) REFERENCES Permisos (PermisoID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Menus (
  MenuPadre VARCHAR(50) NULL,
  Orden INT NULL,
  MenuID VARCHAR(50) NOT NULL,
  MenuTipo CHAR(3) NULL,
  MenuNombre VARCHAR(100) NULL,
  Descripcion VARCHAR(255) NULL,
  EntidadID INT NULL,
  ImagenPequena VARCHAR(50) NULL,
  ImagenGrande VARCHAR(50) NULL,
  PRIMARY KEY (MenuID),
  FOREIGN KEY (MenuPadre) REFERENCES Menus (MenuID) ON DELETE CASCADE ON UPDATE RESTRICT,
  FOREIGN KEY (EntidadID) REFERENCES Entidades (EntidadID) ON DELETE SET NULL ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS GruposInicio (
  GrupoInicioID INT NOT NULL AUTO_INCREMENT,
  GrupoInicioNombre VARCHAR(50) NOT NULL,
  ImagenPequena VARCHAR(50) NULL,
  ImagenGrande VARCHAR(50) NULL,
  Descripcion VARCHAR(255) NULL,
  PRIMARY KEY (GrupoInicioID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS MenusGrupoInicio (
  GrupoInicioID INT NOT NULL,
  MenuID VARCHAR(50) NOT NULL,
  PRIMARY KEY (GrupoInicioID, MenuID),
  FOREIGN KEY (GrupoInicioID) REFERENCES GruposInicio (GrupoInicioID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (MenuID) REFERENCES Menus (MenuID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS MenusFavoritosUsuario (
  UsuarioID INT NOT NULL,
  MenuID VARCHAR(50) NOT NULL,
  PRIMARY KEY (UsuarioID, MenuID),
  FOREIGN KEY (UsuarioID) REFERENCES Usuarios (UsuarioID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (MenuID) REFERENCES Menus (MenuID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS MenusFrecuentesUsuario (
  UsuarioID INT NOT NULL,
  MenuID VARCHAR(50) NOT NULL,
  Frecuencia INT NULL,
  PRIMARY KEY (UsuarioID, MenuID),
  FOREIGN KEY (UsuarioID) REFERENCES Usuarios (UsuarioID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (MenuID) REFERENCES Menus (MenuID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Layouts (
  UsuarioID INT NOT NULL,
  LayoutID VARCHAR(80) NOT NULL,
  LayoutStream LONGBLOB NULL,
  PRIMARY KEY (UsuarioID, LayoutID),
  FOREIGN KEY (UsuarioID) REFERENCES Usuarios (UsuarioID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Recursos (
  EntidadID INT NOT NULL,
  RecursoID VARCHAR(100) NOT NULL,
  PRIMARY KEY (EntidadID, RecursoID),
  FOREIGN KEY (EntidadID) REFERENCES Entidades (EntidadID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS RecursosIdioma (
  IdiomaID INT NOT NULL,
  EntidadID INT NOT NULL,
  RecursoID VARCHAR(100) NOT NULL,
  Valor VARCHAR(256) NULL,
  PRIMARY KEY (IdiomaID, EntidadID, RecursoID),
  FOREIGN KEY (IdiomaID) REFERENCES Idiomas (IdiomaID) ON DELETE CASCADE ON UPDATE CASCADE,
  FOREIGN KEY (EntidadID, RecursoID) REFERENCES Recursos (EntidadID, RecursoID) ON DELETE CASCADE ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_select;
CREATE PROCEDURE GALVONIX_Security_Usuario_select()
SELECT u.UsuarioID, u.UsuarioNombre, u.LoginWindows, u.Login, u.Password, u.FechaCreacion, u.FechaUltimoLogin, u.IdiomaID
  FROM Usuarios u
  ORDER BY u.UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_select_Domain;
CREATE PROCEDURE GALVONIX_Security_Usuario_select_Domain()
SELECT u.UsuarioID, u.UsuarioNombre, u.LoginWindows, u.Login, u.FechaCreacion, u.FechaUltimoLogin, u.IdiomaID
  FROM Usuarios u
  ORDER BY u.UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_select_ByID;
CREATE PROCEDURE GALVONIX_Security_Usuario_select_ByID(UsuarioID INT)
SELECT u.UsuarioID, u.UsuarioNombre, u.LoginWindows, u.Login, u.Password, u.FechaCreacion, u.FechaUltimoLogin, u.IdiomaID
  FROM Usuarios u
  WHERE u.UsuarioID = UsuarioID
  ORDER BY u.UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_select_ByLogin;
CREATE PROCEDURE GALVONIX_Security_Usuario_select_ByLogin(Login VARCHAR(50))
SELECT u.UsuarioID, u.UsuarioNombre, u.LoginWindows, u.Login, u.Password, u.FechaCreacion, u.FechaUltimoLogin, u.IdiomaID
  FROM Usuarios u
  WHERE u.Login = Login
  ORDER BY u.UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_select_ByLoginWindows;
CREATE PROCEDURE GALVONIX_Security_Usuario_select_ByLoginWindows(LoginWindows VARCHAR(50))
SELECT u.UsuarioID, u.UsuarioNombre, u.LoginWindows, u.Login, u.Password, u.FechaCreacion, u.FechaUltimoLogin, u.IdiomaID
  FROM Usuarios u
  WHERE u.LoginWindows = LoginWindows
  ORDER BY u.UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_insert;
CREATE PROCEDURE GALVONIX_Security_Usuario_insert(UsuarioNombre VARCHAR(100), LoginWindows VARCHAR(50), Login VARCHAR(50), Password VARCHAR(100), FechaCreacion DATETIME(3), FechaUltimoLogin DATETIME(3), IdiomaID INT)
BEGIN
  INSERT INTO Usuarios (UsuarioNombre, LoginWindows, Login, Password, FechaCreacion, FechaUltimoLogin, IdiomaID)
    VALUES (UsuarioNombre, LoginWindows, Login, Password, COALESCE(FechaCreacion, NOW(3)), FechaUltimoLogin, IdiomaID);
  SELECT u.UsuarioID, u.UsuarioNombre, u.LoginWindows, u.Login, u.Password, u.FechaCreacion, u.FechaUltimoLogin, u.IdiomaID
    FROM Usuarios u
    WHERE u.UsuarioID = LAST_INSERT_ID();
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_update;
CREATE PROCEDURE GALVONIX_Security_Usuario_update(UsuarioNombre VARCHAR(100), LoginWindows VARCHAR(50), Login VARCHAR(50), Password VARCHAR(100), FechaCreacion DATETIME(3), FechaUltimoLogin DATETIME(3), IdiomaID INT, Original_UsuarioID INT)
UPDATE Usuarios u
  SET u.UsuarioNombre = UsuarioNombre, u.LoginWindows = LoginWindows, u.Login = Login, u.Password = Password, u.FechaCreacion = FechaCreacion, u.FechaUltimoLogin = FechaUltimoLogin, u.IdiomaID = IdiomaID
  WHERE u.UsuarioID = Original_UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_delete;
CREATE PROCEDURE GALVONIX_Security_Usuario_delete(Original_UsuarioID INT)
DELETE FROM Usuarios
  WHERE Usuarios.UsuarioID = Original_UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Usuario_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_Usuario_delete_ByID(UsuarioID INT)
DELETE FROM Usuarios
  WHERE Usuarios.UsuarioID = UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosUsuario_select;
CREATE PROCEDURE GALVONIX_Security_PermisosUsuario_select()
SELECT pu.UsuarioID, pu.EntidadID, pu.PermisoID, pu.TienePermiso, e.EntidadNombre, p.PermisoNombre
  FROM PermisosUsuario pu
  JOIN Entidades e ON e.EntidadID = pu.EntidadID
  JOIN Permisos p ON p.PermisoID = pu.PermisoID
  ORDER BY pu.UsuarioID, pu.EntidadID, pu.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosUsuario_select_ByUsuarioID;
CREATE PROCEDURE GALVONIX_Security_PermisosUsuario_select_ByUsuarioID(UsuarioID INT)
SELECT pu.UsuarioID, pu.EntidadID, pu.PermisoID, pu.TienePermiso, e.EntidadNombre, p.PermisoNombre
  FROM PermisosUsuario pu
  JOIN Entidades e ON e.EntidadID = pu.EntidadID
  JOIN Permisos p ON p.PermisoID = pu.PermisoID
  WHERE pu.UsuarioID = UsuarioID
  ORDER BY pu.UsuarioID, pu.EntidadID, pu.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosUsuario_select_ByID;
CREATE PROCEDURE GALVONIX_Security_PermisosUsuario_select_ByID(UsuarioID INT, EntidadID INT, PermisoID INT)
SELECT pu.UsuarioID, pu.EntidadID, pu.PermisoID, pu.TienePermiso, e.EntidadNombre, p.PermisoNombre
  FROM PermisosUsuario pu
  JOIN Entidades e ON e.EntidadID = pu.EntidadID
  JOIN Permisos p ON p.PermisoID = pu.PermisoID
  WHERE pu.UsuarioID = UsuarioID AND pu.EntidadID = EntidadID AND pu.PermisoID = PermisoID
  ORDER BY pu.UsuarioID, pu.EntidadID, pu.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosUsuario_insert;
CREATE PROCEDURE GALVONIX_Security_PermisosUsuario_insert(UsuarioID INT, EntidadID INT, PermisoID INT, TienePermiso TINYINT UNSIGNED)
BEGIN
  INSERT INTO PermisosUsuario (UsuarioID, EntidadID, PermisoID, TienePermiso)
    VALUES (UsuarioID, EntidadID, PermisoID, COALESCE(TienePermiso, 0));
  SELECT pu.UsuarioID, pu.EntidadID, pu.PermisoID, pu.TienePermiso, e.EntidadNombre, p.PermisoNombre
    FROM PermisosUsuario pu
    JOIN Entidades e ON e.EntidadID = pu.EntidadID
    JOIN Permisos p ON p.PermisoID = pu.PermisoID
    WHERE pu.UsuarioID = UsuarioID AND pu.EntidadID = EntidadID AND pu.PermisoID = PermisoID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosUsuario_update;
CREATE PROCEDURE GALVONIX_Security_PermisosUsuario_update(UsuarioID INT, EntidadID INT, PermisoID INT, TienePermiso TINYINT UNSIGNED, Original_UsuarioID INT, Original_EntidadID INT, Original_PermisoID INT)
UPDATE PermisosUsuario pu
  SET pu.UsuarioID = UsuarioID, pu.EntidadID = EntidadID, pu.PermisoID = PermisoID, pu.TienePermiso = COALESCE(TienePermiso, 0)
  WHERE pu.UsuarioID = Original_UsuarioID AND pu.EntidadID = Original_EntidadID AND pu.PermisoID = Original_PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosUsuario_delete;
CREATE PROCEDURE GALVONIX_Security_PermisosUsuario_delete(Original_UsuarioID INT, Original_EntidadID INT, Original_PermisoID INT)
DELETE FROM PermisosUsuario
  WHERE PermisosUsuario.UsuarioID = Original_UsuarioID AND PermisosUsuario.EntidadID = Original_EntidadID AND PermisosUsuario.PermisoID = Original_PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosUsuario_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_PermisosUsuario_delete_ByID(UsuarioID INT, EntidadID INT, PermisoID INT)
DELETE FROM PermisosUsuario
  WHERE PermisosUsuario.UsuarioID = UsuarioID AND PermisosUsuario.EntidadID = EntidadID AND PermisosUsuario.PermisoID = PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Role_select;
CREATE PROCEDURE GALVONIX_Security_Role_select()
SELECT r.RoleID, r.RoleNombre, r.Descripcion
  FROM Roles r
  ORDER BY r.RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Role_select_ByUsuarioID;
CREATE PROCEDURE GALVONIX_Security_Role_select_ByUsuarioID(UsuarioID INT)
SELECT r.RoleID, r.RoleNombre, r.Descripcion
  FROM Roles r
  JOIN RolesUsuario ru ON ru.RoleID = r.RoleID
  WHERE ru.UsuarioID = UsuarioID
  ORDER BY r.RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Role_select_ByID;
CREATE PROCEDURE GALVONIX_Security_Role_select_ByID(RoleID INT)
SELECT r.RoleID, r.RoleNombre, r.Descripcion
  FROM Roles r
  WHERE r.RoleID = RoleID
  ORDER BY r.RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Role_insert;
CREATE PROCEDURE GALVONIX_Security_Role_insert(RoleNombre VARCHAR(50), Descripcion VARCHAR(255))
BEGIN
  INSERT INTO Roles (RoleNombre, Descripcion)
    VALUES (RoleNombre, Descripcion);
  SELECT r.RoleID, r.RoleNombre, r.Descripcion
    FROM Roles r
    WHERE r.RoleID = LAST_INSERT_ID();
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Role_update;
CREATE PROCEDURE GALVONIX_Security_Role_update(RoleNombre VARCHAR(50), Descripcion VARCHAR(255), Original_RoleID INT)
UPDATE Roles r
  SET r.RoleNombre = RoleNombre, r.Descripcion = Descripcion
  WHERE r.RoleID = Original_RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Role_delete;
CREATE PROCEDURE GALVONIX_Security_Role_delete(Original_RoleID INT)
DELETE FROM Roles
  WHERE Roles.RoleID = Original_RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Role_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_Role_delete_ByID(RoleID INT)
DELETE FROM Roles
  WHERE Roles.RoleID = RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_RolesUsuario_select;
CREATE PROCEDURE GALVONIX_Security_RolesUsuario_select()
SELECT ru.UsuarioID, ru.RoleID, u.UsuarioNombre
  FROM RolesUsuario ru
  JOIN Usuarios u ON u.UsuarioID = ru.UsuarioID
  ORDER BY ru.UsuarioID, ru.RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_RolesUsuario_select_ByRoleID;
CREATE PROCEDURE GALVONIX_Security_RolesUsuario_select_ByRoleID(RoleID INT)
SELECT ru.UsuarioID, ru.RoleID, u.UsuarioNombre
  FROM RolesUsuario ru
  JOIN Usuarios u ON u.UsuarioID = ru.UsuarioID
  WHERE ru.RoleID = RoleID
  ORDER BY ru.UsuarioID, ru.RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_RolesUsuario_select_ByID;
CREATE PROCEDURE GALVONIX_Security_RolesUsuario_select_ByID(RoleID INT, UsuarioID INT)
SELECT ru.UsuarioID, ru.RoleID, u.UsuarioNombre
  FROM RolesUsuario ru
  JOIN Usuarios u ON u.UsuarioID = ru.UsuarioID
  WHERE ru.RoleID = RoleID AND ru.UsuarioID = UsuarioID
  ORDER BY ru.UsuarioID, ru.RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_RolesUsuario_insert;
CREATE PROCEDURE GALVONIX_Security_RolesUsuario_insert(UsuarioID INT, RoleID INT)
BEGIN
  INSERT INTO RolesUsuario (UsuarioID, RoleID)
    VALUES (UsuarioID, RoleID);
  SELECT ru.UsuarioID, ru.RoleID, u.UsuarioNombre
    FROM RolesUsuario ru
    JOIN Usuarios u ON u.UsuarioID = ru.UsuarioID
    WHERE ru.UsuarioID = UsuarioID AND ru.RoleID = RoleID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_RolesUsuario_update;
CREATE PROCEDURE GALVONIX_Security_RolesUsuario_update(UsuarioID INT, RoleID INT, Original_UsuarioID INT, Original_RoleID INT)
UPDATE RolesUsuario ru
  SET ru.UsuarioID = UsuarioID, ru.RoleID = RoleID
  WHERE ru.UsuarioID = Original_UsuarioID AND ru.RoleID = Original_RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_RolesUsuario_delete;
CREATE PROCEDURE GALVONIX_Security_RolesUsuario_delete(Original_UsuarioID INT, Original_RoleID INT)
DELETE FROM RolesUsuario
  WHERE RolesUsuario.UsuarioID = Original_UsuarioID AND RolesUsuario.RoleID = Original_RoleID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_RolesUsuario_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_RolesUsuario_delete_ByID(RoleID INT, UsuarioID INT)
DELETE FROM RolesUsuario
  WHERE RolesUsuario.RoleID = RoleID AND RolesUsuario.UsuarioID = UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosRole_select;
CREATE PROCEDURE GALVONIX_Security_PermisosRole_select()
SELECT pr.RoleID, pr.EntidadID, pr.PermisoID, e.EntidadNombre, p.PermisoNombre
  FROM PermisosRole pr
  JOIN Entidades e ON e.EntidadID = pr.EntidadID
  JOIN Permisos p ON p.PermisoID = pr.PermisoID
  ORDER BY pr.RoleID, pr.EntidadID, pr.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosRole_select_ByRoleID;
CREATE PROCEDURE GALVONIX_Security_PermisosRole_select_ByRoleID(RoleID INT)
SELECT pr.RoleID, pr.EntidadID, pr.PermisoID, e.EntidadNombre, p.PermisoNombre
  FROM PermisosRole pr
  JOIN Entidades e ON e.EntidadID = pr.EntidadID
  JOIN Permisos p ON p.PermisoID = pr.PermisoID
  WHERE pr.RoleID = RoleID
  ORDER BY pr.RoleID, pr.EntidadID, pr.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosRole_select_ByID;
CREATE PROCEDURE GALVONIX_Security_PermisosRole_select_ByID(RoleID INT, EntidadID INT, PermisoID INT)
SELECT pr.RoleID, pr.EntidadID, pr.PermisoID, e.EntidadNombre, p.PermisoNombre
  FROM PermisosRole pr
  JOIN Entidades e ON e.EntidadID = pr.EntidadID
  JOIN Permisos p ON p.PermisoID = pr.PermisoID
  WHERE pr.RoleID = RoleID AND pr.EntidadID = EntidadID AND pr.PermisoID = PermisoID
  ORDER BY pr.RoleID, pr.EntidadID, pr.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosRole_insert;
CREATE PROCEDURE GALVONIX_Security_PermisosRole_insert(RoleID INT, EntidadID INT, PermisoID INT)
BEGIN
  INSERT INTO PermisosRole (RoleID, EntidadID, PermisoID)
    VALUES (RoleID, EntidadID, PermisoID);
  SELECT pr.RoleID, pr.EntidadID, pr.PermisoID, e.EntidadNombre, p.PermisoNombre
    FROM PermisosRole pr
    JOIN Entidades e ON e.EntidadID = pr.EntidadID
    JOIN Permisos p ON p.PermisoID = pr.PermisoID
    WHERE pr.RoleID = RoleID AND pr.EntidadID = EntidadID AND pr.PermisoID = PermisoID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosRole_update;
CREATE PROCEDURE GALVONIX_Security_PermisosRole_update(RoleID INT, EntidadID INT, PermisoID INT, Original_RoleID INT, Original_EntidadID INT, Original_PermisoID INT)
UPDATE PermisosRole pr
  SET pr.RoleID = RoleID, pr.EntidadID = EntidadID, pr.PermisoID = PermisoID
  WHERE pr.RoleID = Original_RoleID AND pr.EntidadID = Original_EntidadID AND pr.PermisoID = Original_PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosRole_delete;
CREATE PROCEDURE GALVONIX_Security_PermisosRole_delete(Original_RoleID INT, Original_EntidadID INT, Original_PermisoID INT)
DELETE FROM PermisosRole
  WHERE PermisosRole.RoleID = Original_RoleID AND PermisosRole.EntidadID = Original_EntidadID AND PermisosRole.PermisoID = Original_PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosRole_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_PermisosRole_delete_ByID(RoleID INT, EntidadID INT, PermisoID INT)
DELETE FROM PermisosRole
  WHERE PermisosRole.RoleID = RoleID AND PermisosRole.EntidadID = EntidadID AND PermisosRole.PermisoID = PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Categoria_select;
CREATE PROCEDURE GALVONIX_Security_Categoria_select()
SELECT c.CategoriaID, c.CategoriaNombre, c.Descripcion
  FROM Categorias c
  ORDER BY c.CategoriaID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Categoria_select_ByID;
CREATE PROCEDURE GALVONIX_Security_Categoria_select_ByID(CategoriaID INT)
SELECT c.CategoriaID, c.CategoriaNombre, c.Descripcion
  FROM Categorias c
  WHERE c.CategoriaID = CategoriaID
  ORDER BY c.CategoriaID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Categoria_insert;
CREATE PROCEDURE GALVONIX_Security_Categoria_insert(CategoriaNombre VARCHAR(50), Descripcion VARCHAR(255))
BEGIN
  INSERT INTO Categorias (CategoriaNombre, Descripcion)
    VALUES (CategoriaNombre, Descripcion);
  SELECT c.CategoriaID, c.CategoriaNombre, c.Descripcion
    FROM Categorias c
    WHERE c.CategoriaID = LAST_INSERT_ID();
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Categoria_update;
CREATE PROCEDURE GALVONIX_Security_Categoria_update(CategoriaNombre VARCHAR(50), Descripcion VARCHAR(255), Original_CategoriaID INT)
UPDATE Categorias c
  SET c.CategoriaNombre = CategoriaNombre, c.Descripcion = Descripcion
  WHERE c.CategoriaID = Original_CategoriaID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Categoria_delete;
CREATE PROCEDURE GALVONIX_Security_Categoria_delete(Original_CategoriaID INT)
DELETE FROM Categorias
  WHERE Categorias.CategoriaID = Original_CategoriaID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Categoria_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_Categoria_delete_ByID(CategoriaID INT)
DELETE FROM Categorias
  WHERE Categorias.CategoriaID = CategoriaID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_select;
CREATE PROCEDURE GALVONIX_Security_Permiso_select()
SELECT p.PermisoID, p.PermisoNombre, p.Descripcion, p.CategoriaID
  FROM Permisos p
  ORDER BY p.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_select_Domain;
CREATE PROCEDURE GALVONIX_Security_Permiso_select_Domain()
SELECT p.PermisoID, p.PermisoNombre, p.Descripcion, p.CategoriaID
  FROM Permisos p
  ORDER BY p.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_select_DomainByEntidad;
CREATE PROCEDURE GALVONIX_Security_Permiso_select_DomainByEntidad()
SELECT p.PermisoID, p.PermisoNombre, p.Descripcion, p.CategoriaID, e.EntidadID
  FROM Entidades e
  JOIN PermisosTipoEntidad pte ON pte.TipoEntidadID = e.TipoEntidadID
  JOIN Permisos p ON p.PermisoID = pte.PermisoID
  ORDER BY e.EntidadID, p.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_select_ByCategoriaID;
CREATE PROCEDURE GALVONIX_Security_Permiso_select_ByCategoriaID(CategoriaID INT)
SELECT p.PermisoID, p.PermisoNombre, p.Descripcion, p.CategoriaID
  FROM Permisos p
  WHERE p.CategoriaID = CategoriaID
  ORDER BY p.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_select_ByID;
CREATE PROCEDURE GALVONIX_Security_Permiso_select_ByID(PermisoID INT)
SELECT p.PermisoID, p.PermisoNombre, p.Descripcion, p.CategoriaID
  FROM Permisos p
  WHERE p.PermisoID = PermisoID
  ORDER BY p.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_insert;
CREATE PROCEDURE GALVONIX_Security_Permiso_insert(PermisoNombre VARCHAR(50), Descripcion VARCHAR(255), CategoriaID INT)
BEGIN
  INSERT INTO Permisos (PermisoNombre, Descripcion, CategoriaID)
    VALUES (PermisoNombre, Descripcion, CategoriaID);
  SELECT p.PermisoID, p.PermisoNombre, p.Descripcion, p.CategoriaID
    FROM Permisos p
    WHERE p.PermisoID = LAST_INSERT_ID();
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_update;
CREATE PROCEDURE GALVONIX_Security_Permiso_update(PermisoNombre VARCHAR(50), Descripcion VARCHAR(255), CategoriaID INT, Original_PermisoID INT)
UPDATE Permisos p
  SET p.PermisoNombre = PermisoNombre, p.Descripcion = Descripcion, p.CategoriaID = CategoriaID
  WHERE p.PermisoID = Original_PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_delete;
CREATE PROCEDURE GALVONIX_Security_Permiso_delete(Original_PermisoID INT)
DELETE FROM Permisos
  WHERE Permisos.PermisoID = Original_PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Permiso_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_Permiso_delete_ByID(PermisoID INT)
DELETE FROM Permisos
  WHERE Permisos.PermisoID = PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosAsociados_select;
CREATE PROCEDURE GALVONIX_Security_PermisosAsociados_select()
SELECT pa.PermisoID, pa.PermisoAsociadoID, p.PermisoNombre
  FROM PermisosAsociados pa
  JOIN Permisos p ON p.PermisoID = pa.PermisoAsociadoID
  ORDER BY pa.PermisoID, pa.PermisoAsociadoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosAsociados_select_ByPermisoID;
CREATE PROCEDURE GALVONIX_Security_PermisosAsociados_select_ByPermisoID(PermisoID INT)
SELECT pa.PermisoID, pa.PermisoAsociadoID, p.PermisoNombre
  FROM PermisosAsociados pa
  JOIN Permisos p ON p.PermisoID = pa.PermisoAsociadoID
  WHERE pa.PermisoID = PermisoID
  ORDER BY pa.PermisoID, pa.PermisoAsociadoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosAsociados_select_ByID;
CREATE PROCEDURE GALVONIX_Security_PermisosAsociados_select_ByID(PermisoID INT, PermisoAsociadoID INT)
SELECT pa.PermisoID, pa.PermisoAsociadoID, p.PermisoNombre
  FROM PermisosAsociados pa
  JOIN Permisos p ON p.PermisoID = pa.PermisoAsociadoID
  WHERE pa.PermisoID = PermisoID AND pa.PermisoAsociadoID = PermisoAsociadoID
  ORDER BY pa.PermisoID, pa.PermisoAsociadoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosAsociados_insert;
CREATE PROCEDURE GALVONIX_Security_PermisosAsociados_insert(PermisoID INT, PermisoAsociadoID INT)
BEGIN
  INSERT INTO PermisosAsociados (PermisoID, PermisoAsociadoID)
    VALUES (PermisoID, PermisoAsociadoID);
  SELECT pa.PermisoID, pa.PermisoAsociadoID, p.PermisoNombre
    FROM PermisosAsociados pa
    JOIN Permisos p ON p.PermisoID = pa.PermisoAsociadoID
    WHERE pa.PermisoID = PermisoID AND pa.PermisoAsociadoID = PermisoAsociadoID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosAsociados_update;
CREATE PROCEDURE GALVONIX_Security_PermisosAsociados_update(PermisoID INT, PermisoAsociadoID INT, Original_PermisoID INT, Original_PermisoAsociadoID INT)
UPDATE PermisosAsociados pa
  SET pa.PermisoID = PermisoID, pa.PermisoAsociadoID = PermisoAsociadoID
  WHERE pa.PermisoID = Original_PermisoID AND pa.PermisoAsociadoID = Original_PermisoAsociadoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosAsociados_delete;
CREATE PROCEDURE GALVONIX_Security_PermisosAsociados_delete(Original_PermisoID INT, Original_PermisoAsociadoID INT)
DELETE FROM PermisosAsociados
  WHERE PermisosAsociados.PermisoID = Original_PermisoID AND PermisosAsociados.PermisoAsociadoID = Original_PermisoAsociadoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosAsociados_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_PermisosAsociados_delete_ByID(PermisoID INT, PermisoAsociadoID INT)
DELETE FROM PermisosAsociados
  WHERE PermisosAsociados.PermisoID = PermisoID AND PermisosAsociados.PermisoAsociadoID = PermisoAsociadoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_GetPermisosPrincipalByUsuarioID;
CREATE PROCEDURE GALVONIX_Security_GetPermisosPrincipalByUsuarioID(UsuarioID INT)
BEGIN
  SELECT e.EntidadID, e.EntidadNombre
    FROM Entidades e
    ORDER BY e.EntidadID;
  SELECT p.PermisoID, p.PermisoNombre
    FROM Permisos p
    ORDER BY p.PermisoID;
  SELECT UsuarioID AS UsuarioID, g.EntidadID, g.PermisoID
    FROM (SELECT pr.EntidadID, pr.PermisoID
            FROM PermisosRole pr
            JOIN RolesUsuario ru ON ru.RoleID = pr.RoleID
            WHERE ru.UsuarioID = UsuarioID
          UNION
          SELECT pu.EntidadID, pu.PermisoID
            FROM PermisosUsuario pu
            WHERE pu.UsuarioID = UsuarioID AND pu.TienePermiso = 1) g
    WHERE NOT EXISTS (SELECT 1 FROM PermisosUsuario d
                      WHERE d.UsuarioID = UsuarioID AND d.EntidadID = g.EntidadID AND d.PermisoID = g.PermisoID AND d.TienePermiso = 0)
    ORDER BY g.EntidadID, g.PermisoID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_TipoEntidad_select;
CREATE PROCEDURE GALVONIX_Security_TipoEntidad_select()
SELECT te.TipoEntidadID, te.TipoEntidadNombre, te.Descripcion, te.PuedeSerMenu
  FROM TiposEntidad te
  ORDER BY te.TipoEntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_TipoEntidad_select_ByID;
CREATE PROCEDURE GALVONIX_Security_TipoEntidad_select_ByID(TipoEntidadID INT)
SELECT te.TipoEntidadID, te.TipoEntidadNombre, te.Descripcion, te.PuedeSerMenu
  FROM TiposEntidad te
  WHERE te.TipoEntidadID = TipoEntidadID
  ORDER BY te.TipoEntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_TipoEntidad_insert;
CREATE PROCEDURE GALVONIX_Security_TipoEntidad_insert(TipoEntidadNombre VARCHAR(50), Descripcion VARCHAR(255), PuedeSerMenu TINYINT UNSIGNED)
BEGIN
  INSERT INTO TiposEntidad (TipoEntidadNombre, Descripcion, PuedeSerMenu)
    VALUES (TipoEntidadNombre, Descripcion, COALESCE(PuedeSerMenu, 0));
  SELECT te.TipoEntidadID, te.TipoEntidadNombre, te.Descripcion, te.PuedeSerMenu
    FROM TiposEntidad te
    WHERE te.TipoEntidadID = LAST_INSERT_ID();
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_TipoEntidad_update;
CREATE PROCEDURE GALVONIX_Security_TipoEntidad_update(TipoEntidadNombre VARCHAR(50), Descripcion VARCHAR(255), PuedeSerMenu TINYINT UNSIGNED, Original_TipoEntidadID INT)
UPDATE TiposEntidad te
  SET te.TipoEntidadNombre = TipoEntidadNombre, te.Descripcion = Descripcion, te.PuedeSerMenu = COALESCE(PuedeSerMenu, 0)
  WHERE te.TipoEntidadID = Original_TipoEntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_TipoEntidad_delete;
CREATE PROCEDURE GALVONIX_Security_TipoEntidad_delete(Original_TipoEntidadID INT)
DELETE FROM TiposEntidad
  WHERE TiposEntidad.TipoEntidadID = Original_TipoEntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_TipoEntidad_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_TipoEntidad_delete_ByID(TipoEntidadID INT)
DELETE FROM TiposEntidad
  WHERE TiposEntidad.TipoEntidadID = TipoEntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_select;
CREATE PROCEDURE GALVONIX_Security_Entidad_select()
SELECT e.TipoEntidadID, e.EntidadID, e.EntidadNombre, e.Localizacion, e.Descripcion
  FROM Entidades e
  ORDER BY e.EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_select_Domain;
CREATE PROCEDURE GALVONIX_Security_Entidad_select_Domain()
SELECT e.TipoEntidadID, e.EntidadID, e.EntidadNombre, e.Localizacion, e.Descripcion
  FROM Entidades e
  ORDER BY e.EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_select_DomainByPuedeSerMenu;
CREATE PROCEDURE GALVONIX_Security_Entidad_select_DomainByPuedeSerMenu()
SELECT e.TipoEntidadID, e.EntidadID, e.EntidadNombre, e.Localizacion, e.Descripcion
  FROM Entidades e
  JOIN TiposEntidad te ON te.TipoEntidadID = e.TipoEntidadID
  WHERE te.PuedeSerMenu = 1
  ORDER BY e.EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_select_ByTipoEntidadID;
CREATE PROCEDURE GALVONIX_Security_Entidad_select_ByTipoEntidadID(TipoEntidadID INT)
SELECT e.TipoEntidadID, e.EntidadID, e.EntidadNombre, e.Localizacion, e.Descripcion
  FROM Entidades e
  WHERE e.TipoEntidadID = TipoEntidadID
  ORDER BY e.EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_select_ByID;
CREATE PROCEDURE GALVONIX_Security_Entidad_select_ByID(EntidadID INT)
SELECT e.TipoEntidadID, e.EntidadID, e.EntidadNombre, e.Localizacion, e.Descripcion
  FROM Entidades e
  WHERE e.EntidadID = EntidadID
  ORDER BY e.EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_insert;
CREATE PROCEDURE GALVONIX_Security_Entidad_insert(TipoEntidadID INT, EntidadNombre VARCHAR(100), Localizacion VARCHAR(255), Descripcion VARCHAR(255))
BEGIN
  INSERT INTO Entidades (TipoEntidadID, EntidadNombre, Localizacion, Descripcion)
    VALUES (TipoEntidadID, EntidadNombre, Localizacion, Descripcion);
  SELECT e.TipoEntidadID, e.EntidadID, e.EntidadNombre, e.Localizacion, e.Descripcion
    FROM Entidades e
    WHERE e.EntidadID = LAST_INSERT_ID();
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_update;
CREATE PROCEDURE GALVONIX_Security_Entidad_update(TipoEntidadID INT, EntidadNombre VARCHAR(100), Localizacion VARCHAR(255), Descripcion VARCHAR(255), Original_EntidadID INT)
UPDATE Entidades e
  SET e.TipoEntidadID = TipoEntidadID, e.EntidadNombre = EntidadNombre, e.Localizacion = Localizacion, e.Descripcion = Descripcion
  WHERE e.EntidadID = Original_EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_delete;
CREATE PROCEDURE GALVONIX_Security_Entidad_delete(Original_EntidadID INT)
DELETE FROM Entidades
  WHERE Entidades.EntidadID = Original_EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_Entidad_delete_ByID(EntidadID INT)
DELETE FROM Entidades
  WHERE Entidades.EntidadID = EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_Select_LocalizacionByEntidadID;
CREATE PROCEDURE GALVONIX_Security_Entidad_Select_LocalizacionByEntidadID(EntidadID INT)
SELECT e.Localizacion
  FROM Entidades e
  WHERE e.EntidadID = EntidadID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Entidad_Select_EntidadIDByLocalizacion;
CREATE PROCEDURE GALVONIX_Security_Entidad_Select_EntidadIDByLocalizacion(Localizacion VARCHAR(255))
SELECT e.EntidadID
  FROM Entidades e
  WHERE e.Localizacion = Localizacion
  ORDER BY e.EntidadID
  LIMIT 1;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosTipoEntidad_select;
CREATE PROCEDURE GALVONIX_Security_PermisosTipoEntidad_select()
SELECT pte.TipoEntidadID, pte.PermisoID, p.PermisoNombre
  FROM PermisosTipoEntidad pte
  JOIN Permisos p ON p.PermisoID = pte.PermisoID
  ORDER BY pte.TipoEntidadID, pte.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosTipoEntidad_select_ByTipoEntidadID;
CREATE PROCEDURE GALVONIX_Security_PermisosTipoEntidad_select_ByTipoEntidadID(TipoEntidadID INT)
SELECT pte.TipoEntidadID, pte.PermisoID, p.PermisoNombre
  FROM PermisosTipoEntidad pte
  JOIN Permisos p ON p.PermisoID = pte.PermisoID
  WHERE pte.TipoEntidadID = TipoEntidadID
  ORDER BY pte.TipoEntidadID, pte.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosTipoEntidad_select_ByID;
CREATE PROCEDURE GALVONIX_Security_PermisosTipoEntidad_select_ByID(TipoEntidadID INT, PermisoID INT)
SELECT pte.TipoEntidadID, pte.PermisoID, p.PermisoNombre
  FROM PermisosTipoEntidad pte
  JOIN Permisos p ON p.PermisoID = pte.PermisoID
  WHERE pte.TipoEntidadID = TipoEntidadID AND pte.PermisoID = PermisoID
  ORDER BY pte.TipoEntidadID, pte.PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosTipoEntidad_insert;
CREATE PROCEDURE GALVONIX_Security_PermisosTipoEntidad_insert(TipoEntidadID INT, PermisoID INT)
BEGIN
  INSERT INTO PermisosTipoEntidad (TipoEntidadID, PermisoID)
    VALUES (TipoEntidadID, PermisoID);
  SELECT pte.TipoEntidadID, pte.PermisoID, p.PermisoNombre
    FROM PermisosTipoEntidad pte
    JOIN Permisos p ON p.PermisoID = pte.PermisoID
    WHERE pte.TipoEntidadID = TipoEntidadID AND pte.PermisoID = PermisoID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosTipoEntidad_update;
CREATE PROCEDURE GALVONIX_Security_PermisosTipoEntidad_update(TipoEntidadID INT, PermisoID INT, Original_TipoEntidadID INT, Original_PermisoID INT)
UPDATE PermisosTipoEntidad pte
  SET pte.TipoEntidadID = TipoEntidadID, pte.PermisoID = PermisoID
  WHERE pte.TipoEntidadID = Original_TipoEntidadID AND pte.PermisoID = Original_PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosTipoEntidad_delete;
CREATE PROCEDURE GALVONIX_Security_PermisosTipoEntidad_delete(Original_TipoEntidadID INT, Original_PermisoID INT)
DELETE FROM PermisosTipoEntidad
  WHERE PermisosTipoEntidad.TipoEntidadID = Original_TipoEntidadID AND PermisosTipoEntidad.PermisoID = Original_PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_PermisosTipoEntidad_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_PermisosTipoEntidad_delete_ByID(TipoEntidadID INT, PermisoID INT)
DELETE FROM PermisosTipoEntidad
  WHERE PermisosTipoEntidad.TipoEntidadID = TipoEntidadID AND PermisosTipoEntidad.PermisoID = PermisoID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_select;
CREATE PROCEDURE GALVONIX_Security_Menu_select()
SELECT m.MenuPadre, m.Orden, m.MenuID, m.MenuTipo, m.MenuNombre, m.Descripcion, m.EntidadID, m.ImagenPequena, m.ImagenGrande
  FROM Menus m
  ORDER BY m.Orden, m.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_select_Domain;
CREATE PROCEDURE GALVONIX_Security_Menu_select_Domain()
SELECT m.MenuPadre, m.Orden, m.MenuID, m.MenuTipo, m.MenuNombre, m.Descripcion, m.EntidadID, m.ImagenPequena, m.ImagenGrande
  FROM Menus m
  ORDER BY m.Orden, m.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_select_ByParent;
CREATE PROCEDURE GALVONIX_Security_Menu_select_ByParent(MenuID VARCHAR(50))
SELECT m.MenuPadre, m.Orden, m.MenuID, m.MenuTipo, m.MenuNombre, m.Descripcion, m.EntidadID, m.ImagenPequena, m.ImagenGrande
  FROM Menus m
  WHERE m.MenuPadre = MenuID
  ORDER BY m.Orden, m.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_select_ByParentIsNull;
CREATE PROCEDURE GALVONIX_Security_Menu_select_ByParentIsNull()
SELECT m.MenuPadre, m.Orden, m.MenuID, m.MenuTipo, m.MenuNombre, m.Descripcion, m.EntidadID, m.ImagenPequena, m.ImagenGrande
  FROM Menus m
  WHERE m.MenuPadre IS NULL
  ORDER BY m.Orden, m.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_select_ByID;
CREATE PROCEDURE GALVONIX_Security_Menu_select_ByID(MenuID VARCHAR(50))
SELECT m.MenuPadre, m.Orden, m.MenuID, m.MenuTipo, m.MenuNombre, m.Descripcion, m.EntidadID, m.ImagenPequena, m.ImagenGrande
  FROM Menus m
  WHERE m.MenuID = MenuID
  ORDER BY m.Orden, m.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_insert;
CREATE PROCEDURE GALVONIX_Security_Menu_insert(MenuPadre VARCHAR(50), Orden INT, MenuID VARCHAR(50), MenuTipo CHAR(3), MenuNombre VARCHAR(100), Descripcion VARCHAR(255), EntidadID INT, ImagenPequena VARCHAR(50), ImagenGrande VARCHAR(50))
INSERT INTO Menus (MenuPadre, Orden, MenuID, MenuTipo, MenuNombre, Descripcion, EntidadID, ImagenPequena, ImagenGrande)
  VALUES (MenuPadre, Orden, MenuID, MenuTipo, MenuNombre, Descripcion, EntidadID, ImagenPequena, ImagenGrande);

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_update;
CREATE PROCEDURE GALVONIX_Security_Menu_update(MenuPadre VARCHAR(50), Orden INT, MenuID VARCHAR(50), MenuTipo CHAR(3), MenuNombre VARCHAR(100), Descripcion VARCHAR(255), EntidadID INT, ImagenPequena VARCHAR(50), ImagenGrande VARCHAR(50), Original_MenuID VARCHAR(50))
UPDATE Menus m
  SET m.MenuPadre = MenuPadre, m.Orden = Orden, m.MenuID = MenuID, m.MenuTipo = MenuTipo, m.MenuNombre = MenuNombre, m.Descripcion = Descripcion, m.EntidadID = EntidadID, m.ImagenPequena = ImagenPequena, m.ImagenGrande = ImagenGrande
  WHERE m.MenuID = Original_MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_delete;
CREATE PROCEDURE GALVONIX_Security_Menu_delete(Original_MenuID VARCHAR(50))
DELETE FROM Menus
  WHERE Menus.MenuID = Original_MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Menu_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_Menu_delete_ByID(MenuID VARCHAR(50))
DELETE FROM Menus
  WHERE Menus.MenuID = MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_GrupoInicio_select;
CREATE PROCEDURE GALVONIX_Security_GrupoInicio_select()
SELECT g.GrupoInicioID, g.GrupoInicioNombre, g.ImagenPequena, g.ImagenGrande, g.Descripcion
  FROM GruposInicio g
  ORDER BY g.GrupoInicioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_GrupoInicio_select_ByID;
CREATE PROCEDURE GALVONIX_Security_GrupoInicio_select_ByID(GrupoInicioID INT)
SELECT g.GrupoInicioID, g.GrupoInicioNombre, g.ImagenPequena, g.ImagenGrande, g.Descripcion
  FROM GruposInicio g
  WHERE g.GrupoInicioID = GrupoInicioID
  ORDER BY g.GrupoInicioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_GrupoInicio_insert;
CREATE PROCEDURE GALVONIX_Security_GrupoInicio_insert(GrupoInicioNombre VARCHAR(50), ImagenPequena VARCHAR(50), ImagenGrande VARCHAR(50), Descripcion VARCHAR(255))
BEGIN
  INSERT INTO GruposInicio (GrupoInicioNombre, ImagenPequena, ImagenGrande, Descripcion)
    VALUES (GrupoInicioNombre, ImagenPequena, ImagenGrande, Descripcion);
  SELECT g.GrupoInicioID, g.GrupoInicioNombre, g.ImagenPequena, g.ImagenGrande, g.Descripcion
    FROM GruposInicio g
    WHERE g.GrupoInicioID = LAST_INSERT_ID();
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_GrupoInicio_update;
CREATE PROCEDURE GALVONIX_Security_GrupoInicio_update(GrupoInicioNombre VARCHAR(50), ImagenPequena VARCHAR(50), ImagenGrande VARCHAR(50), Descripcion VARCHAR(255), Original_GrupoInicioID INT)
UPDATE GruposInicio g
  SET g.GrupoInicioNombre = GrupoInicioNombre, g.ImagenPequena = ImagenPequena, g.ImagenGrande = ImagenGrande, g.Descripcion = Descripcion
  WHERE g.GrupoInicioID = Original_GrupoInicioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_GrupoInicio_delete;
CREATE PROCEDURE GALVONIX_Security_GrupoInicio_delete(Original_GrupoInicioID INT)
DELETE FROM GruposInicio
  WHERE GruposInicio.GrupoInicioID = Original_GrupoInicioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_GrupoInicio_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_GrupoInicio_delete_ByID(GrupoInicioID INT)
DELETE FROM GruposInicio
  WHERE GruposInicio.GrupoInicioID = GrupoInicioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenusGrupoInicio_select;
CREATE PROCEDURE GALVONIX_Security_MenusGrupoInicio_select()
SELECT mg.GrupoInicioID, mg.MenuID, m.MenuNombre, m.ImagenPequena
  FROM MenusGrupoInicio mg
  JOIN Menus m ON m.MenuID = mg.MenuID
  ORDER BY mg.GrupoInicioID, mg.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenusGrupoInicio_select_ByGrupoInicioID;
CREATE PROCEDURE GALVONIX_Security_MenusGrupoInicio_select_ByGrupoInicioID(GrupoInicioID INT)
SELECT mg.GrupoInicioID, mg.MenuID, m.MenuNombre, m.ImagenPequena
  FROM MenusGrupoInicio mg
  JOIN Menus m ON m.MenuID = mg.MenuID
  WHERE mg.GrupoInicioID = GrupoInicioID
  ORDER BY mg.GrupoInicioID, mg.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenusGrupoInicio_select_ByID;
CREATE PROCEDURE GALVONIX_Security_MenusGrupoInicio_select_ByID(GrupoInicioID INT, MenuID VARCHAR(50))
SELECT mg.GrupoInicioID, mg.MenuID, m.MenuNombre, m.ImagenPequena
  FROM MenusGrupoInicio mg
  JOIN Menus m ON m.MenuID = mg.MenuID
  WHERE mg.GrupoInicioID = GrupoInicioID AND mg.MenuID = MenuID
  ORDER BY mg.GrupoInicioID, mg.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenusGrupoInicio_insert;
CREATE PROCEDURE GALVONIX_Security_MenusGrupoInicio_insert(GrupoInicioID INT, MenuID VARCHAR(50))
BEGIN
  INSERT INTO MenusGrupoInicio (GrupoInicioID, MenuID)
    VALUES (GrupoInicioID, MenuID);
  SELECT mg.GrupoInicioID, mg.MenuID, m.MenuNombre, m.ImagenPequena
    FROM MenusGrupoInicio mg
    JOIN Menus m ON m.MenuID = mg.MenuID
    WHERE mg.GrupoInicioID = GrupoInicioID AND mg.MenuID = MenuID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenusGrupoInicio_update;
CREATE PROCEDURE GALVONIX_Security_MenusGrupoInicio_update(GrupoInicioID INT, MenuID VARCHAR(50), Original_GrupoInicioID INT, Original_MenuID VARCHAR(50))
UPDATE MenusGrupoInicio mg
  SET mg.GrupoInicioID = GrupoInicioID, mg.MenuID = MenuID
  WHERE mg.GrupoInicioID = Original_GrupoInicioID AND mg.MenuID = Original_MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenusGrupoInicio_delete;
CREATE PROCEDURE GALVONIX_Security_MenusGrupoInicio_delete(Original_GrupoInicioID INT, Original_MenuID VARCHAR(50))
DELETE FROM MenusGrupoInicio
  WHERE MenusGrupoInicio.GrupoInicioID = Original_GrupoInicioID AND MenusGrupoInicio.MenuID = Original_MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenusGrupoInicio_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_MenusGrupoInicio_delete_ByID(GrupoInicioID INT, MenuID VARCHAR(50))
DELETE FROM MenusGrupoInicio
  WHERE MenusGrupoInicio.GrupoInicioID = GrupoInicioID AND MenusGrupoInicio.MenuID = MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_GetExplorerBarByUsuarioID;
CREATE PROCEDURE GALVONIX_Security_GetExplorerBarByUsuarioID(UsuarioID INT)
BEGIN
  SELECT g.GrupoInicioID, g.GrupoInicioNombre, g.ImagenPequena, g.ImagenGrande, g.Descripcion
    FROM GruposInicio g
    ORDER BY g.GrupoInicioID;
  SELECT x.GrupoInicioID, x.MenuID, MIN(m.MenuNombre) AS MenuNombre, MIN(m.ImagenPequena) AS ImagenPequena
    FROM (SELECT mg.GrupoInicioID, mg.MenuID, 0 AS Frecuencia
            FROM MenusGrupoInicio mg
          UNION ALL
          SELECT g.GrupoInicioID, mf.MenuID, 0
            FROM GruposInicio g
            JOIN MenusFavoritosUsuario mf ON mf.UsuarioID = UsuarioID
            WHERE g.GrupoInicioNombre = 'Favoritos'
          UNION ALL
          SELECT g.GrupoInicioID, mq.MenuID, COALESCE(mq.Frecuencia, 0)
            FROM GruposInicio g
            JOIN MenusFrecuentesUsuario mq ON mq.UsuarioID = UsuarioID
            WHERE g.GrupoInicioNombre = 'Frecuentes') x
    JOIN Menus m ON m.MenuID = x.MenuID
    LEFT JOIN Menus pm ON pm.MenuID = m.MenuPadre
    GROUP BY x.GrupoInicioID, x.MenuID
    ORDER BY x.GrupoInicioID, MAX(x.Frecuencia) DESC, MIN(pm.Orden), MIN(m.Orden), x.MenuID;
  SELECT m.MenuPadre, m.Orden, m.MenuID, m.MenuTipo, m.MenuNombre, m.Descripcion, m.EntidadID, m.ImagenPequena, m.ImagenGrande
    FROM Menus m
    WHERE m.MenuID IN (SELECT mg.MenuID FROM MenusGrupoInicio mg)
      OR m.MenuID IN (SELECT mf.MenuID FROM MenusFavoritosUsuario mf WHERE mf.UsuarioID = UsuarioID)
      OR m.MenuID IN (SELECT mq.MenuID FROM MenusFrecuentesUsuario mq WHERE mq.UsuarioID = UsuarioID)
    ORDER BY m.Orden, m.MenuID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFavoritoUsuario_select;
CREATE PROCEDURE GALVONIX_Security_MenuFavoritoUsuario_select()
SELECT mf.UsuarioID, mf.MenuID, m.MenuNombre, m.ImagenPequena
  FROM MenusFavoritosUsuario mf
  JOIN Menus m ON m.MenuID = mf.MenuID
  ORDER BY mf.UsuarioID, mf.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFavoritoUsuario_select_ByUsuarioID;
CREATE PROCEDURE GALVONIX_Security_MenuFavoritoUsuario_select_ByUsuarioID(UsuarioID INT)
SELECT mf.UsuarioID, mf.MenuID, m.MenuNombre, m.ImagenPequena
  FROM MenusFavoritosUsuario mf
  JOIN Menus m ON m.MenuID = mf.MenuID
  WHERE mf.UsuarioID = UsuarioID
  ORDER BY mf.UsuarioID, mf.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFavoritoUsuario_select_ByID;
CREATE PROCEDURE GALVONIX_Security_MenuFavoritoUsuario_select_ByID(UsuarioID INT, MenuID VARCHAR(50))
SELECT mf.UsuarioID, mf.MenuID, m.MenuNombre, m.ImagenPequena
  FROM MenusFavoritosUsuario mf
  JOIN Menus m ON m.MenuID = mf.MenuID
  WHERE mf.UsuarioID = UsuarioID AND mf.MenuID = MenuID
  ORDER BY mf.UsuarioID, mf.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFavoritoUsuario_insert;
CREATE PROCEDURE GALVONIX_Security_MenuFavoritoUsuario_insert(UsuarioID INT, MenuID VARCHAR(50))
BEGIN
  INSERT INTO MenusFavoritosUsuario (UsuarioID, MenuID)
    VALUES (UsuarioID, MenuID);
  SELECT mf.UsuarioID, mf.MenuID, m.MenuNombre, m.ImagenPequena
    FROM MenusFavoritosUsuario mf
    JOIN Menus m ON m.MenuID = mf.MenuID
    WHERE mf.UsuarioID = UsuarioID AND mf.MenuID = MenuID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFavoritoUsuario_update;
CREATE PROCEDURE GALVONIX_Security_MenuFavoritoUsuario_update(UsuarioID INT, MenuID VARCHAR(50), Original_UsuarioID INT, Original_MenuID VARCHAR(50))
UPDATE MenusFavoritosUsuario mf
  SET mf.UsuarioID = UsuarioID, mf.MenuID = MenuID
  WHERE mf.UsuarioID = Original_UsuarioID AND mf.MenuID = Original_MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFavoritoUsuario_delete;
CREATE PROCEDURE GALVONIX_Security_MenuFavoritoUsuario_delete(Original_UsuarioID INT, Original_MenuID VARCHAR(50))
DELETE FROM MenusFavoritosUsuario
  WHERE MenusFavoritosUsuario.UsuarioID = Original_UsuarioID AND MenusFavoritosUsuario.MenuID = Original_MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFavoritoUsuario_delete_ByUsuarioID;
CREATE PROCEDURE GALVONIX_Security_MenuFavoritoUsuario_delete_ByUsuarioID(UsuarioID INT)
DELETE FROM MenusFavoritosUsuario
  WHERE MenusFavoritosUsuario.UsuarioID = UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFavoritoUsuario_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_MenuFavoritoUsuario_delete_ByID(UsuarioID INT, MenuID VARCHAR(50))
DELETE FROM MenusFavoritosUsuario
  WHERE MenusFavoritosUsuario.UsuarioID = UsuarioID AND MenusFavoritosUsuario.MenuID = MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_select;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_select()
SELECT mq.UsuarioID, mq.MenuID, mq.Frecuencia, m.MenuNombre, m.ImagenPequena
  FROM MenusFrecuentesUsuario mq
  JOIN Menus m ON m.MenuID = mq.MenuID
  ORDER BY mq.UsuarioID, mq.Frecuencia DESC, mq.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_select_ByUsuarioID;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_select_ByUsuarioID(UsuarioID INT)
SELECT mq.UsuarioID, mq.MenuID, mq.Frecuencia, m.MenuNombre, m.ImagenPequena
  FROM MenusFrecuentesUsuario mq
  JOIN Menus m ON m.MenuID = mq.MenuID
  WHERE mq.UsuarioID = UsuarioID
  ORDER BY mq.UsuarioID, mq.Frecuencia DESC, mq.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_select_ByID;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_select_ByID(UsuarioID INT, MenuID VARCHAR(50))
SELECT mq.UsuarioID, mq.MenuID, mq.Frecuencia, m.MenuNombre, m.ImagenPequena
  FROM MenusFrecuentesUsuario mq
  JOIN Menus m ON m.MenuID = mq.MenuID
  WHERE mq.UsuarioID = UsuarioID AND mq.MenuID = MenuID
  ORDER BY mq.UsuarioID, mq.Frecuencia DESC, mq.MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_insert;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_insert(UsuarioID INT, MenuID VARCHAR(50), Frecuencia INT)
BEGIN
  INSERT INTO MenusFrecuentesUsuario (UsuarioID, MenuID, Frecuencia)
    VALUES (UsuarioID, MenuID, Frecuencia);
  SELECT mq.UsuarioID, mq.MenuID, mq.Frecuencia, m.MenuNombre, m.ImagenPequena
    FROM MenusFrecuentesUsuario mq
    JOIN Menus m ON m.MenuID = mq.MenuID
    WHERE mq.UsuarioID = UsuarioID AND mq.MenuID = MenuID;
END;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_update;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_update(UsuarioID INT, MenuID VARCHAR(50), Frecuencia INT, Original_UsuarioID INT, Original_MenuID VARCHAR(50))
UPDATE MenusFrecuentesUsuario mq
  SET mq.UsuarioID = UsuarioID, mq.MenuID = MenuID, mq.Frecuencia = Frecuencia
  WHERE mq.UsuarioID = Original_UsuarioID AND mq.MenuID = Original_MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_delete;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_delete(Original_UsuarioID INT, Original_MenuID VARCHAR(50))
DELETE FROM MenusFrecuentesUsuario
  WHERE MenusFrecuentesUsuario.UsuarioID = Original_UsuarioID AND MenusFrecuentesUsuario.MenuID = Original_MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_delete_ByUsuarioID;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_delete_ByUsuarioID(UsuarioID INT)
DELETE FROM MenusFrecuentesUsuario
  WHERE MenusFrecuentesUsuario.UsuarioID = UsuarioID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_delete_ByID(UsuarioID INT, MenuID VARCHAR(50))
DELETE FROM MenusFrecuentesUsuario
  WHERE MenusFrecuentesUsuario.UsuarioID = UsuarioID AND MenusFrecuentesUsuario.MenuID = MenuID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_MenuFrecuenteUsuario_RegisterMenuAccess;
CREATE PROCEDURE GALVONIX_Security_MenuFrecuenteUsuario_RegisterMenuAccess(UsuarioID INT, MenuID VARCHAR(50))
INSERT INTO MenusFrecuentesUsuario (UsuarioID, MenuID, Frecuencia)
  VALUES (UsuarioID, MenuID, 1)
  ON DUPLICATE KEY UPDATE Frecuencia = COALESCE(MenusFrecuentesUsuario.Frecuencia, 0) + 1;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Layout_select;
CREATE PROCEDURE GALVONIX_Security_Layout_select()
SELECT l.UsuarioID, l.LayoutID, l.LayoutStream
  FROM Layouts l
  ORDER BY l.UsuarioID, l.LayoutID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Layout_select_ByID;
CREATE PROCEDURE GALVONIX_Security_Layout_select_ByID(UsuarioID INT, LayoutID VARCHAR(80))
SELECT l.UsuarioID, l.LayoutID, l.LayoutStream
  FROM Layouts l
  WHERE l.UsuarioID = UsuarioID AND l.LayoutID = LayoutID
  ORDER BY l.UsuarioID, l.LayoutID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Layout_insert;
CREATE PROCEDURE GALVONIX_Security_Layout_insert(UsuarioID INT, LayoutID VARCHAR(80), LayoutStream LONGBLOB)
INSERT INTO Layouts (UsuarioID, LayoutID, LayoutStream)
  VALUES (UsuarioID, LayoutID, LayoutStream);

DROP PROCEDURE IF EXISTS GALVONIX_Security_Layout_update;
CREATE PROCEDURE GALVONIX_Security_Layout_update(UsuarioID INT, LayoutID VARCHAR(80), LayoutStream LONGBLOB, Original_UsuarioID INT, Original_LayoutID VARCHAR(80))
UPDATE Layouts l
  SET l.UsuarioID = UsuarioID, l.LayoutID = LayoutID, l.LayoutStream = LayoutStream
  WHERE l.UsuarioID = Original_UsuarioID AND l.LayoutID = Original_LayoutID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Layout_delete;
CREATE PROCEDURE GALVONIX_Security_Layout_delete(Original_UsuarioID INT, Original_LayoutID VARCHAR(80))
DELETE FROM Layouts
  WHERE Layouts.UsuarioID = Original_UsuarioID AND Layouts.LayoutID = Original_LayoutID;

DROP PROCEDURE IF EXISTS GALVONIX_Security_Layout_update_ByID;
CREATE PROCEDURE GALVONIX_Security_Layout_update_ByID(UsuarioID INT, LayoutID VARCHAR(80), LayoutStream LONGBLOB)
INSERT INTO Layouts (UsuarioID, LayoutID, LayoutStream)
  VALUES (UsuarioID, LayoutID, LayoutStream)
  ON DUPLICATE KEY UPDATE LayoutStream = VALUES(LayoutStream);

DROP PROCEDURE IF EXISTS GALVONIX_Security_Layout_delete_ByID;
CREATE PROCEDURE GALVONIX_Security_Layout_delete_ByID(UsuarioID INT, LayoutID VARCHAR(80))
DELETE FROM Layouts
  WHERE Layouts.UsuarioID = UsuarioID AND (LayoutID IS NULL OR Layouts.LayoutID = LayoutID);

DROP PROCEDURE IF EXISTS GALVONIX_Language_Idioma_select;
CREATE PROCEDURE GALVONIX_Language_Idioma_select()
SELECT i.IdiomaID, i.Nombre
  FROM Idiomas i
  ORDER BY i.IdiomaID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_Idioma_insert;
CREATE PROCEDURE GALVONIX_Language_Idioma_insert(Nombre VARCHAR(50))
BEGIN
  INSERT INTO Idiomas (Nombre)
    VALUES (Nombre);
  SELECT i.IdiomaID, i.Nombre
    FROM Idiomas i
    WHERE i.IdiomaID = LAST_INSERT_ID();
END;

DROP PROCEDURE IF EXISTS GALVONIX_Language_Idioma_update;
CREATE PROCEDURE GALVONIX_Language_Idioma_update(Nombre VARCHAR(50), Original_IdiomaID INT)
UPDATE Idiomas i
  SET i.Nombre = Nombre
  WHERE i.IdiomaID = Original_IdiomaID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_Idioma_delete;
CREATE PROCEDURE GALVONIX_Language_Idioma_delete(Original_IdiomaID INT)
DELETE FROM Idiomas
  WHERE Idiomas.IdiomaID = Original_IdiomaID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_Recurso_select;
CREATE PROCEDURE GALVONIX_Language_Recurso_select(EntidadID INT)
SELECT rc.EntidadID, rc.RecursoID
  FROM Recursos rc
  WHERE (EntidadID IS NULL OR rc.EntidadID = EntidadID)
  ORDER BY rc.EntidadID, rc.RecursoID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_Recurso_insert;
CREATE PROCEDURE GALVONIX_Language_Recurso_insert(EntidadID INT, RecursoID VARCHAR(100))
INSERT INTO Recursos (EntidadID, RecursoID)
  VALUES (EntidadID, RecursoID);

DROP PROCEDURE IF EXISTS GALVONIX_Language_Recurso_update;
CREATE PROCEDURE GALVONIX_Language_Recurso_update(EntidadID INT, RecursoID VARCHAR(100), Original_EntidadID INT, Original_RecursoID VARCHAR(100))
UPDATE Recursos rc
  SET rc.EntidadID = EntidadID, rc.RecursoID = RecursoID
  WHERE rc.EntidadID = Original_EntidadID AND rc.RecursoID = Original_RecursoID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_Recurso_delete;
CREATE PROCEDURE GALVONIX_Language_Recurso_delete(Original_EntidadID INT, Original_RecursoID VARCHAR(100))
DELETE FROM Recursos
  WHERE Recursos.EntidadID = Original_EntidadID AND Recursos.RecursoID = Original_RecursoID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_RecursosIdioma_select;
CREATE PROCEDURE GALVONIX_Language_RecursosIdioma_select(IdiomaID INT, EntidadID INT)
SELECT ri.IdiomaID, ri.EntidadID, ri.RecursoID, ri.Valor
  FROM RecursosIdioma ri
  WHERE (IdiomaID IS NULL OR ri.IdiomaID = IdiomaID) AND (EntidadID IS NULL OR ri.EntidadID = EntidadID)
  ORDER BY ri.IdiomaID, ri.EntidadID, ri.RecursoID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_RecursosIdioma_select_RelatedByValor;
CREATE PROCEDURE GALVONIX_Language_RecursosIdioma_select_RelatedByValor(IdiomaID INT, Valor VARCHAR(256))
SELECT ri.IdiomaID, ri.EntidadID, ri.RecursoID, ri.Valor
  FROM RecursosIdioma ri
  WHERE ri.IdiomaID = IdiomaID
    AND EXISTS (SELECT 1 FROM RecursosIdioma v
                WHERE v.EntidadID = ri.EntidadID AND v.RecursoID = ri.RecursoID AND v.Valor = Valor)
  ORDER BY ri.IdiomaID, ri.EntidadID, ri.RecursoID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_RecursosIdioma_insert;
CREATE PROCEDURE GALVONIX_Language_RecursosIdioma_insert(IdiomaID INT, EntidadID INT, RecursoID VARCHAR(100), Valor VARCHAR(256))
INSERT INTO RecursosIdioma (IdiomaID, EntidadID, RecursoID, Valor)
  VALUES (IdiomaID, EntidadID, RecursoID, Valor);

DROP PROCEDURE IF EXISTS GALVONIX_Language_RecursosIdioma_update;
CREATE PROCEDURE GALVONIX_Language_RecursosIdioma_update(IdiomaID INT, EntidadID INT, RecursoID VARCHAR(100), Valor VARCHAR(256), Original_IdiomaID INT, Original_EntidadID INT, Original_RecursoID VARCHAR(100))
UPDATE RecursosIdioma ri
  SET ri.IdiomaID = IdiomaID, ri.EntidadID = EntidadID, ri.RecursoID = RecursoID, ri.Valor = Valor
  WHERE ri.IdiomaID = Original_IdiomaID AND ri.EntidadID = Original_EntidadID AND ri.RecursoID = Original_RecursoID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_RecursosIdioma_delete;
CREATE PROCEDURE GALVONIX_Language_RecursosIdioma_delete(Original_IdiomaID INT, Original_EntidadID INT, Original_RecursoID VARCHAR(100))
DELETE FROM RecursosIdioma
  WHERE RecursosIdioma.IdiomaID = Original_IdiomaID AND RecursosIdioma.EntidadID = Original_EntidadID AND RecursosIdioma.RecursoID = Original_RecursoID;

DROP PROCEDURE IF EXISTS GALVONIX_Language_RecursosIdioma_insert_ForIdioma;
CREATE PROCEDURE GALVONIX_Language_RecursosIdioma_insert_ForIdioma(IdiomaID INT)
INSERT INTO RecursosIdioma (IdiomaID, EntidadID, RecursoID, Valor)
  SELECT IdiomaID, rc.EntidadID, rc.RecursoID, NULL
  FROM Recursos rc
  WHERE NOT EXISTS (SELECT 1 FROM RecursosIdioma ri
                    WHERE ri.IdiomaID = IdiomaID AND ri.EntidadID = rc.EntidadID AND ri.RecursoID = rc.RecursoID);
