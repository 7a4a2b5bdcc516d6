/*
 * Shows waste simulations in a seven-band hierarchical grid bound to a typed dataset, with loading
 * and saving done through the service type named in DataProvider by GetWasteSimulationData and
 * UpdateWasteSimulationData. On load the form enters query mode. When it was given a model ID, it
 * fills the first query row with that model, and with the simulation ID when one was given, then
 * sets QueryMode back to false. Entering query mode makes every cell editable; leaving it
 * recolours the bands and locks every cell again. InitializeRow fills display-only name columns
 * through WasteModelServices lookups.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GALVONIX.Core.Presentation;
using Infragistics.Win.UltraWinGrid;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Common.DataSets;

namespace GALVONIX.Moduelo.Presentation
{
	public class WasteSimulationGridForm : GridForm
	{
		private WasteSimulationData wasteSimulationData;
		/// <summary>
		/// A value of 0 means no model was given, and Load then leaves the user in query mode to
		/// enter criteria.
		/// </summary>
		private int wasteModelID=0;
		private int wasteSimulationID=0;

		private System.ComponentModel.Container components = null;

		public WasteSimulationGridForm()
		{
			InitializeComponent();
		}

        public WasteSimulationGridForm(int wasteModelID)
		{
			InitializeComponent();
			this.wasteModelID = wasteModelID;
		}

		public WasteSimulationGridForm(int wasteModelID, int wasteSimulationID)
		{
			InitializeComponent();
			this.wasteModelID = wasteModelID;
            this.wasteSimulationID = wasteSimulationID;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Band keys and parent indices form the tree: 0 is the simulation, with children 1
		/// (elements), 2 (months) and 6 (periods). Bands 3 and 4 hang off 2, and band 5 hangs off
		/// 4. The event handlers below rely on these indices.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WasteSimulation", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSimulated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedWaste");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecycledWaste");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandfilledWaste");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandfilledDryWaste");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureContent");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Density");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalorificPower");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganicNonBiodegradable");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ashes");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccesibilityFactor");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DraggingFactor");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WasteSimulation_WasteSimulationElement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WasteSimulation_WasteSimulationMonth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WasteSimulation_WasteSimulationPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModel", 0);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WasteSimulation_WasteSimulationElement", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonBiodegradable");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyNonBiodegradable");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyNonBiodegradable");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inert");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WasteSimulation_WasteSimulationMonth", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedWaste");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecycledWaste");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandfilledWaste");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandfilledDryWaste");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureContent");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Density");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalorificPower");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganicNonBiodegradable");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ashes");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WasteSimulationMonth_WasteSimulationMonthElement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WasteSimulationMonth_WasteSimulationMonthComponent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthName", 0);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WasteSimulationMonth_WasteSimulationMonthElement", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonBiodegradable");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyNonBiodegradable");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyNonBiodegradable");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inert");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WasteSimulationMonth_WasteSimulationMonthComponent", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GeneratedWaste");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecycledWaste");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandfilledWaste");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandfilledDryWaste");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoistureContent");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Density");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalorificPower");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganicNonBiodegradable");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ashes");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_WasteSimulationMonthComponent_WasteSimulationMonthComponentElement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentName", 0);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WasteSimulationMonthComponent_WasteSimulationMonthComponentElement", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteElementID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyBiodegradable");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyBiodegradable");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonBiodegradable");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReadilyNonBiodegradable");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlowlyNonBiodegradable");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inert");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_WasteSimulation_WasteSimulationPeriod", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteModelID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WasteSimulationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WastePeriodName", 0);
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            this.wasteSimulationData = new GALVONIX.Moduelo.Common.DataSets.WasteSimulationData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteSimulationData)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFormToolbarsManager
            // 
            this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // GridForm_Fill_Panel
            // 
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(512, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(512, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(512, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(512, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
            this.gridFormStatusBar.Size = new System.Drawing.Size(512, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "WasteSimulation";
            this.gridPrincipal.DataSource = this.wasteSimulationData;
            appearance1.BackColor = System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 20;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 169;
            ultraGridColumn2.Header.Caption = "Code";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 201;
            ultraGridColumn96.Header.VisiblePosition = 18;
            ultraGridColumn4.Header.Caption = "Initial Date";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "Final Date";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6.Header.VisiblePosition = 19;
            ultraGridColumn6.Hidden = true;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance2;
            ultraGridColumn7.Header.Caption = "Generated Waste";
            ultraGridColumn7.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn7.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn7.PromptChar = ' ';
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance3;
            ultraGridColumn8.Header.Caption = "Recycled Waste";
            ultraGridColumn8.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn8.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn8.PromptChar = ' ';
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance4;
            ultraGridColumn9.Header.Caption = "Landfilled Waste (wet)";
            ultraGridColumn9.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn9.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn9.PromptChar = ' ';
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance5;
            ultraGridColumn10.Header.Caption = "Landfilled Waste (dry)";
            ultraGridColumn10.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn10.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn10.PromptChar = ' ';
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance6;
            ultraGridColumn11.Header.Caption = "Moisture Content";
            ultraGridColumn11.Header.ToolTipText = "% wet weigth";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn11.MaskInput = "nnn.nn";
            ultraGridColumn11.PromptChar = ' ';
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance7;
            ultraGridColumn12.Header.ToolTipText = "wet T / m3";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn12.MaskInput = "n.nn";
            ultraGridColumn12.PromptChar = ' ';
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance8;
            ultraGridColumn13.Header.Caption = "Calorific Power";
            ultraGridColumn13.Header.ToolTipText = "kcal / kg dry waste";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn13.MaskInput = "nn,nnn.nn";
            ultraGridColumn13.PromptChar = ' ';
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance9;
            ultraGridColumn14.Header.Caption = "Readily Biodegradable";
            ultraGridColumn14.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn14.PromptChar = ' ';
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance10;
            ultraGridColumn15.Header.Caption = "Slowly Biodegradable";
            ultraGridColumn15.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn15.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn15.PromptChar = ' ';
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance11;
            ultraGridColumn16.Header.Caption = "Organic Non Biodegradable";
            ultraGridColumn16.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn16.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn16.PromptChar = ' ';
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance12;
            ultraGridColumn17.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn17.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn17.PromptChar = ' ';
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance13;
            ultraGridColumn18.Header.VisiblePosition = 16;
            ultraGridColumn18.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn18.MaskInput = "n.nn";
            ultraGridColumn18.PromptChar = ' ';
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance14;
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn19.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn19.MaskInput = "nn.nn";
            ultraGridColumn19.PromptChar = ' ';
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn21.Header.VisiblePosition = 23;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn23.Header.Caption = "Waste Model";
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Width = 168;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn96,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            appearance15.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance15.ForeColor = System.Drawing.Color.SteelBlue;
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance15;
            ultraGridBand1.ScrollTipField = "Name";
            ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.Caption = "Element";
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn26.Width = 91;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance16;
            ultraGridColumn27.Header.Caption = "Readily Biodegradable";
            ultraGridColumn27.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn27.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn27.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn27.PromptChar = ' ';
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance17;
            ultraGridColumn28.Header.Caption = "Slowly Biodegradable";
            ultraGridColumn28.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn28.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn28.PromptChar = ' ';
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance18;
            ultraGridColumn29.Header.Caption = "Total Non Biodegradable";
            ultraGridColumn29.Header.ToolTipText = "dry weight (T) (Readily NB + Slowly NB + Inert)";
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn29.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn29.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn29.PromptChar = ' ';
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn30.CellAppearance = appearance19;
            ultraGridColumn30.Header.Caption = "Readily Non Biodegradable";
            ultraGridColumn30.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn30.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn30.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn30.PromptChar = ' ';
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance20;
            ultraGridColumn31.Header.Caption = "Slowly Non Biodegradable";
            ultraGridColumn31.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn31.Header.VisiblePosition = 6;
            ultraGridColumn31.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn31.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn31.PromptChar = ' ';
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance21;
            ultraGridColumn32.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn32.Header.VisiblePosition = 7;
            ultraGridColumn32.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn32.MaskInput = "nn,nnn,nnn,nnn.nnn";
            ultraGridColumn32.PromptChar = ' ';
            ultraGridColumn32.Width = 119;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            appearance22.BackColor = System.Drawing.Color.Thistle;
            appearance22.ForeColor = System.Drawing.Color.Purple;
            appearance22.TextHAlignAsString = "Left";
            appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand2.Header.Appearance = appearance22;
            ultraGridBand2.Header.Caption = "Total by elements";
            ultraGridBand2.HeaderVisible = true;
            appearance23.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.LavenderBlush;
            appearance25.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance26;
            ultraGridColumn33.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.Caption = "Year";
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn36.Header.Caption = "Month";
            ultraGridColumn36.Header.VisiblePosition = 3;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance27;
            ultraGridColumn37.Header.Caption = "Generated Waste";
            ultraGridColumn37.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn37.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn37.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn37.PromptChar = ' ';
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn38.CellAppearance = appearance28;
            ultraGridColumn38.Header.Caption = "Recycled Waste";
            ultraGridColumn38.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn38.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn38.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn38.PromptChar = ' ';
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn39.CellAppearance = appearance29;
            ultraGridColumn39.Header.Caption = "Landfilled Waste (wet)";
            ultraGridColumn39.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn39.Header.VisiblePosition = 6;
            ultraGridColumn39.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn39.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn39.PromptChar = ' ';
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn40.CellAppearance = appearance30;
            ultraGridColumn40.Header.Caption = "Landfilled Waste (dry)";
            ultraGridColumn40.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn40.Header.VisiblePosition = 7;
            ultraGridColumn40.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn40.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn40.PromptChar = ' ';
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn41.CellAppearance = appearance31;
            ultraGridColumn41.Header.Caption = "Moisture Content";
            ultraGridColumn41.Header.ToolTipText = "% wet weigth";
            ultraGridColumn41.Header.VisiblePosition = 8;
            ultraGridColumn41.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn41.MaskInput = "nnn.nn";
            ultraGridColumn41.PromptChar = ' ';
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn42.CellAppearance = appearance32;
            ultraGridColumn42.Header.ToolTipText = "wet T / m3";
            ultraGridColumn42.Header.VisiblePosition = 9;
            ultraGridColumn42.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn42.MaskInput = "n.nn";
            ultraGridColumn42.PromptChar = ' ';
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn43.CellAppearance = appearance33;
            ultraGridColumn43.Header.Caption = "Calorific Power";
            ultraGridColumn43.Header.ToolTipText = "kcal / kg dry waste";
            ultraGridColumn43.Header.VisiblePosition = 10;
            ultraGridColumn43.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn43.MaskInput = "nn,nnn.nn";
            ultraGridColumn43.PromptChar = ' ';
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance34;
            ultraGridColumn44.Header.Caption = "Readily Biodegradable";
            ultraGridColumn44.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn44.Header.VisiblePosition = 11;
            ultraGridColumn44.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn44.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn44.PromptChar = ' ';
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn45.CellAppearance = appearance35;
            ultraGridColumn45.Header.Caption = "Slowly Biodegradable";
            ultraGridColumn45.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn45.Header.VisiblePosition = 12;
            ultraGridColumn45.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn45.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn45.PromptChar = ' ';
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn46.CellAppearance = appearance36;
            ultraGridColumn46.Header.Caption = "Organic Non Biodegradable";
            ultraGridColumn46.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn46.Header.VisiblePosition = 13;
            ultraGridColumn46.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn46.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn46.PromptChar = ' ';
            appearance37.TextHAlignAsString = "Right";
            ultraGridColumn47.CellAppearance = appearance37;
            ultraGridColumn47.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn47.Header.VisiblePosition = 14;
            ultraGridColumn47.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn47.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn47.PromptChar = ' ';
            ultraGridColumn48.Header.VisiblePosition = 16;
            ultraGridColumn49.Header.VisiblePosition = 17;
            ultraGridColumn50.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn50.Header.VisiblePosition = 15;
            ultraGridColumn50.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
            appearance38.BackColor = System.Drawing.Color.Khaki;
            appearance38.ForeColor = System.Drawing.Color.DarkGoldenrod;
            appearance38.TextHAlignAsString = "Left";
            appearance38.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand3.Header.Appearance = appearance38;
            ultraGridBand3.Header.Caption = "Total by months";
            ultraGridBand3.HeaderVisible = true;
            appearance39.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.CellAppearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.HeaderAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.LightYellow;
            appearance41.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowSelectorAppearance = appearance42;
            ultraGridBand3.ScrollTipField = "MonthName";
            ultraGridColumn51.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn54.Header.VisiblePosition = 3;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.Caption = "Element";
            ultraGridColumn55.Header.VisiblePosition = 4;
            ultraGridColumn55.Width = 100;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn56.CellAppearance = appearance43;
            ultraGridColumn56.Header.Caption = "Readily Biodegradable";
            ultraGridColumn56.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn56.Header.VisiblePosition = 5;
            ultraGridColumn56.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn56.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn56.PromptChar = ' ';
            appearance44.TextHAlignAsString = "Right";
            ultraGridColumn57.CellAppearance = appearance44;
            ultraGridColumn57.Header.Caption = "Slowly Biodegradable";
            ultraGridColumn57.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn57.Header.VisiblePosition = 7;
            ultraGridColumn57.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn57.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn57.PromptChar = ' ';
            appearance45.TextHAlignAsString = "Right";
            ultraGridColumn58.CellAppearance = appearance45;
            ultraGridColumn58.Header.Caption = "Total Non Biodegradable";
            ultraGridColumn58.Header.ToolTipText = "dry weight (T) (Readily NB + Slowly NB + Inert)";
            ultraGridColumn58.Header.VisiblePosition = 10;
            ultraGridColumn58.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn58.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn58.PromptChar = ' ';
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn59.CellAppearance = appearance46;
            ultraGridColumn59.Header.Caption = "Readily Non Biodegradable";
            ultraGridColumn59.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn59.Header.VisiblePosition = 6;
            ultraGridColumn59.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn59.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn59.PromptChar = ' ';
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn60.CellAppearance = appearance47;
            ultraGridColumn60.Header.Caption = "Slowly Non Biodegradable";
            ultraGridColumn60.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn60.Header.VisiblePosition = 8;
            ultraGridColumn60.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn60.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn60.PromptChar = ' ';
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn61.CellAppearance = appearance48;
            ultraGridColumn61.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn61.Header.VisiblePosition = 9;
            ultraGridColumn61.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn61.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn61.PromptChar = ' ';
            ultraGridColumn61.Width = 125;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61});
            appearance49.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance49.ForeColor = System.Drawing.Color.DarkGreen;
            appearance49.TextHAlignAsString = "Left";
            appearance49.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand4.Header.Appearance = appearance49;
            ultraGridBand4.Header.Caption = "Monthly total by elements";
            ultraGridBand4.HeaderVisible = true;
            appearance50.BorderColor = System.Drawing.Color.ForestGreen;
            ultraGridBand4.Override.CellAppearance = appearance50;
            appearance51.BackColor = System.Drawing.Color.DarkSeaGreen;
            ultraGridBand4.Override.HeaderAppearance = appearance51;
            appearance52.BackColor = System.Drawing.Color.Honeydew;
            appearance52.BorderColor = System.Drawing.Color.ForestGreen;
            ultraGridBand4.Override.RowAppearance = appearance52;
            appearance53.BackColor = System.Drawing.Color.DarkSeaGreen;
            ultraGridBand4.Override.RowSelectorAppearance = appearance53;
            ultraGridColumn62.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn62.Header.VisiblePosition = 0;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn66.Hidden = true;
            appearance54.TextHAlignAsString = "Right";
            ultraGridColumn67.CellAppearance = appearance54;
            ultraGridColumn67.Header.Caption = "Generated Waste";
            ultraGridColumn67.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn67.Header.VisiblePosition = 6;
            ultraGridColumn67.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn67.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn67.PromptChar = ' ';
            appearance55.TextHAlignAsString = "Right";
            ultraGridColumn68.CellAppearance = appearance55;
            ultraGridColumn68.Header.Caption = "Recycled Waste";
            ultraGridColumn68.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn68.Header.VisiblePosition = 7;
            ultraGridColumn68.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn68.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn68.PromptChar = ' ';
            appearance56.TextHAlignAsString = "Right";
            ultraGridColumn69.CellAppearance = appearance56;
            ultraGridColumn69.Header.Caption = "Landfilled Waste (wet)";
            ultraGridColumn69.Header.ToolTipText = "wet weight (T)";
            ultraGridColumn69.Header.VisiblePosition = 8;
            ultraGridColumn69.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn69.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn69.PromptChar = ' ';
            appearance57.TextHAlignAsString = "Right";
            ultraGridColumn70.CellAppearance = appearance57;
            ultraGridColumn70.Header.Caption = "Landfilled Waste (dry)";
            ultraGridColumn70.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn70.Header.VisiblePosition = 9;
            ultraGridColumn70.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn70.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn70.PromptChar = ' ';
            appearance58.TextHAlignAsString = "Right";
            ultraGridColumn71.CellAppearance = appearance58;
            ultraGridColumn71.Header.Caption = "Moisture Content";
            ultraGridColumn71.Header.ToolTipText = "% wet weigth";
            ultraGridColumn71.Header.VisiblePosition = 10;
            ultraGridColumn71.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn71.MaskInput = "nnn.nn";
            ultraGridColumn71.PromptChar = ' ';
            appearance59.TextHAlignAsString = "Right";
            ultraGridColumn72.CellAppearance = appearance59;
            ultraGridColumn72.Header.ToolTipText = "wet T / m3";
            ultraGridColumn72.Header.VisiblePosition = 11;
            ultraGridColumn72.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn72.MaskInput = "n.nn";
            ultraGridColumn72.PromptChar = ' ';
            appearance60.TextHAlignAsString = "Right";
            ultraGridColumn73.CellAppearance = appearance60;
            ultraGridColumn73.Header.Caption = "Calorific Power";
            ultraGridColumn73.Header.ToolTipText = "kcal / kg dry waste";
            ultraGridColumn73.Header.VisiblePosition = 12;
            ultraGridColumn73.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn73.MaskInput = "nn,nnn.nn";
            ultraGridColumn73.PromptChar = ' ';
            appearance61.TextHAlignAsString = "Right";
            ultraGridColumn74.CellAppearance = appearance61;
            ultraGridColumn74.Header.Caption = "Readily Biodegradable";
            ultraGridColumn74.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn74.Header.VisiblePosition = 13;
            ultraGridColumn74.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn74.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn74.PromptChar = ' ';
            appearance62.TextHAlignAsString = "Right";
            ultraGridColumn75.CellAppearance = appearance62;
            ultraGridColumn75.Header.Caption = "Slowly Biodegradable";
            ultraGridColumn75.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn75.Header.VisiblePosition = 14;
            ultraGridColumn75.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn75.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn75.PromptChar = ' ';
            appearance63.TextHAlignAsString = "Right";
            ultraGridColumn76.CellAppearance = appearance63;
            ultraGridColumn76.Header.Caption = "Organic Non Biodegradable";
            ultraGridColumn76.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn76.Header.VisiblePosition = 15;
            ultraGridColumn76.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn76.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn76.PromptChar = ' ';
            appearance64.TextHAlignAsString = "Right";
            ultraGridColumn77.CellAppearance = appearance64;
            ultraGridColumn77.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn77.Header.VisiblePosition = 16;
            ultraGridColumn77.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn77.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn77.PromptChar = ' ';
            ultraGridColumn78.Header.VisiblePosition = 17;
            ultraGridColumn79.Header.Caption = "Component";
            ultraGridColumn79.Header.VisiblePosition = 5;
            ultraGridColumn79.Width = 206;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            appearance65.TextHAlignAsString = "Left";
            ultraGridBand5.Header.Appearance = appearance65;
            ultraGridBand5.Header.Caption = "Monthly total by components";
            ultraGridBand5.HeaderVisible = true;
            ultraGridBand5.ScrollTipField = "ComponentName";
            ultraGridColumn80.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn80.Header.VisiblePosition = 0;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn81.Header.VisiblePosition = 1;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn82.Header.VisiblePosition = 2;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn83.Header.VisiblePosition = 3;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn84.Header.VisiblePosition = 4;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.Caption = "Element";
            ultraGridColumn85.Header.VisiblePosition = 5;
            ultraGridColumn85.Width = 110;
            appearance66.TextHAlignAsString = "Right";
            ultraGridColumn86.CellAppearance = appearance66;
            ultraGridColumn86.Header.Caption = "Readily Biodegradable";
            ultraGridColumn86.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn86.Header.VisiblePosition = 6;
            ultraGridColumn86.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn86.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn86.PromptChar = ' ';
            appearance67.TextHAlignAsString = "Right";
            ultraGridColumn87.CellAppearance = appearance67;
            ultraGridColumn87.Header.Caption = "Slowly Biodegradable";
            ultraGridColumn87.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn87.Header.VisiblePosition = 8;
            ultraGridColumn87.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn87.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn87.PromptChar = ' ';
            appearance68.TextHAlignAsString = "Right";
            ultraGridColumn88.CellAppearance = appearance68;
            ultraGridColumn88.Header.Caption = "Total Non Biodegradable";
            ultraGridColumn88.Header.ToolTipText = "dry weight (T) (Readily NB + Slowly NB + Inert)";
            ultraGridColumn88.Header.VisiblePosition = 11;
            ultraGridColumn88.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn88.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn88.PromptChar = ' ';
            appearance69.TextHAlignAsString = "Right";
            ultraGridColumn89.CellAppearance = appearance69;
            ultraGridColumn89.Header.Caption = "Readily Non Biodegradable";
            ultraGridColumn89.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn89.Header.VisiblePosition = 7;
            ultraGridColumn89.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn89.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn89.PromptChar = ' ';
            appearance70.TextHAlignAsString = "Right";
            ultraGridColumn90.CellAppearance = appearance70;
            ultraGridColumn90.Header.Caption = "Slowly Non Biodegradable";
            ultraGridColumn90.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn90.Header.VisiblePosition = 9;
            ultraGridColumn90.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn90.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn90.PromptChar = ' ';
            appearance71.TextHAlignAsString = "Right";
            ultraGridColumn91.CellAppearance = appearance71;
            ultraGridColumn91.Header.ToolTipText = "dry weight (T)";
            ultraGridColumn91.Header.VisiblePosition = 10;
            ultraGridColumn91.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn91.MaskInput = "n,nnn,nnn.nnn";
            ultraGridColumn91.PromptChar = ' ';
            ultraGridColumn91.Width = 153;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
            appearance72.TextHAlignAsString = "Left";
            ultraGridBand6.Header.Appearance = appearance72;
            ultraGridBand6.Header.Caption = "Monthly components total by elements";
            ultraGridBand6.HeaderVisible = true;
            ultraGridColumn92.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn94.Header.VisiblePosition = 2;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn95.Header.Caption = "Period name";
            ultraGridColumn95.Header.VisiblePosition = 3;
            ultraGridColumn95.Width = 321;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95});
            ultraGridBand7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
            appearance73.TextHAlignAsString = "Left";
            ultraGridBand7.Header.Appearance = appearance73;
            ultraGridBand7.Header.Caption = "Simulated periods";
            ultraGridBand7.HeaderVisible = true;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            appearance74.BackColor = System.Drawing.Color.SteelBlue;
            appearance74.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance74;
            appearance75.BackColor = System.Drawing.Color.AliceBlue;
            appearance75.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance75;
            appearance76.BackColor = System.Drawing.Color.Transparent;
            appearance76.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance76;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridPrincipal.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance77.BackColor = System.Drawing.Color.AliceBlue;
            appearance77.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance77;
            appearance78.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance78.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance78;
            appearance79.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance79;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance80.BackColor = System.Drawing.Color.AliceBlue;
            appearance80.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance80;
            appearance81.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance81;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Top;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridPrincipal.Size = new System.Drawing.Size(512, 189);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            this.gridPrincipal.AfterSummaryDialog += new Infragistics.Win.UltraWinGrid.AfterSummaryDialogEventHandler(this.gridPrincipal_AfterSummaryDialog);
            // 
            // wasteSimulationData
            // 
            this.wasteSimulationData.DataSetName = "WasteSimulationData";
            this.wasteSimulationData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // WasteSimulationGridForm
            // 
            this.ClientSize = new System.Drawing.Size(512, 266);
            this.DataProvider = "GALVONIX.Moduelo.Services.WasteSimulationServices, GALVONIX.Moduelo.Services, Version=1.0.0.0," +
                " Culture=neutral, PublicKeyToken=null";
            this.FormIcon = "SimulationProcessed";
            this.LoadMethod = "GetWasteSimulationData";
            this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.View;
            this.MainDataSet = this.wasteSimulationData;
            this.MainDataTable = this.wasteSimulationData.WasteSimulation;
            this.Name = "WasteSimulationGridForm";
            this.Text = "Waste generation simulations";
            this.UpdateMethod = "UpdateWasteSimulationData";
            this.AfterEnterQueryMode += new GALVONIX.Core.Presentation.AfterEnterQueryModeEventHandler(this.WasteSimulationGridForm_AfterEnterQueryMode);
            this.AfterExitQueryMode += new GALVONIX.Core.Presentation.AfterExitQueryModeEventHandler(this.WasteSimulationGridForm_AfterExitQueryMode);
            this.Load += new System.EventHandler(this.WasteSimulationGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteSimulationData)).EndInit();
            this.ResumeLayout(false);

		}

        private void WasteSimulationGridForm_Load(object sender, EventArgs e)
		{
			this.QueryMode = true;
			if(wasteModelID > 0)
			{
				// Relies on query mode having put a criteria row at index 0 of WasteSimulation.
				// IsSimulated is set to 1 as a criterion next to the model ID.
				this.wasteSimulationData.WasteSimulation.Rows[0]["IsSimulated"] = 1;
				this.wasteSimulationData.WasteSimulation.Rows[0]["WasteModelID"] = this.wasteModelID;
				if(wasteSimulationID > 0)
				{
					this.wasteSimulationData.WasteSimulation.Rows[0]["WasteSimulationID"] = this.wasteSimulationID;
				}
				this.QueryMode = false;
			}
		}
    
		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			LayoutManager.ManageLayout(this.gridPrincipal, "WasteSimulationGridForm");
			// Bands 1, 3 and 5 are the three element bands. Each shows WasteElementID as a
			// drop-down list sharing one value list.
			this.gridPrincipal.DisplayLayout.Bands[1].Columns["WasteElementID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			this.gridPrincipal.DisplayLayout.Bands[1].Columns["WasteElementID"].ValueList = DropDowns.WasteElementDD;
			this.gridPrincipal.DisplayLayout.Bands[3].Columns["WasteElementID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			this.gridPrincipal.DisplayLayout.Bands[3].Columns["WasteElementID"].ValueList = DropDowns.WasteElementDD;
			this.gridPrincipal.DisplayLayout.Bands[5].Columns["WasteElementID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			this.gridPrincipal.DisplayLayout.Bands[5].Columns["WasteElementID"].ValueList = DropDowns.WasteElementDD;
		}

		private void WasteSimulationGridForm_AfterEnterQueryMode(object sender, GALVONIX.Core.Presentation.AfterEnterQueryModeEventArgs e)
		{
			// Every column in every band becomes editable so criteria can be typed in any cell,
			// including Period name, which the designer set to NoEdit.
			foreach(UltraGridBand band in gridPrincipal.DisplayLayout.Bands)
				foreach(UltraGridColumn column in band.Columns)
					column.CellActivation = Activation.AllowEdit;
		}

		private void WasteSimulationGridForm_AfterExitQueryMode(object sender, GALVONIX.Core.Presentation.AfterExitQueryModeEventArgs e)
		{
			// Colours pair each band with its child: 0–1, 2–3 and 4–5, with band 6 on its own.
			// Every column is then locked, and since add and delete are also disabled, the grid is
			// read-only outside query mode.
			GridPainter.BandMakeUp(gridPrincipal, 0, BandColor.Blues);
			GridPainter.BandMakeUp(gridPrincipal, 1, BandColor.Blues);
			GridPainter.BandMakeUp(gridPrincipal, 2, BandColor.Yellows);
			GridPainter.BandMakeUp(gridPrincipal, 3, BandColor.Yellows);
			GridPainter.BandMakeUp(gridPrincipal, 4, BandColor.Greens);
			GridPainter.BandMakeUp(gridPrincipal, 5, BandColor.Greens);
			GridPainter.BandMakeUp(gridPrincipal, 6, BandColor.Purples);

			foreach(UltraGridBand band in gridPrincipal.DisplayLayout.Bands)
				foreach(UltraGridColumn column in band.Columns)
					column.CellActivation = Activation.NoEdit;
		}

		private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// The lookups run only on a row's first initialization, and each one creates its own
			// WasteModelServices.
			if(!e.ReInitialize)
			{
				if(e.Row.Band.Index == 0 && e.Row.Cells["WasteModelID"].Value != DBNull.Value)
				{
					WasteModelServices wasteModelService = new WasteModelServices();

					int wasteModelID = Convert.ToInt32(e.Row.Cells["WasteModelID"].Value);
					e.Row.Cells["WasteModel"].Value = wasteModelService.GetWasteModelName(wasteModelID);
				}

				if(e.Row.Band.Index == 2)
				{
					// For example, YearID 2 and MonthID 5 give "Year 2, Month 5". MonthName is
					// also the scroll tip of band 2.
					e.Row.Cells["MonthName"].Value = "Year " + e.Row.Cells["YearID"].Value.ToString() + ", Month " + e.Row.Cells["MonthID"].Value.ToString();
				}

				if(e.Row.Band.Index == 4)
				{
					if(e.Row.Cells["ComponentID"].Value != DBNull.Value)
					{
						WasteModelServices wasteModelService = new WasteModelServices();

						int wasteModelID = Convert.ToInt32(e.Row.Cells["WasteModelID"].Value);
						int componentID = Convert.ToInt32(e.Row.Cells["ComponentID"].Value);
						e.Row.Cells["ComponentName"].Value = wasteModelService.GetComponentName(wasteModelID, componentID);
					}
				}

				if(e.Row.Band.Index == 6)
				{
					if(e.Row.Cells["WastePeriodID"].Value != DBNull.Value)
					{
						WasteModelServices wasteModelService = new WasteModelServices();

						int wasteModelID = Convert.ToInt32(e.Row.Cells["WasteModelID"].Value);
						int wastePeriodID = Convert.ToInt32(e.Row.Cells["WastePeriodID"].Value);
						e.Row.Cells["WastePeriodname"].Value = wasteModelService.GetWastePeriodName(wasteModelID, wastePeriodID);
					}
				}
			}
		}

		private void gridPrincipal_AfterSummaryDialog(object sender, Infragistics.Win.UltraWinGrid.AfterSummaryDialogEventArgs e)
		{
			if(e.SummariesChanged == true)
			{
				// All summaries in the column's band are restyled, not only the new one. For
				// example, 1234567.5 shows as 1,234,567.500.
				foreach(SummarySettings summary in e.Column.Band.Summaries)
				{
					summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
					summary.DisplayFormat = "{0:###,###,##0.000}";
				}
			}
		}
	}
}
