/*
 * Exposes static shortcuts that hand out Infragistics grid drop-downs for security data. Each
 * property constructs a new wrapper from the DropDown namespace on every read and returns that
 * wrapper's UltraDropDown, so this class caches nothing between callers.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.Presentation;
using GALVONIX.Core.Presentation.Security.DropDown;

namespace GALVONIX.Core.Presentation.Security
{
    public class DropDowns
    {
        /// <summary>
        /// Reading any of these properties twice builds two wrappers, so keep the returned
        /// drop-down if it must be reused.
        /// </summary>
        public static UltraDropDown UsuarioDD
        {
            get
            {
                return new UsuarioDropDown().UltraDropDown;
            }
        }

        public static UltraDropDown PermisoDD
        {
            get
            {
                return new PermisoDropDown().UltraDropDown;
            }
        }

        public static UltraDropDown PermisoByEntidadDD
        {
            get
            {
                return new PermisoByEntidadDropDown().UltraDropDown;
            }
        }

        public static UltraDropDown EntidadDD
        {
            get
            {
                return new EntidadDropDown().UltraDropDown;
            }
        }

        public static UltraDropDown EntidadMenuDD
        {
            get
            {
                return new EntidadMenuDropDown().UltraDropDown;
            }
        }

        public static UltraDropDown MenuDD
        {
            get
            {
                return new MenuDropDown().UltraDropDown;
            }
        }
        
    }
}
