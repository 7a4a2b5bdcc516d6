using System;
using System.Security.Principal;
using GALVONIX.Core.Exceptions;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace GALVONIX.Core.Security 
{
	/// <summary>
	/// Almacén de datos de una identidad.
	/// </summary>
	public sealed class CustomIdentity : IIdentity
	{
		private int				userID;
		private string			userName;
		private DateTime		createDate;
		private DateTime		lastLogin;
		private string			authenticationType;

		/// <summary>
		/// Identificador del usuario.
		/// </summary>
		public int				UserID
		{
			get{return userID;}
		}

		/// <summary>
		/// Nombre del usuario.
		/// </summary>
		public string			UserName
		{
			get{return userName;}
		}

		/// <summary>
		/// Fecha de creación.
		/// </summary>
		public DateTime			CreateDate
		{
			get{return createDate;}
		}

		/// <summary>
		/// Fecha del último login.
		/// </summary>
		public DateTime			LastLogin
		{
			get{return lastLogin;}
		}


		private bool			isAuthenticated=false;
		private int				languageID=0;
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="userLogin">Login</param>
		/// <param name="userPassword">Password</param>
		internal CustomIdentity(string userLogin,string userPassword)
		{
			AuthenticateUser(userLogin,userPassword);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>Utilizado por el usuario del dominio.</remarks>
		internal CustomIdentity()
		{
			string userLoginWindows=WindowsIdentity.GetCurrent().Name;
			AuthenticateUser(userLoginWindows);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="userLoginWindows">Login.</param>
		internal CustomIdentity(string userLoginWindows)
		{
			AuthenticateUser(userLoginWindows);
		}

		/// <summary>
		/// Método que devuelve si la combinación de usuario/password existe sin necesidad de generar exceptiones.
		/// </summary>
		/// <param name="userLogin">Login usuario.</param>
		/// <param name="userPassword">Password usuario.</param>
		/// <returns>Si existe.</returns>
		public static bool IsValidUser(string userLogin, string userPassword)
		{
			SecurityServices services = new SecurityServices();
			UsuarioData dataUser = services.GetUsuarioDataByLogin(userLogin);
			// Both zero matches and several matches return false without throwing.
			if(dataUser.Usuarios.Rows.Count != 1) return false;
			
			System.Data.DataRow rowUser = dataUser.Usuarios.Rows[0];
			string passwordUser = userPassword;
			// An empty password is compared unhashed, so it matches only a stored empty value. Any
			// other input is compared by its hash.
			if(userPassword.Length > 0)
			{
				passwordUser = SecurityManager.HashData(userPassword);
			}
			return (rowUser["Password"].ToString() == passwordUser);
		}


		/// <summary>
		/// Método de autenticación de usuario a partir del nombre del login y del password cifrado.
		/// </summary>
		/// <param name="userLogin">Nombre del login.</param>
		/// <param name="userPassword">Password cifrado.</param>
		private void AuthenticateUser(string userLogin,string userPassword)
		{
			SecurityServices services=new SecurityServices();
			UsuarioData dataUser=services.GetUsuarioDataByLogin(userLogin);
			// Duplicates are checked first so they get their own message apart from "not
			// registered".
			if(dataUser.Usuarios.Rows.Count>1) throw new SecurityException("El nombre de usuario '"+userLogin+"' esta registrado más de una vez en la base de datos.");
			if(dataUser.Usuarios.Rows.Count!=1) throw new SecurityException("El nombre de usuario '"+userLogin+"' no esta registrado en la base de datos.");
			
			System.Data.DataRow rowUser=dataUser.Usuarios.Rows[0];
			string passwordUser=userPassword;
			// An empty password is compared as is, and any other input is hashed first.
			if(userPassword.Length>0) passwordUser=SecurityManager.HashData(userPassword);
          
			if(rowUser["Password"].ToString()!=passwordUser) throw new SecurityException("La contraseña no es correcta.");

			// Fields are filled only after the password check, so a failed login leaves no
			// identity data set.
			userID=System.Convert.ToInt32(rowUser["UsuarioID"]);
			userName=rowUser["UsuarioNombre"].ToString();
			createDate=System.Convert.ToDateTime(rowUser["FechaCreacion"]);
			// lastLogin keeps the previous login time, read before it is overwritten on the next
			// line. It keeps its default value when the column is null.
			if(rowUser["FechaUltimoLogin"]!=System.DBNull.Value) lastLogin=System.Convert.ToDateTime(rowUser["FechaUltimoLogin"]);
			rowUser["FechaUltimoLogin"]=System.DateTime.Now;
			// LanguageID stays 0 when IdiomaID is null.
			if(rowUser["IdiomaID"]!=System.DBNull.Value) languageID=System.Convert.ToInt32(rowUser["IdiomaID"]);
			isAuthenticated=true;
			authenticationType="Custom";

			//Se actualizan los datos del usuario
			services.UpdateUsuarioData(dataUser);
		}




		/// <summary>
		/// Método de autenticación de usuario a partir de el usuario del login.
		/// Por ejemplo usado para el nombre de login de windows.
		/// </summary>
		/// <param name="userLoginWindows">Nombre del login.</param>
		private void AuthenticateUser(string userLoginWindows)
		{
			SecurityServices services=new SecurityServices();
			UsuarioData dataUser=services.GetUsuarioDataByLoginWindows(userLoginWindows);
			
			if(dataUser.Usuarios.Rows.Count>1) throw new SecurityException("El nombre de usuario Windows '"+userLoginWindows+"' esta registrado más de una vez en la base de datos.");
			if(dataUser.Usuarios.Rows.Count!=1) throw new SecurityException("El nombre de usuario Windows '"+userLoginWindows+"' no esta registrado en la base de datos.");
			
			System.Data.DataRow rowUser=dataUser.Usuarios.Rows[0];
			// No password is checked on this path. A single matching Windows login is enough.
			userID=System.Convert.ToInt32(rowUser["UsuarioID"]);
			userName=rowUser["UsuarioNombre"].ToString();
			createDate=System.Convert.ToDateTime(rowUser["FechaCreacion"]);
			if(rowUser["FechaUltimoLogin"]!=System.DBNull.Value) lastLogin=System.Convert.ToDateTime(rowUser["FechaUltimoLogin"]);
			rowUser["FechaUltimoLogin"]=System.DateTime.Now;
			if(rowUser["IdiomaID"]!=System.DBNull.Value) languageID=System.Convert.ToInt32(rowUser["IdiomaID"]);
			isAuthenticated=true;
			authenticationType="Windows";

			//Se actualizan los datos del usuario
			services.UpdateUsuarioData(dataUser);
		}

		/// <summary>
		/// Identificador del lenguaje.
		/// </summary>
		public int LanguageID
		{
			get{return languageID;}
		}

		#region IIdentity Members

		/// <summary>
		/// Indica si el usuario esta autenticado.
		/// </summary>
		public bool IsAuthenticated
		{
			get{return isAuthenticated;}
		}

		/// <summary>
		/// Nombre del usuario.
		/// </summary>
		public string Name
		{
			get{return UserName;}
		}

		/// <summary>
		/// Tipo de autenticación del usuario.
		/// </summary>
		public string AuthenticationType
		{
			get{return authenticationType;}
		}
		#endregion
	}
}
