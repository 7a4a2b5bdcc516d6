/*
 * Shows one meteorological model, found by ID, in the GridForm grid. The DataProvider and
 * UpdateMethod set in InitializeComponent are used for saving, while LoadAllData reads through
 * MeteorologicalModelServices with the stored ID. Load triggers LoadAllData, and the grid layout
 * is handled by LayoutManager under the form's name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Grid of one meteorological model with its days and their hours as child bands. Changes are
	/// saved through the DataProvider's UpdateMeteorologicalModelData.
	/// </summary>
	public class MeteorologicalModelGridForm : GridForm
	{
		/// <summary>
		/// Stays 0 when the parameterless constructor is used, so LoadAllData then asks for ID 0.
		/// </summary>
		private int meteorologicalModelID;
		private MeteorologicalModelData meteorologicalModelData;
		private System.ComponentModel.Container components = null;

		public MeteorologicalModelGridForm()
		{
			InitializeComponent();
		}

		public MeteorologicalModelGridForm(int meteorologicalModelID)
		{
			InitializeComponent();
			this.meteorologicalModelID = meteorologicalModelID;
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
		/// Loads the model, its days and hours by ID instead of the provider's LoadMethod.
		/// </summary>
		public override void LoadAllData()
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				MeteorologicalModelServices services = new MeteorologicalModelServices();
				MeteorologicalModelData data = services.GetMeteorologicalModelFullDataByID(meteorologicalModelID);

				// Clearing and merging refills the instance set as MainDataSet instead of
				// replacing it, so the form keeps working with the same data set.
				meteorologicalModelData.Clear();
				meteorologicalModelData.Merge(data);
				gridPrincipal.DataBind();

				// The title uses the Name of the first model row; with no rows the title is left
				// unchanged.
				if (meteorologicalModelData.MeteorologicalModel.Rows.Count > 0)
				{
					this.Text = "Meteorological model - " + meteorologicalModelData.MeteorologicalModel.Rows[0]["Name"].ToString();
				}
				ShowRowsInfo();
			}
			catch (Exception ex)
			{
				// Load errors are only shown; the data set was either refilled or left as it was,
				// depending on where the exception was thrown.
				MessageBox.Show(ex.Message, "Error loading data", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// The cursor is restored even after an error.
				Cursor.Current = Cursors.Default;
			}
		}

		private void InitializeComponent()
		{
			this.meteorologicalModelData = new GALVONIX.Moduelo.Common.DataSets.MeteorologicalModelData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meteorologicalModelData)).BeginInit();
			this.SuspendLayout();
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			// 
			// meteorologicalModelData
			// 
			this.meteorologicalModelData.DataSetName = "MeteorologicalModelData";
			// 
			// MeteorologicalModelGridForm
			// 
			this.ClientSize = new System.Drawing.Size(700, 400);
			this.DataProvider = "GALVONIX.Moduelo.Services.MeteorologicalModelServices, GALVONIX.Moduelo.Services, Version=1.0.0.0, " +
    "Culture=neutral, PublicKeyToken=null";
			this.FormIcon = "MeteorologicalModel";
			this.MainDataSet = this.meteorologicalModelData;
			this.MainDataTable = this.meteorologicalModelData.MeteorologicalModel;
			this.Name = "MeteorologicalModelGridForm";
			this.Text = "Meteorological model";
			this.UpdateMethod = "UpdateMeteorologicalModelData";
			this.Load += new System.EventHandler(this.MeteorologicalModelGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meteorologicalModelData)).EndInit();
			this.ResumeLayout(false);
		}

		private void MeteorologicalModelGridForm_Load(object sender, System.EventArgs e)
		{
			LoadAllData();
		}

		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The layout is applied under the key "MeteorologicalModelGridForm", so any form using
			// that key shares the same grid layout.
			LayoutManager.ManageLayout(this.gridPrincipal, "MeteorologicalModelGridForm");
		}
	}
}
