/*
 * Supplies Infragistics UltraDropDown controls for lookup lists such as cell types, run-off
 * settings, and waste and leachate models. Each static property builds a new wrapper from the
 * DropDown namespace every time it is read and returns that wrapper's UltraDropDown, so this class
 * caches nothing between calls.
 */
using GALVONIX.Moduelo.Presentation.DropDown;
using Infragistics.Win.UltraWinGrid;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Has no fields, and every member is static.
    /// </summary>
    public class DropDowns
    {
        #region Static Properties

        /// <summary>
        /// Reading this property twice creates two separate wrapper objects, so a caller that needs
        /// the same control again should keep the returned value.
        /// </summary>
        public static UltraDropDown CellTypeDD
        {
            get { return new CellTypeDropDown().UltraDropDown; }
        }

        public static UltraDropDown LCSTypeDD
        {
            get { return new LCSTypeDropDown().UltraDropDown; }
        }

        public static UltraDropDown RunOffDirectionDD
        {
            get { return new RunOffDirectionDropDown().UltraDropDown; }
        }

        public static UltraDropDown RunOffManagementDD
        {
            get { return new RunOffManagementDropDown().UltraDropDown; }
        }

        public static UltraDropDown LRSBaseTypeDD
        {
            get { return new LRSBaseTypeDropDown().UltraDropDown; }
        }

        public static UltraDropDown LRSOperationTypeDD
        {
            get { return new LRSOperationTypeDropDown().UltraDropDown; }
        }

        public static UltraDropDown LRSClosureTypeDD
        {
            get { return new LRSClosureTypeDropDown().UltraDropDown; }
        }

        public static UltraDropDown MeteorologicalModelDD
        {
            get { return new MeteorologicalModelDropDown().UltraDropDown; }
        }

        public static UltraDropDown WasteModelDD
        {
            get { return new WasteModelDropDown().UltraDropDown; }
        }

        public static UltraDropDown WasteElementDD
        {
            get { return new WasteElementDropDown().UltraDropDown; }
        }

        public static UltraDropDown LeachateComponentDD
        {
            get { return new LeachateComponentDropDown().UltraDropDown; }
        }

        public static UltraDropDown ModelDD
        {
            get { return new ModelDropDown().UltraDropDown; }
        }

        /// <summary>
        /// Like the other properties, this builds a new LeachateStorageModelDropDown on each read
        /// and keeps no reference to it after returning its UltraDropDown.
        /// </summary>
        public static UltraDropDown LeachateStorageModelDD
        {
            get { return new LeachateStorageModelDropDown().UltraDropDown; }
        }

        #endregion
    }
}
