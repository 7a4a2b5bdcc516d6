using GALVONIX.Core.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace GALVONIX.Core.Presentation
{
    /// <summary>
    /// Utility class which allows managing the icons of a given application.
    /// </summary>
    public class IconManager
    {
        #region Variables Publicas
        /// <summary>
        /// Lista de iconos manejados por la aplicación
        /// </summary>
        public static Dictionary<string, Icon> Iconos = new Dictionary<string, Icon>();

        /// <summary>
        /// Lista de imagenes manejadas por la aplicación
        /// </summary>
        public static Dictionary<string, Bitmap> Imagenes = new Dictionary<string, Bitmap>();

        /// <summary>
        /// Lista de Cursores manejados por la aplicación
        /// </summary>
        public static Dictionary<string, Cursor> Cursores = new Dictionary<string, Cursor>();
        #endregion

        #region Icons Methods

        /// <summary>
        /// This method retrieves a small icon associated to the specified name.
        /// </summary>
        /// <param name="iconID">Icon name.</param>
        /// <returns>
        /// System.Icon object which contains the small icon associated to the specified name.
        /// </returns>
        public static Icon GetSmallIcon(string iconID)
        {
            return GetIcon(iconID, 16);
        }
        /// <summary>
        /// This method retrieves a small icon associated to the specified name.
        /// </summary>
        /// <param name="iconID">Icon name.</param>
        /// <param name="alternativeIconID">Alternative Icon name.</param>
        /// <returns>
        /// System.Icon object which contains the small icon associated to the specified name.
        /// </returns>
        public static Icon GetSmallIcon(string iconID, string alternativeIconID)
        {
            return GetIcon(iconID, alternativeIconID, 16);
        }


        /// <summary>
        /// This method retrieves a large icon associated to the specified name.
        /// </summary>
        /// <param name="iconID">Icon name.</param>
        /// <returns>
        /// System.Icon object which contains the large icon associated to the specified name.
        /// </returns>
        public static Icon GetLargeIcon(string iconID)
        {
            return GetIcon(iconID, 32);
        }

        /// <summary>
        /// Get an icon from the current application's resources.
        /// </summary>
        /// <param name="iconID">Resource Name.</param>
        /// <param name="size">Icon Size.</param>
        /// <returns>Returns the requested icon.</returns>
        public static Icon GetIcon(string iconID, int size)
        {
            Icon miIcono = null;
            try
            {
                // A null iconID makes ContainsKey throw ArgumentNullException, which the catch
                // below turns into the placeholder.
                if (Iconos.ContainsKey(iconID) && Iconos[iconID].Width == size)
                {
                    miIcono = Iconos[iconID];
                }
                else
                {
                    ResourceManager oResourceManager = new ResourceManager();
                    // The cache is keyed by name only and holds one size per name; a request for
                    // another size reloads the icon and replaces the cached one.
                    miIcono = new Icon(oResourceManager.LoadResource(iconID), size, size);

                    // This is reached when the key was absent or held another size; two threads
                    // loading the same name at once could both get here, and the later assignment
                    // replaces the earlier icon.
                    Iconos[iconID] = miIcono;
                }
            }
            catch (Exception ex)
            {
                ResourceManager oResourceManager = new ResourceManager();
                // The placeholder is not added to the cache, so a missing name is retried against
                // the resources on every call and a new placeholder icon is built each time.
                miIcono = new Icon(oResourceManager.LoadResource("Interrogacion"), size, size);
            }
            return miIcono;
        }


        /// <summary>
        /// Get an icon from the current application's resources.
        /// </summary>
        /// <param name="iconID">Resource Name.</param>
        /// <param name="alternativeIconID">Alternative Resource Name.</param>
        /// <param name="size">Icon Size.</param>
        /// <returns>Returns the requested icon.</returns>
        public static Icon GetIcon(string iconID, string alternativeIconID, int size)
        {
            // Falls back in order: iconID, then alternativeIconID, then the placeholder, and uses
            // the first that loads.
            Icon miIcono = null;



            try
            {
                if (Iconos.ContainsKey(iconID) && Iconos[iconID].Width == size)
                {
                    miIcono = Iconos[iconID];
                }
                else
                {
                    ResourceManager oResourceManager = new ResourceManager();
                    miIcono = new Icon(oResourceManager.LoadResource(iconID), size, size);

                    Iconos[iconID] = miIcono;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // A null alternativeIconID makes ContainsKey throw, which sends control to the
                    // placeholder.
                    if (Iconos.ContainsKey(alternativeIconID) && Iconos[alternativeIconID].Width == size)
                    {
                        miIcono = Iconos[alternativeIconID];
                    }
                    else
                    {
                        ResourceManager oResourceManager2 = new ResourceManager();
                        // The alternative icon is cached under its own name, not under iconID, so
                        // a later call with the same iconID tries the failing name again before
                        // reaching this branch.
                        miIcono = new Icon(oResourceManager2.LoadResource(alternativeIconID), size, size);

                        Iconos[alternativeIconID] = miIcono;
                    }
                }
                catch (Exception ex2)
                {
                    // This is reached only when both the main and the alternative name fail; the
                    // placeholder is never cached under either name.
                    ResourceManager oResourceManager = new ResourceManager();
                    miIcono = new Icon(oResourceManager.LoadResource("Interrogacion"), size, size);
                }
            }
            return miIcono;

        }
        #endregion

        #region Cursor Methods

        /// <summary>
        /// Get an Cursor from the current application's resources.
        /// </summary>
        /// <param name="cursorID">Resource Name.</param>
        /// <param name="alternativeCursorID">Alternative Resource Name.</param>
        /// <returns>Returns the requested Cursor.</returns>
        public static Cursor GetCursor(string cursorID, string alternativeCursorID)
        {
            Cursor miCursor = null;
            try
            {
                if (Cursores.ContainsKey(cursorID))
                {
                    miCursor = Cursores[cursorID];
                }
                else
                {
                    ResourceManager oResourceManager = new ResourceManager();
                    miCursor = new Cursor(oResourceManager.LoadResource(cursorID));

                    Cursores.Add(cursorID, miCursor);
                }
            }
            catch (Exception ex)
            {
                //Si no existe el cursorID especifico se carga el alternativo.
                if (Cursores.ContainsKey(alternativeCursorID))
                {
                    miCursor = Cursores[alternativeCursorID];
                }
                else
                {
                    ResourceManager oResourceManager = new ResourceManager();
                    miCursor = new Cursor(oResourceManager.LoadResource(alternativeCursorID));

                    Cursores.Add(alternativeCursorID, miCursor);
                }
            }
            return miCursor;
        }
        #endregion

        #region Img Methods
        /// <summary>
        /// Get an image from the current application's resources.
        /// </summary>
        /// <param name="imageID">Resource Name.</param>
        /// <returns>Returns the requested image.</returns>
        public static Bitmap GetImage(string imageID)
        {
            Bitmap miImagen = null;
            try
            {
                if (Imagenes.ContainsKey(imageID))
                {
                    miImagen = Imagenes[imageID];
                }
                else
                {
                    ResourceManager oResourceManager = new ResourceManager();
                    // Cached images are returned as the same Bitmap instance to every caller, so a
                    // caller that disposes or draws on it affects all other users of that name.
                    miImagen = new Bitmap(oResourceManager.LoadResource(imageID));

                    Imagenes.Add(imageID, miImagen);
                }
            }
            catch (Exception ex)
            {
                ResourceManager oResourceManager = new ResourceManager();
                // As with icons, the placeholder bitmap is not cached, and each failed call builds
                // a new one.
                miImagen = new Bitmap(oResourceManager.LoadResource("Interrogacion"));
            }
            return miImagen;
        }
        #endregion
    }
}
