/*
 * Caches objects in a static HybridDictionary keyed by non-empty strings and shared by the whole
 * process. Add stores an item only when the appSettings value "CacheManagement" is "ON", in any
 * letter case, and that setting is re-read on every Add call. Get, Remove, Clear and GetKeys work
 * whatever the setting is, so entries added earlier stay readable after caching is switched off.
 */
using System;
using System.Collections.Specialized;
using GALVONIX.Core.Configuration;

namespace GALVONIX.Core.DataCache
{
	/// <summary>
	/// Process-wide cache shared by every caller; writes and key listing take a lock on the
	/// dictionary, reads do not.
	/// </summary>
	public class CacheManager
	{
		private static HybridDictionary cache = new HybridDictionary();

		public static bool IsActive()
		{
			// Stays "OFF" if reading the setting throws, so a configuration failure disables
			// caching instead of propagating.
			String vActive = "OFF";
			
			try
			{
				vActive = Convert.ToString(ConfigurationManager.GetValue("CacheManagement"));
			}
			catch(Exception)
			{}
			
			// A missing setting (null) or any value other than "on" means the cache is inactive.
			return (!String.IsNullOrEmpty(vActive) && vActive.ToUpper() == "ON");
		}

		/// <summary>
		/// When caching is inactive, valid arguments are ignored silently. An existing key is
		/// overwritten with the new data.
		/// </summary>
		public static void Add(string key,object data)
		{
			if(Object.Equals(key, null))
			{
				throw new ArgumentNullException("key", "La clave de almacenamiento en el cache no puede ser nula.");
			}
			else if(key.Length==0)
			{
				throw new ArgumentOutOfRangeException("key", "La longitud de la clave de almacenamiento en el cache no puede ser 0.");
			}
			else if(Object.Equals(data, null))
			{
				throw new ArgumentNullException("data", "El valor que se almacena en el cache no puede ser nulo.");
			}
			else if(IsActive())
			{
				lock(cache) { cache[key] = data; }
			}
		}

		public static object Get(string key)
		{
			if(Object.Equals(key, null))
			{
				throw new ArgumentNullException("key", "La clave de almacenamiento en el cache no puede ser nula.");
			}
			else if(key.Length==0)
			{
				throw new ArgumentOutOfRangeException("key", "La longitud de la clave de almacenamiento en el cache no puede ser 0.");
			}
			// Because Add rejects null data, a null result here means the key is not present.
			return cache[key];
		}

		public static string[] GetKeys()
		{
			int i=0;
			// Sized from Count before the loop; the lock keeps other threads from changing the
			// dictionary during enumeration.
			lock(cache)
			{
				string[] arrayKeys = new string[cache.Count];
				foreach(string key in cache.Keys)
				{
					arrayKeys[i] = key;
					i++;
				}
				return arrayKeys;
			}
		}

		public static void Remove(string key)
		{
			if (Object.Equals(key, null))
			{
				throw new ArgumentNullException("key","La clave de almacenamiento en el cache no puede ser nula.");
			}
			else if(key.Length==0)
			{
				throw new ArgumentOutOfRangeException("key", "La longitud de la clave de almacenamiento en el cache no puede ser 0.");
			}
			// Removing a key that is not present has no effect and does not throw.
			lock(cache){cache.Remove(key);}
		}

		public static void Clear()
		{
			lock(cache){cache.Clear();}
		}
	}
}
