/*
 * Loads and saves permission categories, permissions and their associated permissions through
 * stored procedures, on the security data source set in the constructor. Each loader creates a new
 * PermisoData and fills one table, or all three in order, from a procedure, optionally filtered by
 * an ID. Most partial loaders turn EnforceConstraints off first, so a DataSet with only some
 * tables filled loads without its declared constraints being checked. UpdatePermisoData writes all
 * three tables back in a fixed order, and the delete methods run a procedure directly without
 * touching any DataSet.
 */
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Core.Configuration;

namespace Sql
{
    public class SqlPermisoDA : SqlDataAccessor, IPermisoDA
    {
        /// <summary>
        /// Constructor
        /// </summary>

        public SqlPermisoDA() :
            base()
        {

            // Runs after base(), so this DataSourceID overrides anything the base constructor
            // assigned.
            this.DataSourceID = ConfigurationManager.GetSecurityDataSourceID();
        }

        /// <summary>
        /// Recupera los datos del DataSet PermisoData
        /// </summary>
        public PermisoData GetPermisoData()
        {
            // All three fills below target this one instance, and it is the object returned, so
            // the tables arrive together. EnforceConstraints stays at its default true here, so
            // any constraints PermisoData declares are checked as rows load.
            PermisoData data = new PermisoData();

            // Recuperar los datos
            this.FillDataSet(data, new string[] { "Categorias" }, "GALVONIX_Security_Categoria_select", CommandType.StoredProcedure, null);
            // Categorias is filled first and Permisos before PermisosAsociados, so if PermisoData
            // relates these tables, each parent row is already present when its child rows arrive.
            this.FillDataSet(data, new string[] { "Permisos" }, "GALVONIX_Security_Permiso_select", CommandType.StoredProcedure, null);
            this.FillDataSet(data, new string[] { "PermisosAsociados" }, "GALVONIX_Security_PermisosAsociados_select", CommandType.StoredProcedure, null);

            // Returns the local instance rather than a FillDataSet result, relying on each fill
            // having loaded rows into data itself.
            return data;
        }

        /// <summary>
        /// Recupera los permisos del dominio
        /// </summary>
        public PermisoData GetPermisoDataDomain()
        {
            // Recuperar los datos
            PermisoData data = new PermisoData();
            // Turning constraints off lets Permisos load alone without PermisoData's unique,
            // not-null or foreign-key rules being checked. They stay off in the returned object,
            // so setting EnforceConstraints back to true runs the check at that moment and throws
            // ConstraintException on a violation.
            data.EnforceConstraints = false;
            return (PermisoData)this.FillDataSet(data, new string[] { "Permisos" },
                "GALVONIX_Security_Permiso_select_Domain", CommandType.StoredProcedure, null);
        }

