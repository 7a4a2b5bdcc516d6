/*
 * Gives typed access to the security data-access objects. Each static property passes a fully
 * qualified type-name string to DataAccessor.Create and casts the result to its interface. Nothing
 * is cached here, so every read calls the factory again.
 */
namespace GALVONIX.Core.Security.Data
{
	public class SecurityDAS
	{
		/// <summary>
		/// The Permiso, Usuario and Role names stay private, while the other names are public so
		/// that other code can pass them itself.
		/// </summary>
		private const string Permiso = "GALVONIX.Core.Security.Data.Permiso";
        public const string Entidad = "GALVONIX.Core.Security.Data.Entidad";
		private const string Usuario = "GALVONIX.Core.Security.Data.Usuario";
        private const string Role = "GALVONIX.Core.Security.Data.Role";
        public const string Menu = "GALVONIX.Core.Security.Data.Menu";
		public const string GrupoInicio = "GALVONIX.Core.Security.Data.GrupoInicio";
		public const string MenuFavoritoUsuario = "GALVONIX.Core.Security.Data.MenuFavoritoUsuario";
        public const string MenuFrecuenteUsuario = "GALVONIX.Core.Security.Data.MenuFrecuenteUsuario";
        
        public static IPermisoDA PermisoDA {
			get{ 
				// The explicit cast throws InvalidCastException if the created object does not
				// implement IPermisoDA, and a null result passes through as null.
				return (IPermisoDA) DataAccessor.Create(SecurityDAS.Permiso);  
			}
		}

        public static IEntidadDA EntidadDA
        {
            get
            {
                return (IEntidadDA) DataAccessor.Create(SecurityDAS.Entidad);
            }
        }

        public static IUsuarioDA UsuarioDA
        {
            get
            {
                return (IUsuarioDA)DataAccessor.Create(SecurityDAS.Usuario);
            }
        }

        public static IRoleDA RoleDA
        {
            get
            {
                return (IRoleDA)DataAccessor.Create(SecurityDAS.Role);
            }
        }
        
        public static IMenuDA MenuDA {
			get{ 
				return (IMenuDA) DataAccessor.Create(SecurityDAS.Menu);  
			}
		}

		public static IGrupoInicioDA GrupoInicioDA
		{
			get
			{
				return (IGrupoInicioDA) DataAccessor.Create(SecurityDAS.GrupoInicio);
			}
		}

		public static IMenuFavoritoUsuarioDA MenuFavoritoUsuarioDA
		{
			get
			{
				// A new accessor needs a constant holding its type name and an interface to cast
				// the result to.
				return (IMenuFavoritoUsuarioDA) DataAccessor.Create(SecurityDAS.MenuFavoritoUsuario);
			}
		}

		public static IMenuFrecuenteUsuarioDA MenuFrecuenteUsuarioDA
		{
			get
			{
				return (IMenuFrecuenteUsuarioDA) DataAccessor.Create(SecurityDAS.MenuFrecuenteUsuario);
			}
		}
	}
}
