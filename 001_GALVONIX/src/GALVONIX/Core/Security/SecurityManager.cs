/*
 * Sets up the signed-in user and offers hashing and symmetric encryption helpers. Each
 * Authenticate overload builds a CustomIdentity from a login and password, from a Windows login or
 * from nothing. It wraps that identity in a CustomPrincipal that loads the user's roles and
 * permissions, installs it on the current thread, then tries to make it the domain default.
 * CurrentPrinpipal and CurrentIdentity read it back, so an Authenticate call must come first. The
 * internal Encrypt and Decrypt pair use the class key and IV.
 */
using System;
using System.Text;
using System.Threading;
using System.Security.Principal;
using System.Security.Cryptography;

namespace GALVONIX.Core.Security
{
	public sealed class SecurityManager
	{
		private const string EncryptKey		= "KEY_HERE";	// secret key
		private const string EncryptIV		= "IV__HERE";
	
		public static void Authenticate (string userLogin, string userPassword)
		{
			Thread.CurrentPrincipal = new CustomPrincipal (new CustomIdentity (userLogin, userPassword));
			SetThreadPrincipal (Thread.CurrentPrincipal);
		}

		public static void Authenticate (string userLoginWindows)
		{
			Thread.CurrentPrincipal = new CustomPrincipal (new CustomIdentity (userLoginWindows));
			SetThreadPrincipal (Thread.CurrentPrincipal);
		}
 
		public static void Authenticate ()
		{
			Thread.CurrentPrincipal = new CustomPrincipal (new CustomIdentity ());
			SetThreadPrincipal (Thread.CurrentPrincipal);
		}

		// Mono fixes the domain's default principal the first time Thread.CurrentPrincipal is read
		// (SystemManager reads it before the login), and SetThreadPrincipal then refuses; the
		// principal of this thread is already the authenticated one.
		private static void SetThreadPrincipal (IPrincipal principal)
		{
			// The domain default principal can be set only once per domain. Any later attempt
			// lands in this empty catch, so threads that take the default keep the first principal
			// while the current thread holds the new one.
			try
			{
				AppDomain.CurrentDomain.SetThreadPrincipal (principal);
			}
			catch (System.Security.Policy.PolicyException)
			{
			}
		}

		public static CustomPrincipal CurrentPrinpipal
		{
			// The cast throws InvalidCastException when the thread's principal is not a
			// CustomPrincipal, as happens before any Authenticate call.
			get {return (CustomPrincipal)Thread.CurrentPrincipal;}
		}
		
		public static CustomIdentity CurrentIdentity
		{
			get {return (CustomIdentity)Thread.CurrentPrincipal.Identity;}
		}

		public static string HashData(string data)
		{
			// Convierte los datos a un array de bytes.
			byte[] buffer = Encoding.Unicode.GetBytes(data);

			SHA1Managed hash = new SHA1Managed ();
			byte[] hashBuffer = hash.ComputeHash(buffer);
   
			StringBuilder hashedData = new StringBuilder ("");
			// Each byte is written as uppercase hex without zero padding, so 0x0A gives "A" and
			// 0xFF gives "FF", and the 20-byte SHA-1 result yields 20 to 40 characters.
			foreach(byte b in hashBuffer)
				hashedData.AppendFormat ("{0:X}", b);
   
			// Return the encoded data.
			return hashedData.ToString();
		}

		public static byte[] HashData(byte[] data)
		{
			SHA1Managed hash = new SHA1Managed ();
			byte[] hashedData = hash.ComputeHash(data);
   
			// Return the encoded data.
			return hashedData;
		}

		public static string Encrypt (string data, string encryptKey, string encryptIV)
		{
			Encryptor encryptor = new Encryptor(EncryptionAlgorithm.Des);
			byte[] encodedData  = Encoding.ASCII.GetBytes(data);

			encryptor.IV = Encoding.ASCII.GetBytes (encryptIV);
			encodedData  = encryptor.Encrypt (encodedData, Encoding.ASCII.GetBytes(encryptKey));

			return Convert.ToBase64String(encodedData);
		}

		public static string Decrypt (string data, string encryptKey, string encryptIV)
		{
			byte[] decodedData = null;

			try
			{
                Decryptor decryptor = new Decryptor(EncryptionAlgorithm.Des);
				decryptor.IV	= Encoding.ASCII.GetBytes (encryptIV);
				decodedData		= decryptor.Decrypt (Convert.FromBase64String(data), Encoding.ASCII.GetBytes(encryptKey));
			}
			catch(Exception)
			{
				throw;
			}
			return Encoding.ASCII.GetString(decodedData);
		}

		internal static string Encrypt (string data)
		{
			return SecurityManager.Encrypt (data, EncryptKey, EncryptIV);
		}

		internal static string Decrypt (string data)
		{
			return SecurityManager.Decrypt (data, EncryptKey, EncryptIV);
		}
	}
}