        public PermisoData GetPermisoDataDomainByEntidad()
        {
            // Recuperar los datos
            PermisoData data = new PermisoData();
            
            // Adds an int EntidadID column to this instance's Permisos table before the fill,
            // giving a result column of that name a typed column to land in. Other PermisoData
            // instances don't get it, and if the typed schema already had EntidadID, Columns.Add
            // would throw DuplicateNameException.
            data.Tables["Permisos"].Columns.Add("EntidadID", typeof(int));
            data.EnforceConstraints = false;
            return (PermisoData)this.FillDataSet(data, new string[] { "Permisos" },
                "GALVONIX_Security_Permiso_select_DomainByEntidad", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Actualiza el origen de datos Sql a partir del DataSet PermisoData
        /// </summary>
        /// <param name="data">DataSet con los datos.</param>
        public int UpdatePermisoData(PermisoData data)
        {
            // Definir los elementos a actualizar
            SqlUpdateTableSettings[] tableSettings = new SqlUpdateTableSettings[3];

            // Categorias comes first, Permisos second and PermisosAsociados last, matching the
            // order GetPermisoData loads them. Each entry pairs one table with its own four
            // procedures.
            tableSettings[0] = new SqlUpdateTableSettings(this, data.Tables["Categorias"]);
            tableSettings[0].SelectCommandText = "GALVONIX_Security_Categoria_select";
            tableSettings[0].InsertCommandText = "GALVONIX_Security_Categoria_insert";
            tableSettings[0].DeleteCommandText = "GALVONIX_Security_Categoria_delete";
            tableSettings[0].UpdateCommandText = "GALVONIX_Security_Categoria_update";

            // An unknown table name yields null from the Tables indexer, so these strings must
            // equal PermisoData's table names.
            tableSettings[1] = new SqlUpdateTableSettings(this, data.Tables["Permisos"]);
            tableSettings[1].SelectCommandText = "GALVONIX_Security_Permiso_select";
            tableSettings[1].InsertCommandText = "GALVONIX_Security_Permiso_insert";
            tableSettings[1].DeleteCommandText = "GALVONIX_Security_Permiso_delete";
            tableSettings[1].UpdateCommandText = "GALVONIX_Security_Permiso_update";

            tableSettings[2] = new SqlUpdateTableSettings(this, data.Tables["PermisosAsociados"]);
            tableSettings[2].SelectCommandText = "GALVONIX_Security_PermisosAsociados_select";
            tableSettings[2].InsertCommandText = "GALVONIX_Security_PermisosAsociados_insert";
            tableSettings[2].DeleteCommandText = "GALVONIX_Security_PermisosAsociados_delete";
            tableSettings[2].UpdateCommandText = "GALVONIX_Security_PermisosAsociados_update";

            //ACTUALIZAR

            return this.UpdateDataSet(tableSettings);
        }

        /// <summary>
        /// Recupera los permisos efectivos del usuario indicado
        /// </summary>
        /// <param name="usuarioID">Id del usuario.</param>
        public PermisosPrincipalData GetPermisosPrincipalDataByUsuarioID(int usuarioID)
        {
            // Recuperar los datos
            return (PermisosPrincipalData)this.FillDataSet(new PermisosPrincipalData(), new string[] { "Entidades", "Permisos", "PermisosUsuario" },
                "GALVONIX_Security_GetPermisosPrincipalByUsuarioID", 
                CommandType.StoredProcedure, 
                new SqlParameter("@UsuarioID", SqlDbType.Int) 
                { Value = usuarioID });
        } 
  
        /// <summary>
        /// Recupera las categorías de permisos
        /// </summary>
        public PermisoData GetCategoriaData()
        {
            // Recuperar los datos
            PermisoData data = new PermisoData();
            // Constraints are off because only Categorias is filled. The method then returns data
            // itself and ignores FillDataSet's return value.
            data.EnforceConstraints = false;
            this.FillDataSet(data, new string[] { "Categorias" },
                "GALVONIX_Security_Categoria_select", CommandType.StoredProcedure, null);
            return data;
        }

        public PermisoData GetPermisoDataByCategoriaID(int categoriaID)
        {
            PermisoData data = new PermisoData();
            data.EnforceConstraints = false;
            // A category with no permissions leaves Permisos empty rather than raising an error in
            // this method.
            this.FillDataSet(data, new string[] { "Permisos" }, 
                "GALVONIX_Security_Permiso_select_ByCategoriaID", CommandType.StoredProcedure,
                new SqlParameter("@CategoriaID", SqlDbType.Int) { Value = categoriaID });
            return data;
        }

        public PermisoData GetPermisoAsociadoByPermisoID(int permisoID)
        {
            PermisoData data = new PermisoData();
            data.EnforceConstraints = false;
            // Fills only PermisosAsociados, so any related Permisos rows are absent, which is why
            // constraints were switched off first.
            this.FillDataSet(data, new string[] { "PermisosAsociados" } ,
                "GALVONIX_Security_PermisosAsociados_select_ByPermisoID", CommandType.StoredProcedure,
                new SqlParameter("@PermisoID", SqlDbType.Int) { Value = permisoID });
            return data;
        }
        /// <summary>
        /// Recupera la categoría indicada
        /// </summary>
        /// <param name="categoriaID">Id por el que se filtraran los datos.</param>
        public PermisoData GetCategoriaDataByID(int categoriaID)
        {
            PermisoData data = new PermisoData();
            // Unlike GetCategoriaData, this returns the cast FillDataSet result, so that call must
            // give back a PermisoData or an InvalidCastException follows.
            data.EnforceConstraints = false;
            // Recuperar los datos
            return (PermisoData)this.FillDataSet(data, new string[] { "Categorias" },
                "GALVONIX_Security_Categoria_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@CategoriaID", SqlDbType.Int) { Value = categoriaID });
        }

        /// <summary>
        /// Elimina la categoría indicada
        /// </summary>
        /// <param name="categoriaID">Id de la categoría a eliminar.</param> 
        public void DeleteCategoriaByID(int categoriaID)
        {
            // Deletes on the server only, and no loaded PermisoData is updated to match.
            ExecuteNonQuery("GALVONIX_Security_Categoria_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@CategoriaID", SqlDbType.Int) { Value = categoriaID });
        }
        /// <summary>
        /// Recupera el permiso indicado
        /// </summary>
        /// <param name="permisoID">Id por el que se filtraran los datos.</param>
        public PermisoData GetPermisoDataByID(int permisoID)
        {
            PermisoData data = new PermisoData();
            // Disabled for the same reason as the other single-table loaders, since only Permisos
            // is filled here.
            data.EnforceConstraints = false;
            // Recuperar los datos
            return (PermisoData)this.FillDataSet(data, new string[] { "Permisos" },
                "GALVONIX_Security_Permiso_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@PermisoID", SqlDbType.Int) { Value = permisoID });
        }
        /// <summary>
        /// Elimina el permiso indicado
        /// </summary>
        /// <param name="permisoID">Id del permiso a eliminar.</param> 
        public void DeletePermisoByID(int permisoID)
        {
            ExecuteNonQuery("GALVONIX_Security_Permiso_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@PermisoID", SqlDbType.Int) { Value = permisoID });
        }
        /// <summary>
        /// Recupera el permiso asociado indicado
        /// </summary>
        /// <param name="permisoID">Id del permiso.</param>
        /// <param name="permisoAsociadoID">Id del permiso asociado.</param>
        public PermisoData GetPermisoAsociadoDataByID(int permisoID, int permisoAsociadoID)
        {
            PermisoData data = new PermisoData();
            // The association is keyed by both IDs, given to the procedure as two Int parameters
            // in the same order as DeletePermisoAsociadoByID.
            data.EnforceConstraints = false;
            // Recuperar los datos
            return (PermisoData)this.FillDataSet(data, new string[] { "PermisosAsociados" },
                "GALVONIX_Security_PermisosAsociados_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@PermisoID", SqlDbType.Int) { Value = permisoID },
                new SqlParameter("@PermisoAsociadoID", SqlDbType.Int) { Value = permisoAsociadoID });
        }
        /// <summary>
        /// Elimina el permiso asociado indicado
        /// </summary>
        /// <param name="permisoID">Id del permiso.</param>
        /// <param name="permisoAsociadoID">Id del permiso asociado.</param>
        public void DeletePermisoAsociadoByID(int permisoID, int permisoAsociadoID)
        {
            // Removes one association identified by the permission pair, leaving both permissions
            // themselves in place unless the procedure does more.
            ExecuteNonQuery("GALVONIX_Security_PermisosAsociados_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@PermisoID", SqlDbType.Int) { Value = permisoID },
                new SqlParameter("@PermisoAsociadoID", SqlDbType.Int) { Value = permisoAsociadoID });
        }
    }
}
