/*
 * Hands out an UltraDropDown grid for callers by constructing a new IdiomaDropDown on every
 * property read.
 */
using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.Presentation.Language.DropDown;

namespace GALVONIX.Core.Presentation.Language {
    public class DropDowns {
        public static UltraDropDown IdiomaDD {
            get {
                // Nothing is cached, so repeated reads each build and initialize another
                // IdiomaDropDown instance.
                return new IdiomaDropDown().UltraDropDown;
            }
        }
    }
}
