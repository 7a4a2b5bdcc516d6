/*
 * Lists start groups in an editable Infragistics grid bound to a typed GrupoInicioData dataset,
 * with each group's menu links in a nested child band. InitializeComponent binds the dataset and
 * hands GridForm the provider type plus the load and update method names. At Load the form adds
 * the security data source ID, and InitializeLayout turns the child band's MenuID into a menu
 * drop-down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using DropDowns = GALVONIX.Core.Presentation.Security.DropDowns;


namespace GALVONIX.Core.Presentation.Security
{
	public class GrupoInicioGridForm : GridForm
	{
		/// <summary>
		/// Typed dataset that serves both as the grid's DataSource and as the form's MainDataSet.
		/// </summary>
		private GrupoInicioData grupoInicioData;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public GrupoInicioGridForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GruposInicio", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrupoInicioID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrupoInicioNombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenPequena");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenGrande");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GruposInicioMenusGrupoInicioFK");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GruposInicioMenusGrupoInicioFK", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrupoInicioID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuID");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			this.grupoInicioData = new GALVONIX.Core.Security.Data.DataSets.GrupoInicioData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grupoInicioData)).BeginInit();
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
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(504, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(504, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(504, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(504, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 212);
			this.gridFormStatusBar.Size = new System.Drawing.Size(504, 27);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "GruposInicio";
			this.gridPrincipal.DataSource = this.grupoInicioData;
			appearance1.BackColor = System.Drawing.Color.AliceBlue;
			appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gridPrincipal.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.Width = 58;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 200;
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 108;
			ultraGridColumn4.Header.VisiblePosition = 2;
			ultraGridColumn4.Width = 171;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 385;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6});
			appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance2.ForeColor = System.Drawing.Color.SteelBlue;
			appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridBand1.Header.Appearance = appearance2;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.Width = 59;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Width = 223;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn7,
															 ultraGridColumn8});
			appearance3.BackColor = System.Drawing.Color.Thistle;
			appearance3.ForeColor = System.Drawing.Color.Purple;
			appearance3.TextHAlignAsString = "Left";
			appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridBand2.Header.Appearance = appearance3;
			ultraGridBand2.HeaderVisible = true;
			appearance4.BorderColor = System.Drawing.Color.Purple;
			ultraGridBand2.Override.CellAppearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.Thistle;
			ultraGridBand2.Override.HeaderAppearance = appearance5;
			appearance6.BackColor = System.Drawing.Color.LavenderBlush;
			appearance6.BorderColor = System.Drawing.Color.Purple;
			ultraGridBand2.Override.RowAppearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.Thistle;
			ultraGridBand2.Override.RowSelectorAppearance = appearance7;
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			appearance8.BackColor = System.Drawing.Color.SteelBlue;
			appearance8.ForeColor = System.Drawing.Color.AliceBlue;
			this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance8;
			appearance9.BackColor = System.Drawing.Color.AliceBlue;
			appearance9.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance9;
			appearance10.BackColor = System.Drawing.Color.Transparent;
			appearance10.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnBottom;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.gridPrincipal.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			appearance11.BackColor = System.Drawing.Color.AliceBlue;
			appearance11.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance11;
			appearance12.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance12.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance12;
			appearance13.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance13;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance14.BackColor = System.Drawing.Color.AliceBlue;
			appearance14.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance14;
			appearance15.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance15;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
			this.gridPrincipal.Size = new System.Drawing.Size(504, 212);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			// 
			// grupoInicioData
			// 
			this.grupoInicioData.DataSetName = "GrupoInicioData";
			this.grupoInicioData.Locale = new System.Globalization.CultureInfo("en-US");
			this.grupoInicioData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// GrupoInicioGridForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(504, 293);
			this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neu" +
				"tral, PublicKeyToken=null";
			this.FormIcon = "GrupoInicio";
			this.LoadMethod = "GetGrupoInicioData";
			this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.DirectQuery;
			this.MainDataSet = this.grupoInicioData;
			this.MainDataTable = this.grupoInicioData.GruposInicio;
			this.Name = "GrupoInicioGridForm";
			this.Text = "Grupos de Inicio";
			this.UpdateMethod = "UpdateGrupoInicioData";
			this.Load += new System.EventHandler(this.GrupoInicioGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grupoInicioData)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private void GrupoInicioGridForm_Load(object sender, System.EventArgs e)
		{
			// Read from configuration each time the form loads, since the designer code only sets
			// LoadQueryType to DirectQuery.
			DirectQueryDataSource = Configuration.ConfigurationManager.GetSecurityDataSourceID();
		}

		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Bands[1] is the child band GruposInicioMenusGrupoInicioFK, which is built with
			// parent band 0. DropDownList lets users pick a MenuID only from MenuDD.
			gridPrincipal.DisplayLayout.Bands[1].Columns["MenuID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			gridPrincipal.DisplayLayout.Bands[1].Columns["MenuID"].ValueList = DropDowns.MenuDD;
		}

	}
}
