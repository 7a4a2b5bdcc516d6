/*
 * Backs a properties dialog for one waste period of a waste model, whose detail tabs depend on the
 * chosen period type. Load fills in the model and period IDs, binds the editors to the WastePeriod
 * row of MainDataSet and shows the tabs for the period type. Each switch to a detail tab requires
 * both dates and a period type. It then locks the type and ID, rebuilds the monthly generation
 * rows for the date range, and rebinds and sorts that tab's grid. Components are added by dragging
 * explorer items onto the form, and a child component also adds its parent. Unbound grid columns
 * (names, parent flag, icon) are filled row by row through WasteModelServices.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using GALVONIX.Core.Resources;

namespace GALVONIX.Moduelo.Presentation
{
    public partial class WastePeriodPropertiesForm : PropertiesForm
    {
        #region Atributos

        /// <summary>
        /// Service used for period IDs, component names and the parent/child relations between
        /// components; the grid row handlers call it on every row they initialize.
        /// </summary>
        private WasteModelServices srvWasteModel = new WasteModelServices();
        /// <summary>
        /// Model the edited period belongs to, set in Load; drag checks, service lookups and every
        /// new detail row use it.
        /// </summary>
        private int wasteModelID;
        /// <summary>
        /// Supplies the icon resources that GetIcon loads by key.
        /// </summary>
        ResourceManager resourceManager = new ResourceManager();

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor without an explorer item; the item-based constructors below pass the current
        /// (and for new items the parent) explorer item to PropertiesForm.
        /// </summary>
        public WastePeriodPropertiesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens an existing item; Load reads the model ID from this item's WasteModelID column.
        /// </summary>
        public WastePeriodPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when a new period is created under parentItem; Load takes the model ID from the
        /// parent because the new row has none yet.
        /// </summary>
        public WastePeriodPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        private void WastePeriodPropertiesForm_Load(object sender, EventArgs e)
        {
            // New periods get their keys before the bindings are added, so the code editor shows
            // the generated ID as soon as it is bound.
            if (IsNewItem)
            {
                // The parent explorer item holds the model the new period is created under.
                wasteModelID = Convert.ToInt32(ParentItem.Columns["WasteModelID"].Data);

                MainDataTable.Rows[0]["WasteModelID"] = wasteModelID;
                // The service proposes the next free period number within this model, and the row
                // is stored under that key.
                MainDataTable.Rows[0]["WastePeriodID"] = srvWasteModel.GetNextWastePeriodID(wasteModelID);
            }

            else
            {
                // Existing periods already carry their model ID in the explorer item.
                wasteModelID = Convert.ToInt32(CurrentItem.Columns["WasteModelID"].Data);
                int wastePeriodID = Convert.ToInt32(MainDataTable.Rows[0]["WastePeriodID"]);
            }

            // Runs before the option set is bound, so it reflects the option set's value at this
            // moment; uosPeriodType_ValueChanged reapplies it on later changes.
            SetControlsVisibility();
            // Each call attaches one more KeyDown handler, so each grid must pass through here
            // only once or arrow keys would move twice.
            SetCursorNavigationKeys(ugWastePeriodComponent);
            SetCursorNavigationKeys(ugWastePeriodGlobalGeneration);
            SetCursorNavigationKeys(ugWastePeriodComponentGeneration);


            // All simple editors bind to columns of the WastePeriod table in MainDataSet, so edits
            // go straight into the row the base form saves.
            uneWastePeriodID.DataBindings.Add("Value", MainDataSet, "WastePeriod.WastePeriodID");
            uteName.DataBindings.Add("Text", MainDataSet, "WastePeriod.Name");
            uteDescription.DataBindings.Add("Text", MainDataSet, "WastePeriod.Description");
            udteInitialDate.DataBindings.Add("Value", MainDataSet, "WastePeriod.InitialDate");
            udteFinalDate.DataBindings.Add("Value", MainDataSet, "WastePeriod.FinalDate");
            uosPeriodType.DataBindings.Add("Value", MainDataSet, "WastePeriod.PeriodType");
            uneCarbonContent.DataBindings.Add("Value", MainDataSet, "WastePeriod.CarbonContent");
            uneHydrogenContent.DataBindings.Add("Value", MainDataSet, "WastePeriod.HydrogenContent");
            uneOxygenContent.DataBindings.Add("Value", MainDataSet, "WastePeriod.OxygenContent");
            uneNitrogenContent.DataBindings.Add("Value", MainDataSet, "WastePeriod.NitrogenContent");
            uneSulphurContent.DataBindings.Add("Value", MainDataSet, "WastePeriod.SulphurContent");
            uneAshesContent.DataBindings.Add("Value", MainDataSet, "WastePeriod.AshesContent");
            uneReadilyBiodegradableFraction.DataBindings.Add("Value", MainDataSet, "WastePeriod.ReadilyBiodegradableFraction");
            uneSlowlyBiodegradableFraction.DataBindings.Add("Value", MainDataSet, "WastePeriod.SlowlyBiodegradableFraction");
            uneInertFraction.DataBindings.Add("Value", MainDataSet, "WastePeriod.InertFraction");
            uneAccesibilityFactor.DataBindings.Add("Value", MainDataSet, "WastePeriod.AccesibilityFactor");
            uneDraggingFactor.DataBindings.Add("Value", MainDataSet, "WastePeriod.DraggingFactor");
            ucheGlobalDensityByComponents.DataBindings.Add("Checked", MainDataSet, "WastePeriod.GlobalDensityByComponents");
            ucheCalorificPowerByComponents.DataBindings.Add("Checked", MainDataSet, "WastePeriod.CalorificPowerByComponents");
            uneGlobalMoistureContent.DataBindings.Add("Value", MainDataSet, "WastePeriod.GlobalMoistureContent");
            uneGlobalDensity.DataBindings.Add("Value", MainDataSet, "WastePeriod.GlobalDensity");
            uneCalorificPower.DataBindings.Add("Value", MainDataSet, "WastePeriod.CalorificPower");
            ucheGrowthByComponents.DataBindings.Add("Checked", MainDataSet, "WastePeriod.GrowthByComponents");
            uneInitialPopulation.DataBindings.Add("Value", MainDataSet, "WastePeriod.InitialPopulation");
            unePopulationAnnualGrowth.DataBindings.Add("Value", MainDataSet, "WastePeriod.PopulationAnnualGrowth");
            uneDailyUnitWasteGeneration.DataBindings.Add("Value", MainDataSet, "WastePeriod.DailyUnitWasteGeneration");
            uneUnitWasteGenerationGrowth.DataBindings.Add("Value", MainDataSet, "WastePeriod.UnitWasteGenerationGrowth");

            // Only the field is reassigned here. The three grids still hold the dataset instance
            // created in InitializeComponent, which is why the tab-change handler sets each grid's
            // DataSource to MainDataSet again. AddComponent adds rows through this field, which
            // now refers to MainDataSet.
            wasteModelData = (WasteModelData)MainDataSet;

            // Refreshes the global generation grid against its data source as it stands at load
            // time.
            ugWastePeriodGlobalGeneration.DataBind();

            // Focus starts on the name, the first field a user usually fills in.
            ActiveControl = uteName;
        }

        /// <summary>
        /// The tab set and several columns and check boxes depend on the period type, so every
        /// change of type rebuilds the layout.
        /// </summary>
        private void uosPeriodType_ValueChanged(object sender, EventArgs e)
        {
            SetControlsVisibility();
        }

        /// <summary>
        /// Runs before the tab switch completes, so setting e.Cancel keeps the user on the current
        /// tab. The monthly row sets are rebuilt here because they depend on the dates entered on
        /// the general tab.
        /// </summary>
        private void ultraTabControl_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Every detail tab needs the date range to build month rows and the period type to
            // decide which data applies, so both are required before leaving the tab keyed
            // General.
            if (e.Tab.Key != "General")
            {
                //Se verifica que se haya ingresado la fecha inicial, final y el tipo de periodo
                if (udteInitialDate.Value == null || udteInitialDate.Value == DBNull.Value || udteFinalDate.Value == null || udteFinalDate.Value == DBNull.Value || uosPeriodType.Value == null || uosPeriodType.Value == DBNull.Value)
                {
                    MessageBox.Show("You must define the initial and final date and the period type", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Cancelling stops the switch, so the month rows are never built from missing
                    // dates.
                    e.Cancel = true;
                    return;
                }

                // Once a detail tab has been used, the period type and ID are locked, because rows
                // already created carry that ID and belong to that type.
                uosPeriodType.Enabled = false;
                uneWastePeriodID.Enabled = false;
            }

            //Evento de la pestaña global
            if (e.Tab.Key == "WastePeriodGlobalGeneration")
            {
                // Commits any cell still in edit mode into the table before rows are deleted or
                // added.
                ugWastePeriodGlobalGeneration.UpdateData();
                // Brings the rows in line with the current date range before the grid is rebound
                // to them.
                UpdateWastePeriodGlobalGenerationRows();

                // Rebinding to MainDataSet makes the grid show the table that holds the rows just
                // rebuilt.
                ugWastePeriodGlobalGeneration.DataSource = MainDataSet;
                ugWastePeriodGlobalGeneration.DataMember = "WastePeriodGlobalGeneration";
                ugWastePeriodGlobalGeneration.DataBind();

                //Ordenamiento de las filas por año y mes
                ugWastePeriodGlobalGeneration.DisplayLayout.Bands[0].SortedColumns.Clear();
                // Sort by year, then month, both ascending (false means not descending), so rows
                // appear in calendar order.
                ugWastePeriodGlobalGeneration.DisplayLayout.Bands[0].SortedColumns.Add("YearID", false);
                ugWastePeriodGlobalGeneration.DisplayLayout.Bands[0].SortedColumns.Add("MonthID", false);
            }

            //Evento de la pestaña Componentes
            if (e.Tab.Key == "WastePeriodComponent")
            {
                // Commits pending cell edits before the grid is rebound.
                ugWastePeriodComponent.UpdateData();                

                ugWastePeriodComponent.DataSource = MainDataSet;
                ugWastePeriodComponent.DataMember = "WastePeriodComponent";
                ugWastePeriodComponent.DataBind();

                //Ordenamiento de las filas por componente y componente padre
                ugWastePeriodComponent.DisplayLayout.Bands[0].SortedColumns.Clear();
                // Groups components under their parent name. IsParent sorted descending puts the
                // parent row (true) above its children, which then follow alphabetically.
                ugWastePeriodComponent.DisplayLayout.Bands[0].SortedColumns.Add("ParentComponentName", false);
                ugWastePeriodComponent.DisplayLayout.Bands[0].SortedColumns.Add("IsParent", true);
                ugWastePeriodComponent.DisplayLayout.Bands[0].SortedColumns.Add("ComponentName", false);
            }

            //Evento de la pestaña de generación por componentes
            if (e.Tab.Key == "WastePeriodComponentGeneration")
            {
                // Commits pending edits in the component generation grid before its rows are
                // rebuilt.
                ugWastePeriodComponentGeneration.UpdateData();
                // Also commits the component grid and removes generation rows of components no
                // longer in the list.
                UpdateWastePeriodComponentGenerationRows();

                // Same rebinding as the global grid, so the grid shows the rows just rebuilt.
                ugWastePeriodComponentGeneration.DataSource = MainDataSet;
                ugWastePeriodComponentGeneration.DataMember = "WastePeriodComponentGeneration";
                ugWastePeriodComponentGeneration.DataBind();

                //Ordenamiento de las filas por componente, año y mes
                ugWastePeriodComponentGeneration.DisplayLayout.Bands[0].SortedColumns.Clear();
                // Rows are grouped by component and then listed in calendar order inside each
                // component.
                ugWastePeriodComponentGeneration.DisplayLayout.Bands[0].SortedColumns.Add("ComponentName", false);
                ugWastePeriodComponentGeneration.DisplayLayout.Bands[0].SortedColumns.Add("YearID", false);
                ugWastePeriodComponentGeneration.DisplayLayout.Bands[0].SortedColumns.Add("MonthID", false);
            }
        }

        /// <summary>
        /// ComponentName, IsParent, ParentComponentName and Icono are unbound columns, so they are
        /// filled here each time a row is initialized. This costs up to four service calls per row.
        /// </summary>
        private void ugWastePeriodComponent_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows without a component ID are left untouched, since every lookup below needs one.
            if (e.Row.Cells["ComponentID"].Value != DBNull.Value)
            {
                int componentID = Convert.ToInt32(e.Row.Cells["ComponentID"].Value);
                bool isParent = srvWasteModel.IsParentComponent(wasteModelID, componentID);

                e.Row.Cells["ComponentName"].Value = srvWasteModel.GetComponentName(wasteModelID, componentID);
                e.Row.Cells["IsParent"].Value = isParent;
                // The parent's name comes from a second lookup using the ID the service returns as
                // the parent.
                e.Row.Cells["ParentComponentName"].Value = srvWasteModel.GetComponentName(wasteModelID, srvWasteModel.GetParentComponentID(wasteModelID, componentID));

                // Parent rows are bold with the parent icon and children plain with the child
                // icon, so the sorted list reads as a two-level tree.
                if (isParent)
                {
                    e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
                    e.Row.Cells["Icono"].Appearance.Image = GetIcon("WasteComponent").ToBitmap();
                }
                else
                {
                    e.Row.Appearance.FontData.Bold = DefaultableBoolean.False;
                    e.Row.Cells["Icono"].Appearance.Image = GetIcon("WasteChildComponent").ToBitmap();
                }
            }
        }

        /// <summary>
        /// Fills the one unbound column of the component generation grid with the component's name.
        /// </summary>
        private void ugWastePeriodComponentGeneration_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells["ComponentID"].Value != DBNull.Value)
            {
                int componentID = Convert.ToInt32(e.Row.Cells["ComponentID"].Value);
                e.Row.Cells["ComponentName"].Value = srvWasteModel.GetComponentName(wasteModelID, componentID);
            }
        }

        /// <summary>
        /// Copies one tonnage into MonthlyGeneration of every selected row of the global grid; rows
        /// that are not selected keep their values.
        /// </summary>
        private void ubApplyGlobalGeneration_Click(object sender, EventArgs e)
        {
            // An empty editor (null or DBNull) leaves all rows unchanged.
            if (uneGlobalGeneration.Value != null && uneGlobalGeneration.Value != DBNull.Value)
            {
                double global = Convert.ToDouble(uneGlobalGeneration.Value);

                // Only selected rows are written; with nothing selected the loop does nothing.
                foreach (UltraGridRow row in ugWastePeriodGlobalGeneration.Selected.Rows)
                {
                    row.Cells["MonthlyGeneration"].Value = global;
                }

                // Pushes the new cell values into the data table.
                ugWastePeriodGlobalGeneration.UpdateData();
            }
        }

        /// <summary>
        /// Same as the global apply, for the selected rows of the component generation grid.
        /// </summary>
        private void ubApplyComponentGeneration_Click(object sender, EventArgs e)
        {
            if (uneComponentGeneration.Value != null && uneComponentGeneration.Value != DBNull.Value)
            {
                double component = Convert.ToDouble(uneComponentGeneration.Value);

                foreach (UltraGridRow row in ugWastePeriodComponentGeneration.Selected.Rows)
                {
                    // A row whose assignment throws is skipped, and the remaining selected rows
                    // still receive the value.
                    try
                    {
                        row.Cells["MonthlyGeneration"].Value = component;
                    }
                    catch (Exception)
                    {
                    }
                }

                // Commits the assigned values to the WastePeriodComponentGeneration table.
                ugWastePeriodComponentGeneration.UpdateData();
            }
        }

        /// <summary>
        /// The six composition editors (carbon, hydrogen, oxygen, nitrogen, sulphur, ashes) all
        /// recompute the read-only total.
        /// </summary>
        private void uneCarbonContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneHydrogenContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneOxygenContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneNitrogenContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneSulphurContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        private void uneAshesContent_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalCompositionPercentage();
        }

        /// <summary>
        /// The three biodegradability fractions recompute their own read-only total in the same
        /// way.
        /// </summary>
        private void uneReadilyBiodegradableFraction_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalBiodegradabilityPercentage();
        }

        private void uneSlowlyBiodegradableFraction_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalBiodegradabilityPercentage();
        }

        private void uneInertFraction_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalBiodegradabilityPercentage();
        }

        /// <summary>
        /// When density comes from the components, the global value is cleared and locked;
        /// unchecking only unlocks it, so the cleared value stays empty.
        /// </summary>
        private void ucheGlobalDensityByComponents_CheckedChanged(object sender, EventArgs e)
        {
            if (ucheGlobalDensityByComponents.Checked)
            {
                uneGlobalDensity.Enabled = false;
                uneGlobalDensity.Value = null;
            }
            else
            {
                uneGlobalDensity.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for calorific power: a value derived from components leaves the global field
        /// cleared and locked.
        /// </summary>
        private void ucheCalorificPowerByComponents_CheckedChanged(object sender, EventArgs e)
        {
            if (ucheCalorificPowerByComponents.Checked)
            {
                uneCalorificPower.Enabled = false;
                uneCalorificPower.Value = null;
            }
            else
            {
                uneCalorificPower.Enabled = true;
            }
        }

        /// <summary>
        /// Growth defined per component replaces the two global growth rates, so those are cleared
        /// and locked, and the per-component growth column is shown.
        /// </summary>
        private void ucheGrowthByComponents_CheckedChanged(object sender, EventArgs e)
        {
            if (ucheGrowthByComponents.Checked)
            {
                unePopulationAnnualGrowth.Enabled = false;
                unePopulationAnnualGrowth.Value = null;
                uneUnitWasteGenerationGrowth.Enabled = false;
                uneUnitWasteGenerationGrowth.Value = null;
                // SetControlsVisibility hides this column again for CPP, so the column follows
                // that setting until the box is toggled again.
                ugWastePeriodComponent.DisplayLayout.Bands[0].Columns["ComponentContentGrowth"].Hidden = false;
            }
            else
            {
                unePopulationAnnualGrowth.Enabled = true;
                uneUnitWasteGenerationGrowth.Enabled = true;
                ugWastePeriodComponent.DisplayLayout.Bands[0].Columns["ComponentContentGrowth"].Hidden = true;
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Decides whether a dragged explorer item may be dropped on the form. A drop is allowed
        /// only for component-based types (CPP, CMP, CMC) and only for a component of the same
        /// model, either a parent or a child.
        /// </summary>
        private void WastePeriodPropertiesForm_DragEnter(object sender, DragEventArgs e)
        {
            string periodType = GetPeriodType();

            if (periodType == "CPP" || periodType == "CMP" || periodType == "CMC")
            {
                if (e.Data.GetDataPresent(typeof(ItemWasteComponent)))
                {
                    ItemWasteComponent item = (ItemWasteComponent)e.Data.GetData(typeof(ItemWasteComponent));

                    // Components of another model are refused even though their type matches.
                    if (Convert.ToInt32(item.Columns["WasteModelID"].Data) == wasteModelID)
                    {
                        // Returning right after setting Copy keeps the fallback at the end from
                        // resetting the effect.
                        e.Effect = DragDropEffects.Copy;
                        return;
                    }

                }

                if (e.Data.GetDataPresent(typeof(ItemWasteChildComponent)))
                {
                    ItemWasteChildComponent item = (ItemWasteChildComponent)e.Data.GetData(typeof(ItemWasteChildComponent));

                    if (Convert.ToInt32(item.Columns["WasteModelID"].Data) == wasteModelID)
                    {
                        e.Effect = DragDropEffects.Copy;
                        return;
                    }
                }
            }

            // Reached for global period types, unknown data or another model; with None, WinForms
            // does not raise DragDrop.
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Relies on DragEnter having allowed the drop, so the type and model are not checked
        /// again. Each supported item type is read and added independently.
        /// </summary>
        private void WastePeriodPropertiesForm_DragDrop(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent(typeof(ItemWasteComponent)))
            {
                ItemWasteComponent item = (ItemWasteComponent)e.Data.GetData(typeof(ItemWasteComponent));

                int componentID = Convert.ToInt32(item.Columns["ComponentID"].Data);
                AddComponent(componentID);
            }

            if (e.Data.GetDataPresent(typeof(ItemWasteChildComponent)))
            {
                ItemWasteChildComponent item = (ItemWasteChildComponent)e.Data.GetData(typeof(ItemWasteChildComponent));

                int componentID = Convert.ToInt32(item.Columns["ComponentID"].Data);
                AddComponent(componentID);
            }            

        }

        /// <summary>
        /// Loads a 16x16 icon by resource key. Any failure to load falls back to the fixed fallback
        /// resource, so grid rows still get an image.
        /// </summary>
        private Icon GetIcon(string iconKey)
        {
            Icon icon = null;

            try
            {
                icon = new Icon(resourceManager.LoadResource(iconKey), 16, 16);
            }
            catch (Exception)
            {
                icon = new Icon(resourceManager.LoadResource("Interrogacion"), 16, 16);
            }

            return icon;
        }

        /// <summary>
        /// Same lock as after the first detail-tab switch: the period ID and type of the item being
        /// edited cannot be changed.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            uneWastePeriodID.Enabled = false;
            uosPeriodType.Enabled = false;
        }

        /// <summary>
        /// Returns the stored code of the selected option ("GBP", "GBM", "CPP", "CMP" or "CMC"), or
        /// an empty string when nothing is selected, so callers can compare without null checks.
        /// </summary>
        private string GetPeriodType()
        {
            if (uosPeriodType.Value != null && uosPeriodType.Value != DBNull.Value)
            {
                return uosPeriodType.Value.ToString();
            }

            return "";
        }

        /// <summary>
        /// Muestra las pestañas correspondientes, dependiendo del tipo de período
        /// </summary>

        private void SetControlsVisibility()
        {
            // All six tabs are hidden first, so a type that matches no case below, such as the
            // empty string, shows no detail tab.
            ultraTabControl.Tabs["GlobalComposition"].Visible = false;
            ultraTabControl.Tabs["WastePeriodComponent"].Visible = false;
            ultraTabControl.Tabs["Population"].Visible = false;
            ultraTabControl.Tabs["WastePeriodGlobalGeneration"].Visible = false;
            ultraTabControl.Tabs["WastePeriodComponentGeneration"].Visible = false;
            ultraTabControl.Tabs["OtherCharacteristics"].Visible = false;

            // Band 0 holds the component columns whose visibility depends on the type.
            UltraGridBand bandWastePeriodComponent = ugWastePeriodComponent.DisplayLayout.Bands[0];

            // Global types (GBP, GBM) use the overall composition tab; component types use the
            // component list. Population types (GBP, CPP) use the population tab, and the others
            // use one of the monthly grids.
            switch (GetPeriodType())
            {
                // Global by population: whole-waste composition plus population data. Moisture is
                // entered globally and the per-component check boxes are hidden.
                case "GBP":
                    ultraTabControl.Tabs["GlobalComposition"].Visible = true;
                    ultraTabControl.Tabs["Population"].Visible = true;
                    ucheGlobalDensityByComponents.Visible = false;
                    ucheCalorificPowerByComponents.Visible = false;
                    ucheGrowthByComponents.Visible = false;
                    ultraTabControl.Tabs["OtherCharacteristics"].Visible = true;
                    ulGlobalMoistureContent.Visible = true;
                    uneGlobalMoistureContent.Visible = true;
                    break;
                // Global by monthly generation: same as GBP, but tonnage comes month by month from
                // the global grid.
                case "GBM":
                    ultraTabControl.Tabs["GlobalComposition"].Visible = true;
                    ultraTabControl.Tabs["WastePeriodGlobalGeneration"].Visible = true;
                    ucheGlobalDensityByComponents.Visible = false;
                    ucheCalorificPowerByComponents.Visible = false;
                    ucheGrowthByComponents.Visible = false;
                    ultraTabControl.Tabs["OtherCharacteristics"].Visible = true;
                    ulGlobalMoistureContent.Visible = true;
                    uneGlobalMoistureContent.Visible = true;
                    break;
                // Components by population: the component list with initial content and recycled
                // fraction. Growth stays hidden until the growth check box shows it. Density,
                // calorific power and growth may each come from the components.
                case "CPP":
                    ultraTabControl.Tabs["WastePeriodComponent"].Visible = true;
                    ultraTabControl.Tabs["Population"].Visible = true;
                    bandWastePeriodComponent.Columns["InitialComponentContent"].Hidden = false;
                    bandWastePeriodComponent.Columns["ComponentContentGrowth"].Hidden = true;
                    bandWastePeriodComponent.Columns["RecycledFraction"].Hidden = false;
                    ucheGlobalDensityByComponents.Visible = true;
                    ucheCalorificPowerByComponents.Visible = true;
                    ucheGrowthByComponents.Visible = true;
                    ultraTabControl.Tabs["OtherCharacteristics"].Visible = true;
                    ulGlobalMoistureContent.Visible = false;
                    uneGlobalMoistureContent.Visible = false;
                    break;
                // Components with a monthly global total: as CPP, but with the global monthly grid
                // and no per-component growth option.
                case "CMP":
                    ultraTabControl.Tabs["WastePeriodComponent"].Visible = true;
                    ultraTabControl.Tabs["WastePeriodGlobalGeneration"].Visible = true;
                    bandWastePeriodComponent.Columns["InitialComponentContent"].Hidden = false;
                    bandWastePeriodComponent.Columns["ComponentContentGrowth"].Hidden = true;
                    bandWastePeriodComponent.Columns["RecycledFraction"].Hidden = false;
                    ucheGlobalDensityByComponents.Visible = true;
                    ucheCalorificPowerByComponents.Visible = true;
                    ucheGrowthByComponents.Visible = false;
                    ultraTabControl.Tabs["OtherCharacteristics"].Visible = true;
                    ulGlobalMoistureContent.Visible = false;
                    uneGlobalMoistureContent.Visible = false;
                    break;
                // Monthly tonnage per component: component contents are not needed, so all three
                // numeric component columns are hidden.
                case "CMC":
                    ultraTabControl.Tabs["WastePeriodComponent"].Visible = true;
                    ultraTabControl.Tabs["WastePeriodComponentGeneration"].Visible = true;
                    bandWastePeriodComponent.Columns["InitialComponentContent"].Hidden = true;
                    bandWastePeriodComponent.Columns["ComponentContentGrowth"].Hidden = true;
                    bandWastePeriodComponent.Columns["RecycledFraction"].Hidden = true;
                    ucheGlobalDensityByComponents.Visible = true;
                    ucheCalorificPowerByComponents.Visible = true;
                    ucheGrowthByComponents.Visible = false;
                    ultraTabControl.Tabs["OtherCharacteristics"].Visible = true;
                    ulGlobalMoistureContent.Visible = false;
                    uneGlobalMoistureContent.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Obtiene la relacion de los meses y los años de acuerdo a las fechas
        /// Obtiene un arryList de fechas comprendidas entre rango de fechas inicial y final
        /// </summary>
        /// <returns></returns>
        private ArrayList GetMonthlyGenerationDates()
        {
            // Callers reach this only after the tab-change check has found both dates present.
            DateTime initialDate = Convert.ToDateTime(udteInitialDate.Value);
            DateTime finalDate = Convert.ToDateTime(udteFinalDate.Value);

            int yearIni = initialDate.Year;
            int monthIni = initialDate.Month;

            int yearFin = finalDate.Year;
            int monthFin = finalDate.Month;

            ArrayList monthlyGenerationDates = new ArrayList();

            // Lists the first day of every month from the initial month to the final month, both
            // included. For example, 15 Nov 2020 to 3 Feb 2021 gives 1 Nov, 1 Dec, 1 Jan and 1
            // Feb, four entries.
            for (int year = yearIni; year <= yearFin; year++)
            {
                for (int month = 1; month <= 12; month++)
                {
                    // Skips the months of the first year that come before the initial month.
                    if (year == yearIni && month < monthIni)
                    {
                        continue;
                    }

                    // Stops at the final month of the last year. If the final date's month comes
                    // before the initial date's month, the list is empty; for example, with both
                    // dates in one year and months 5 and 3, month 5 already hits this break.
                    if (year == yearFin && month > monthFin)
                    {
                        break;
                    }


                    // Day 1 is used so that the Contains checks in the row rebuilders can compare
                    // plain month starts.
                    monthlyGenerationDates.Add(new DateTime(year, month, 1));
                }
            }

            return monthlyGenerationDates;
        }

        /// <summary>
        /// Actualiza el porcentaje de composición de la muestra
        /// </summary>

        private void UpdateTotalCompositionPercentage()
        {
            // Empty editors (null or DBNull) count as zero. For example, carbon 45, hydrogen 6,
            // oxygen 38 and the rest empty gives 89.
            double value = 0;

            if (uneCarbonContent.Value != null && uneCarbonContent.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneCarbonContent.Value);
            }

            if (uneHydrogenContent.Value != null && uneHydrogenContent.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneHydrogenContent.Value);
            }

            if (uneOxygenContent.Value != null && uneOxygenContent.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneOxygenContent.Value);
            }

            if (uneNitrogenContent.Value != null && uneNitrogenContent.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneNitrogenContent.Value);
            }

            if (uneSulphurContent.Value != null && uneSulphurContent.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneSulphurContent.Value);
            }

            if (uneAshesContent.Value != null && uneAshesContent.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneAshesContent.Value);
            }

            // The total is only displayed, in a disabled editor, and is not bound to any column.
            uneTotalComposition.Value = value;
        }

        /// <summary>
        /// Actualiza el porcentaje de biodegradabilidad de la muestra
        /// </summary>

        private void UpdateTotalBiodegradabilityPercentage()
        {
            // Same sum for the three fractions; for example, 40 + 35 + 25 gives 100.
            double value = 0;

            if (uneReadilyBiodegradableFraction.Value != null && uneReadilyBiodegradableFraction.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneReadilyBiodegradableFraction.Value);
            }

            if (uneSlowlyBiodegradableFraction.Value != null && uneSlowlyBiodegradableFraction.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneSlowlyBiodegradableFraction.Value);
            }

            if (uneInertFraction.Value != null && uneInertFraction.Value != DBNull.Value)
            {
                value += Convert.ToDouble(uneInertFraction.Value);
            }

            uneTotalBiodegradability.Value = value;
        }

        /// <summary>
        /// Makes WastePeriodGlobalGeneration hold exactly one live row per month of the date range.
        /// Rows outside the range are deleted, and missing months are restored or created with
        /// zero.
        /// </summary>
        private void UpdateWastePeriodGlobalGenerationRows()
        {
            ArrayList monthlyGenerationDates = GetMonthlyGenerationDates();

            ArrayList deletedGenerationRows = new ArrayList();
            DataRow newWastePeriodGlobalGenerationRow;

            //Se eliminan las filas de la tabla WastePeriodGenerationRow cuyos meses y años no estén comprendidos entre el rango de fechas
            foreach (DataRow row in MainDataSet.Tables["WastePeriodGlobalGeneration"].Rows)
            {
                // Rows already marked deleted have no current values to read and are left as they
                // are.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                int year = Convert.ToInt32(row["YearID"]);
                int month = Convert.ToInt32(row["MonthID"]);
                // Rebuilt as a month start so it compares equal to the dates in the list.
                DateTime generationDate = new DateTime(year, month, 1);

                if (!monthlyGenerationDates.Contains(generationDate))
                {
                    deletedGenerationRows.Add(row);
                }
            }

            // Deleting after the scan keeps the Rows collection unchanged while it is being
            // enumerated; deleting a row that was added but never saved removes it from the
            // collection.
            foreach (DataRow row in deletedGenerationRows)
            {
                row.Delete();
            }


            //A las fechas que no estén contenidas en WastePeriodGenerationRow se les asigna el valor cero

            foreach (DateTime generationMonth in monthlyGenerationDates)
            {
                // Looks first among deleted rows, so a month that left the range and came back
                // reuses its row. RejectChanges brings back the values last accepted, not a new
                // zero row.
                DataRow[] deletedRow = MainDataSet.Tables["WastePeriodGlobalGeneration"].Select("YearID = " + generationMonth.Year + " AND MonthID = " + generationMonth.Month, null, DataViewRowState.Deleted);

                if (deletedRow.Length > 0)
                {
                    deletedRow[0].RejectChanges();
                    continue;
                }

                DataRow[] selectedRow = MainDataSet.Tables["WastePeriodGlobalGeneration"].Select
                (
                    "YearID = " + generationMonth.Year +
                    " AND MonthID = " + generationMonth.Month
                );

                // Select without a state filter sees only current rows, so a new row is created
                // only when the month has none.
                if (selectedRow.Length < 1)
                {
                    newWastePeriodGlobalGenerationRow = MainDataSet.Tables["WastePeriodGlobalGeneration"].NewRow();

                    newWastePeriodGlobalGenerationRow["WasteModelID"] = wasteModelID;
                    newWastePeriodGlobalGenerationRow["WastePeriodID"] = Convert.ToInt32(uneWastePeriodID.Value);
                    newWastePeriodGlobalGenerationRow["YearID"] = generationMonth.Year;
                    newWastePeriodGlobalGenerationRow["MonthID"] = generationMonth.Month;
                    // New months start at zero generation until the user enters a value.
                    newWastePeriodGlobalGenerationRow["MonthlyGeneration"] = 0;
                    MainDataSet.Tables["WastePeriodGlobalGeneration"].Rows.Add(newWastePeriodGlobalGenerationRow);
                }
            }
        }

        /// <summary>
        /// Makes WastePeriodComponentGeneration hold one live row for each listed component and
        /// each month of the range. For example, two components and three months give six rows.
        /// </summary>
        private void UpdateWastePeriodComponentGenerationRows()
        {
            // Commits pending edits in the component grid so the component table below is up to
            // date.
            ugWastePeriodComponent.UpdateData();

            DataRow newWastePeriodComponentGenerationRow;
            ArrayList monthlyGenerationDates = GetMonthlyGenerationDates();
            ArrayList deletedRows = new ArrayList();

            //Se eliminan las filas de la tabla WastePeriodComponentGenerationRow cuyos meses no estén comprendidos entre el rango de fechas o cuyo componente ya no exista
            foreach (DataRow row in MainDataSet.Tables["WastePeriodComponentGeneration"].Rows)
            {
                // Deleted rows cannot be read and are skipped.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                int year = Convert.ToInt32(row["YearID"]);
                int month = Convert.ToInt32(row["MonthID"]);
                int componentID = Convert.ToInt32(row["ComponentID"]);
                DateTime generationDate = new DateTime(year, month, 1);

                // Rows for months outside the range are dropped; continue avoids queuing the same
                // row twice.
                if (!monthlyGenerationDates.Contains(generationDate))
                {
                    deletedRows.Add(row);
                    continue;
                }

                // The default Select skips deleted rows, so a component removed from the list no
                // longer matches and its generation rows are dropped.
                DataRow[] temporalRows = MainDataSet.Tables["WastePeriodComponent"].Select("ComponentID = " + componentID);

                if (temporalRows.Length < 1)
                {
                    deletedRows.Add(row);
                }
            }

            // Deletion runs after the scan so the collection is not modified during enumeration.
            foreach (DataRow row in deletedRows)
            {
                row.Delete();
            }

            //Para cada componente, se crean con valor 0 las filas de los meses del rango que no existan

            foreach (DataRow itemRow in MainDataSet.Tables["WastePeriodComponent"].Rows)
            {
                // Only components still in the list get generation rows.
                if (itemRow.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                int componentID = Convert.ToInt32(itemRow["ComponentID"]);

                foreach (DateTime generationMonth in monthlyGenerationDates)
                {
                    // As in the global rebuild, a deleted row for this component and month is
                    // restored rather than duplicated.
                    DataRow[] deletedRow = MainDataSet.Tables["WastePeriodComponentGeneration"].Select("YearID = " + generationMonth.Year + " AND MonthID = " + generationMonth.Month + " AND ComponentID = " + componentID, null, DataViewRowState.Deleted);

                    if (deletedRow.Length > 0)
                    {
                        deletedRow[0].RejectChanges();
                        continue;
                    }

                    DataRow[] selectedRow = MainDataSet.Tables["WastePeriodComponentGeneration"].Select
                    (
                        "YearID = " + generationMonth.Year +
                        " AND MonthID = " + generationMonth.Month +
                        " AND ComponentID = " + componentID
                    );

                    if (selectedRow.Length < 1)
                    {
                        // Missing component-month pairs are created with all key columns filled in
                        // and zero generation.
                        newWastePeriodComponentGenerationRow = MainDataSet.Tables["WastePeriodComponentGeneration"].NewRow();

                        newWastePeriodComponentGenerationRow["WasteModelID"] = wasteModelID;
                        newWastePeriodComponentGenerationRow["WastePeriodID"] = Convert.ToInt32(uneWastePeriodID.Value);
                        newWastePeriodComponentGenerationRow["ComponentID"] = componentID;
                        newWastePeriodComponentGenerationRow["YearID"] = generationMonth.Year;
                        newWastePeriodComponentGenerationRow["MonthID"] = generationMonth.Month;
                        newWastePeriodComponentGenerationRow["MonthlyGeneration"] = 0;
                        MainDataSet.Tables["WastePeriodComponentGeneration"].Rows.Add(newWastePeriodComponentGenerationRow);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a component to the period's list or restores it if it was removed. A child first
        /// adds its parent, recursing up the service's parent chain until it reaches a parent
        /// component.
        /// </summary>
        private void AddComponent(int componentID)
        {
            // The recursive call selects the tab and activates the parent's row too, before the
            // child's row is added and activated below.
            if (!srvWasteModel.IsParentComponent(wasteModelID, componentID))
            {
                AddComponent(srvWasteModel.GetParentComponentID(wasteModelID, componentID));
            }

            // A deleted row with this ID is restored instead of creating a second row with the
            // same component.
            DataRow[] deletedRow = MainDataSet.Tables["WastePeriodComponent"].Select("ComponentID = " + componentID, null, DataViewRowState.Deleted);

            //Si la fila se había eliminado de la tabla temporal se restaura
            if (deletedRow.Length > 0)
            {
                // RejectChanges brings back the row's last accepted values.
                deletedRow[0].RejectChanges();
            }
            else
            {
                DataRow newWastePeriodComponentRow;

                DataRow[] selectedRow = MainDataSet.Tables["WastePeriodComponent"].Select("ComponentID = " + componentID);

                // Dropping a component already in the list adds nothing; the code below only shows
                // and activates its row.
                if (selectedRow.Length < 1)
                {
                    newWastePeriodComponentRow = MainDataSet.Tables["WastePeriodComponent"].NewRow();

                    newWastePeriodComponentRow["WasteModelID"] = wasteModelID;
                    newWastePeriodComponentRow["WastePeriodID"] = Convert.ToInt32(uneWastePeriodID.Value);
                    newWastePeriodComponentRow["ComponentID"] = componentID;
                    // The field points at MainDataSet since Load, so the row lands in the same
                    // table the other methods read.
                    wasteModelData.Tables["WastePeriodComponent"].Rows.Add(newWastePeriodComponentRow);
                }
            }

            //Se selecciona la pestaña de componentes
            ultraTabControl.Tabs["WastePeriodComponent"].Selected = true;
            //Se reordenan las filas
            ugWastePeriodComponent.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);

            //Activa la fila que contiene el componente
            foreach (UltraGridRow row in ugWastePeriodComponent.Rows)
            {
                // Walks the top-level grid rows and activates the first whose ComponentID matches,
                // so the user sees where the dropped component landed.
                if (Convert.ToInt32(row.Cells["ComponentID"].Value) == componentID)
                {
                    ugWastePeriodComponent.ActiveRow = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Used once per grid from Load, so arrow keys in that grid go through grid_KeyDown.
        /// </summary>
        private void SetCursorNavigationKeys(UltraGrid grid)
        {
            grid.KeyDown += new
                KeyEventHandler(grid_KeyDown);
        }

        /// <summary>
        /// Makes arrow keys move between cells while keeping edit mode. Each move leaves edit mode,
        /// which commits the cell, moves the active cell, and then enters edit mode on the new
        /// cell.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid currentGrid = ((UltraGrid)sender);

            // The Keys values are cast to char so they can serve as constant case labels against
            // the integer KeyValue; other keys keep the grid's default handling.
            switch (e.KeyValue)
            {

                case ((char)Keys.Up):
                    currentGrid.PerformAction(UltraGridAction.ExitEditMode);
                    // Up and Down move to the cell in the same column of the row above or below.
                    currentGrid.PerformAction(UltraGridAction.AboveCell);
                    // Marking the key handled keeps the grid from applying its own arrow behavior
                    // on top of the move.
                    e.Handled = true;
                    currentGrid.PerformAction(UltraGridAction.EnterEditMode);
                    break;
                case ((char)Keys.Down):
                    currentGrid.PerformAction(UltraGridAction.ExitEditMode);
                    currentGrid.PerformAction(UltraGridAction.BelowCell);
                    e.Handled = true;
                    currentGrid.PerformAction(UltraGridAction.EnterEditMode);
                    break;
                case ((char)Keys.Right):
                    currentGrid.PerformAction(UltraGridAction.ExitEditMode);
                    // Right and Left follow tab order, so a move past the last cell of a row
                    // continues in the next row.
                    currentGrid.PerformAction(UltraGridAction.NextCellByTab);
                    e.Handled = true;
                    currentGrid.PerformAction(UltraGridAction.EnterEditMode);
                    break;
                case ((char)Keys.Left):
                    currentGrid.PerformAction(UltraGridAction.ExitEditMode);
                    currentGrid.PerformAction(UltraGridAction.PrevCellByTab);
                    e.Handled = true;
                    currentGrid.PerformAction(UltraGridAction.EnterEditMode);
                    break;
            }
        }


        #endregion
    }
}
