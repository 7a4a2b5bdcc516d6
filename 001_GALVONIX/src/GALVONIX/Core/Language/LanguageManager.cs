/*
 * Translates UI text by resource ID, falling back to the caller's default text when translation is
 * off, the entity cannot be resolved, the resource is absent or anything throws. State is static
 * and shared: one on/off flag and two language IDs, each ID paired with an Entidad cache that its
 * setter creates or clears. LoadDefaultLanguage should run first because it sets the flag and
 * creates both caches; LoadUserLanguage can then switch the current language. Lookups resolve an
 * entity from SecurityServices' entity domain data, cache it, then read the resource from its
 * Recursos.
 */
using System;
using System.Globalization;
using System.Threading;
using GALVONIX.Core.Configuration;
using GALVONIX.Core.DataCache;
using GALVONIX.Core.Security;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace GALVONIX.Core.Language
{
    public sealed class LanguageManager
    {
        /// <summary>
        /// This cache holds entities for CurrentLanguage and is looked up both by ID and by
        /// Localizacion.
        /// </summary>
        private static EntidadCollection entidades;
        /// <summary>
        /// The matching cache for BaseLanguage, filled only by GetInBaseLanguage.
        /// </summary>
        private static EntidadCollection entidadesBaseLanguage;

        /// <summary>
        /// Set only by LoadDefaultLanguage. While it is false, every Get and GetInBaseLanguage
        /// overload returns defaultText without touching the caches.
        /// </summary>
        private static bool isLanguageManagementActive = false;
        public static bool IsLanguageManagementActive
        {
            get { return isLanguageManagementActive; }
        }

        private static int currentLanguage;
        public static int CurrentLanguage
        {
            get { return currentLanguage; }
            // Any assignment, even of the same ID, empties the cache so entities are rebuilt on
            // the next lookup. This setter also first creates the cache; a Get before any
            // assignment hits null, throws internally and returns defaultText.
            set
            {
                currentLanguage = value;
                if (entidades == null)
                {
                    entidades = new EntidadCollection();
                }
                else
                {
                    entidades.Clear();
                }
            }
        }


        private static int baseLanguage;
        public static int BaseLanguage
        {
            get { return baseLanguage; }
            // Same create-or-clear rule as CurrentLanguage, applied to the base-language cache.
            set
            {
                baseLanguage = value;
                if (entidadesBaseLanguage == null)
                {
                    entidadesBaseLanguage = new EntidadCollection();
                }
                else
                {
                    entidadesBaseLanguage.Clear();
                }
            }
        }

        public static void LoadDefaultLanguage()
        {
            // If reading LanguageManagement throws, the flag keeps its previous value. If
            // converting DefaultLanguage throws (for example, on non-numeric text), lang stays 1.
            string languageManagement = "OFF";
            int lang = 1;

            try
            {
                //// Determino si se permite la traducción ////
                languageManagement = Convert.ToString(ConfigurationManager.GetValue("LanguageManagement"));
                // Only the exact, case-sensitive "ON" enables translation; "on" or an empty value
                // leaves it off.
                isLanguageManagementActive = !string.IsNullOrEmpty(languageManagement) && languageManagement == "ON";
                
                //// Determino el lenguaje por default ////
                lang = Convert.ToInt32(ConfigurationManager.GetValue("DefaultLanguage"));
            }
            catch (Exception)
            {

            }

            // Both setters run even after a configuration failure, so both caches exist afterwards
            // and both IDs start equal.
            BaseLanguage = lang;
            CurrentLanguage = lang;
        }

        public static void LoadUserLanguage()
        {
            // Nothing here catches the InvalidCastException thrown when the thread principal or
            // its identity is not the custom type.
            CustomPrincipal principal = (CustomPrincipal)Thread.CurrentPrincipal;

            CustomIdentity identity = (CustomIdentity)principal.Identity;

            // IDs of zero or below keep the default language and its cache. Only ID 2 also changes
            // the thread's UI culture, to en-US.
            if (identity.LanguageID > 0)
            {
                CurrentLanguage = identity.LanguageID;

                //Carga el lenguaje del sistema
                if(identity.LanguageID == 2)
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo($"en-US");
            }
        }

        /// <summary>
        /// Resolves the entity by ID in the current-language cache, loading it on first use.
        /// Example: entidadID 7 builds the filter "EntidadID = 7". Zero or two matching rows return
        /// defaultText and cache nothing, so the lookup repeats on the next call.
        /// </summary>
        public static string Get(int entidadID, string recursoID, string defaultText)
        {
            if (IsLanguageManagementActive == false)
                return defaultText;

            try
            {
                Entidad entidad;

                if (entidades.Contains(entidadID) == false)
                {
                    SecurityServices securityServices = new SecurityServices();
                    EntidadData entidadData = securityServices.GetEntidadDataDomain();
                    System.Data.DataRow[] results = entidadData.Entidades.Select("EntidadID = " + entidadID.ToString());
                    if (results.Length != 1)
                    {
                        return defaultText;
                    }

                    // Passes false here, while GetInBaseLanguage passes true. Localizacion is
                    // copied only when the column is not DBNull.
                    entidad = new Entidad(entidadID, results[0]["EntidadNombre"].ToString(), false);

                    if (results[0]["Localizacion"] != DBNull.Value)
                    {
                        entidad.Localizacion = Convert.ToString(results[0]["Localizacion"]);
                    }

                    entidades.Add(entidad);
                }
                else
                {
                    entidad = entidades[entidadID];
                }

                // A resource missing from the entity yields defaultText, not null or an error.
                if (entidad.Recursos.Contains(recursoID))
                {
                    return entidad.Recursos[recursoID].Valor;
                }
                else
                {
                    return defaultText;
                }
            }
            catch (Exception)
            {
                return defaultText;
            }
        }

        /// <summary>
        /// Same flow as the ID overload, but it matches on the location string and passes that
        /// string to the Entidad constructor instead of reading it from the row.
        /// </summary>
        public static string Get(string localizacion, string recursoID, string defaultText)
        {
            if (IsLanguageManagementActive == false)
                return defaultText;

            try
            {
                Entidad entidad;

                if (entidades.ContainsLocalizacion(localizacion) == false)
                {
                    SecurityServices securityServices = new SecurityServices();
                    EntidadData entidadData = securityServices.GetEntidadDataDomain();
                    // Single quotes are doubled for DataTable filter syntax, and null becomes
                    // empty: a'b gives Localizacion = 'a''b'.
                    System.Data.DataRow[] results = entidadData.Entidades.Select("Localizacion = '" + (localizacion ?? string.Empty).Replace("'", "''") + "'");
                    if (results.Length != 1)
                    {
                        return defaultText;
                    }

                    entidad = new Entidad(Convert.ToInt32(results[0]["EntidadID"]), Convert.ToString(results[0]["EntidadNombre"]), localizacion, false);

                    entidades.Add(entidad);
                }
                else
                {
                    entidad = entidades[localizacion];
                }

                if (entidad.Recursos.Contains(recursoID))
                {
                    return entidad.Recursos[recursoID].Valor;
                }
                else
                {
                    return defaultText;
                }
            }
            catch (Exception)
            {
                return defaultText;
            }
        }

        /// <summary>
        /// Maps the object to a location with ResourceManager.GetLocation, then defers to the
        /// location overload. This outer catch covers failures in that mapping.
        /// </summary>
        public static string Get(object obj, string recursoID, string defaultText)
        {
            if (IsLanguageManagementActive == false)
                return defaultText;

            try
            {
                GALVONIX.Core.Resources.ResourceManager resourceManager = new GALVONIX.Core.Resources.ResourceManager();
                return Get(resourceManager.GetLocation(obj), recursoID, defaultText);
            }
            catch (Exception)
            {
                return defaultText;
            }
        }

        public static string Get(string recursoID, string defaultText)
        {
            if (IsLanguageManagementActive == false)
                return defaultText;

            try
            {
                return Get(1, recursoID, defaultText);
            }
            catch (Exception)
            {
                return defaultText;
            }
        }

        /// <summary>
        /// Mirrors the location overload for BaseLanguage, using the separate base-language cache
        /// and true as the last Entidad argument. Clearing one language's cache therefore leaves
        /// the other intact.
        /// </summary>
        public static string GetInBaseLanguage(string localizacion, string recursoID, string defaultText)
        {
            if (IsLanguageManagementActive == false)
                return defaultText;

            try
            {
                Entidad entidad;

                if (entidadesBaseLanguage.ContainsLocalizacion(localizacion) == false)
                {
                    SecurityServices securityServices = new SecurityServices();
                    EntidadData entidadData = securityServices.GetEntidadDataDomain();
                    System.Data.DataRow[] results = entidadData.Entidades.Select("Localizacion = '" + (localizacion ?? string.Empty).Replace("'", "''") + "'");
                    if (results.Length != 1)
                    {
                        return defaultText;
                    }

                    entidad = new Entidad(Convert.ToInt32(results[0]["EntidadID"]), Convert.ToString(results[0]["EntidadNombre"]), localizacion, true);

                    entidadesBaseLanguage.Add(entidad);
                }
                else
                {
                    entidad = entidadesBaseLanguage[localizacion];
                }

                if (entidad.Recursos.Contains(recursoID))
                {
                    return entidad.Recursos[recursoID].Valor;
                }
                else
                {
                    return defaultText;
                }
            }
            catch (Exception)
            {
                return defaultText;
            }
        }

        public static string GetInBaseLanguage(object obj, string recursoID, string defaultText)
        {
            if (IsLanguageManagementActive == false)
                return defaultText;

            try
            {
                GALVONIX.Core.Resources.ResourceManager resourceManager = new GALVONIX.Core.Resources.ResourceManager();
                return GetInBaseLanguage(resourceManager.GetLocation(obj), recursoID, defaultText);
            }
            catch (Exception)
            {
                return defaultText;
            }
        }

        /// <summary>
        /// Builds a fresh Entidad on every call, with no caching and no IsLanguageManagementActive
        /// check. Zero or several matches, or any exception, give null.
        /// </summary>
        public static Entidad GetEntidad(string localizacion)
        {
            try
            {
                SecurityServices securityServices = new SecurityServices();
                EntidadData entidadData = securityServices.GetEntidadDataDomain();
                System.Data.DataRow[] results = entidadData.Entidades.Select("Localizacion = '" + (localizacion ?? string.Empty).Replace("'", "''") + "'");
                if (results.Length != 1)
                {
                    return null;
                }
                Entidad entidad = new Entidad(Convert.ToInt32(results[0]["EntidadID"]), Convert.ToString(results[0]["EntidadNombre"]), localizacion, false);
                return entidad;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
