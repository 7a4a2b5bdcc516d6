/*
 * Grid of the RecursosIdioma translations for one entidad, loaded and saved by the GridForm base
 * through the data provider's GetDiccionarioData and UpdateDiccionarioData methods as a direct
 * query. The entidad ID passed to the constructor is written into the query criteria on Load.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;

namespace GALVONIX.Core.Presentation.Language
{
	/// <summary>
	/// Traducciones (RecursosIdioma) de los recursos de una entidad, en todos los idiomas.
	/// </summary>
	public class DiccionarioGridForm : GridForm
	{
		private int entidadID;
		private GALVONIX.Core.Language.Data.DataSets.DiccionarioData diccionarioData;

		public DiccionarioGridForm(int entidadID)
		{
			InitializeComponent();

			this.entidadID = entidadID;
		}

		private void InitializeComponent()
		{
			this.diccionarioData = new GALVONIX.Core.Language.Data.DataSets.DiccionarioData();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diccionarioData)).BeginInit();
			this.SuspendLayout();
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "RecursosIdioma";
			this.gridPrincipal.DataSource = this.diccionarioData;
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			// 
			// diccionarioData
			// 
			this.diccionarioData.DataSetName = "DiccionarioData";
			// 
			// DiccionarioGridForm
			// 
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.DataProvider = "GALVONIX.Core.Language.Data.LanguageServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
			this.FormIcon = "Diccionario";
			this.LoadMethod = "GetDiccionarioData";
			this.LoadQueryType = QueryType.DirectQuery;
			this.MainDataSet = this.diccionarioData;
			this.MainDataTable = this.diccionarioData.RecursosIdioma;
			this.Name = "DiccionarioGridForm";
			this.Text = "Diccionario";
			this.UpdateMethod = "UpdateDiccionarioData";
			this.Load += new System.EventHandler(this.DiccionarioGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diccionarioData)).EndInit();
			this.ResumeLayout(false);
		}

		#region Event Handlers
		private void DiccionarioGridForm_Load(object sender, System.EventArgs e)
		{
			// The direct query runs against the data source ID that the configuration gives for
			// security.
			this.DirectQueryDataSource = Configuration.ConfigurationManager.GetSecurityDataSourceID();

			// Consulta directa con la entidad como único criterio.
			this.QueryMode = true;
			// Rows[0] must already exist while QueryMode is on. The value is set between switching
			// QueryMode on and off.
			this.diccionarioData.RecursosIdioma.Rows[0]["EntidadID"] = this.entidadID;
			this.QueryMode = false;
		}

		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// IdiomaID and EntidadID are shown as drop-downs whose entries are validated against
			// IdiomaDD and EntidadDD.
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["IdiomaID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["IdiomaID"].ValueList = DropDowns.IdiomaDD;
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["EntidadID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["EntidadID"].ValueList = Security.DropDowns.EntidadDD;
		}
		#endregion
	}
}
