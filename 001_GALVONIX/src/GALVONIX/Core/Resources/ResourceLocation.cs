/*
 * Holds a resource's name and container, given either separately or as one "name, container"
 * string split at its first comma, and rebuilds that string through Uri.
 */
using System;

namespace GALVONIX.Core.Resources
{
    /// <example>
    /// GALVONIX.Conceptos.Presentation.AuditarConceptosFilter, GALVONIX.Conceptos.Presentation
    /// </example>
    public class ResourceLocation
    {
        #region Fields (2) 

        private string name = null;
        private string container = null;

        #endregion Fields 

        /// <example>
        /// GALVONIX.Conceptos.Presentation.AuditarConceptosFilter, GALVONIX.Conceptos.Presentation
        /// </example>
        public ResourceLocation(string argUri)
        {
            // Only the first comma splits: "A.B, C, Version=1" gives name "A.B" and container "C,
            // Version=1". With no comma, i is -1 and Substring throws ArgumentOutOfRangeException.
            var i = argUri.IndexOf(",");
            name = argUri.Substring(0,i);
            // Lengths are taken before trimming, so the container is everything after the comma.
            container = argUri.Substring(name.Length+1,argUri.Length - name.Length-1);
            name = name.Trim();
            container = container.Trim();
        }
        
        public ResourceLocation(string argName, string argContainer)
        {
            this.container = argContainer;
            this.name= argName;
        }

        /// <summary>
        /// Nombre del recurso.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Nombre del contenedor del recurso.
        /// </summary>
        public string Container
        {
            get { return container; }
            set { container = value; }
        }

        public string Uri
        {
            // Joins with a bare comma and no space; for a name without commas, parsing the result
            // again gives the same trimmed parts.
            get { return Name + "," + Container; }
        }
    }
}
