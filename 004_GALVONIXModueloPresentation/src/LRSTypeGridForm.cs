/*
 * Provides an editing grid for leachate recirculation system types, bound to an LRSTypeData
 * dataset that the base GridForm loads and saves through the service and method names set in the
 * designer code. When the form loads, it fetches all data. For each top-level row, three
 * display-only columns are filled from stored fields: ColorSelector from the integer Color,
 * ImageView from the Image bytes, and Phase from a service lookup on the base type. User edits
 * flow back the other way: picking a color writes its ARGB integer to Color, and the ImageView
 * button stores the bytes of a chosen file in Image.
 */
using GALVONIX.Core.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace GALVONIX.Moduelo.Presentation
{
	public class LRSTypeGridForm : GridForm
	{
		#region Atributos de clase

		private LRSTypeData lrsTypeData;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor

		/// <summary>
		/// Constructor 
		/// </summary>
		public LRSTypeGridForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Methods

		/// <summary>
		/// Clean resources that are being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer method required, Don't modify with code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LRSType", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSTypeID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSBaseTypeID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximunFlowPerCell");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RunOffCondition");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeachateCondition");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PerforatedLateralSurface");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WellRadius");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WellDepth");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_LRSType_LRSPeriod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColorSelector", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageView", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phase", 2);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_LRSType_LRSPeriod", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSTypeID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximunGlobalRecirculationFlow");

			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();


			this.lrsTypeData = new GALVONIX.Moduelo.Common.DataSets.LRSTypeData();
			((System.ComponentModel.ISupportInitialize)this.gridFormToolbarsManager).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lrsTypeData)).BeginInit();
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
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(573, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(573, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(573, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(573, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
			this.gridFormStatusBar.Size = new System.Drawing.Size(573, 23);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "LRSType";
			this.gridPrincipal.DataSource = this.lrsTypeData;
			appearance4.BackColor = System.Drawing.Color.AliceBlue;
			appearance4.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.gridPrincipal.DisplayLayout.Appearance = appearance4;
			ultraGridColumn1.Header.Caption = "Code";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.Caption = "Base Type";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Width = 122;
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 173;
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn5.Header.VisiblePosition = 7;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn6.Header.VisiblePosition = 8;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.Caption = "Maximun Flow Per Cell";
			ultraGridColumn7.Header.VisiblePosition = 9;
			ultraGridColumn8.Header.Caption = "Run-off Condition";
			ultraGridColumn8.Header.VisiblePosition = 10;
			ultraGridColumn9.Header.Caption = "Leachate Condition";
			ultraGridColumn9.Header.VisiblePosition = 11;
			ultraGridColumn10.Header.Caption = "Perforated Lateral Surface";
			ultraGridColumn10.Header.VisiblePosition = 12;
			ultraGridColumn11.Header.Caption = "Well Radius";
			ultraGridColumn11.Header.VisiblePosition = 13;
			ultraGridColumn12.Header.Caption = "Well Depth";
			ultraGridColumn12.Header.VisiblePosition = 14;
			ultraGridColumn13.Header.VisiblePosition = 15;
			ultraGridColumn14.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn14.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn14.DataType = typeof(System.Drawing.Color);
			ultraGridColumn14.Header.Caption = "Color";
			ultraGridColumn14.Header.VisiblePosition = 5;
			ultraGridColumn14.Width = 119;
			ultraGridColumn15.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn15.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn15.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn15.Header.Caption = "Image";
			ultraGridColumn15.Header.VisiblePosition = 6;
			ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
			ultraGridColumn15.Width = 47;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn16.Header.VisiblePosition = 1;
			ultraGridColumn16.Width = 133;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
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
            ultraGridColumn16});
			appearance9.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance9.ForeColor = System.Drawing.Color.SteelBlue;
			appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			ultraGridBand1.Header.Appearance = appearance9;
			ultraGridColumn17.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.Caption = "Period";
			ultraGridColumn18.Header.VisiblePosition = 1;
			ultraGridColumn19.Header.Caption = "Initial Date";
			ultraGridColumn19.Header.VisiblePosition = 2;
			ultraGridColumn20.Header.Caption = "Final Date";
			ultraGridColumn20.Header.VisiblePosition = 3;
			ultraGridColumn21.Header.Caption = "Maximun Global Recirculation Flow";
			ultraGridColumn21.Header.VisiblePosition = 4;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
			appearance10.BackColor = System.Drawing.Color.Thistle;
			appearance10.ForeColor = System.Drawing.Color.Purple;
			appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			ultraGridBand2.Header.Appearance = appearance10;
			ultraGridBand2.Header.Caption = "Periods";
			appearance11.BorderColor = System.Drawing.Color.Purple;
			ultraGridBand2.Override.CellAppearance = appearance11;
			appearance12.BackColor = System.Drawing.Color.Thistle;
			ultraGridBand2.Override.HeaderAppearance = appearance12;
			appearance13.BackColor = System.Drawing.Color.LavenderBlush;
			appearance13.BorderColor = System.Drawing.Color.Purple;
			ultraGridBand2.Override.RowAppearance = appearance13;
			appearance14.BackColor = System.Drawing.Color.Thistle;
			ultraGridBand2.Override.RowSelectorAppearance = appearance14;
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			appearance1.BackColor = System.Drawing.Color.SteelBlue;
			appearance1.ForeColor = System.Drawing.Color.AliceBlue;
			this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance1;
			appearance2.BackColor = System.Drawing.Color.AliceBlue;
			appearance2.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
			appearance5.BackColor = System.Drawing.Color.AliceBlue;
			appearance5.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance5;
			appearance6.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance6.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance8.BackColor = System.Drawing.Color.AliceBlue;
			appearance8.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance8;
			appearance16.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance16;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.gridPrincipal.Size = new System.Drawing.Size(573, 189);
			this.gridPrincipal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_AfterCellUpdate);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
			this.gridPrincipal.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_ClickCellButton);
			// 
			// lrsTypeData
			// 
			this.lrsTypeData.DataSetName = "LRSTypeData";
			this.lrsTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// LRSTypeGridForm
			// 
			this.ClientSize = new System.Drawing.Size(573, 266);
			this.DataProvider = "GALVONIX.Moduelo.Services.LRSTypeServices, GALVONIX.Moduelo.Services, Version=1.0.0.0, Cult" +
				"ure=neutral, PublicKeyToken=null";
			this.FormIcon = "LRSType";
			this.LoadMethod = "GetLRSTypeData";
			this.MainDataSet = this.lrsTypeData;
			this.MainDataTable = this.lrsTypeData.LRSType;
			this.Name = "LRSTypeGridForm";
			this.Text = "Leachate recirculation system types";
			this.UpdateMethod = "UpdateLRSTypeData";
			this.Load += new System.EventHandler(this.LRSTypeGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lrsTypeData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void LRSTypeGridForm_Load(object sender, System.EventArgs e)
		{
			this.LoadAllData();
		}

		#region Eventos de Grid

		/// <summary>
		/// Evento de inicializacion del Grid. Se carga el Layout y se
        /// cargan los ValueLists
		/// </summary>
		/// <param name="sender">Objeto que genera el evento</param>
		/// <param name="e">Parametros del evento</param>
		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			LayoutManager.ManageLayout(gridPrincipal, "LRSTypeGridForm");
			// DropDownValidate with the base-type value list limits this cell to entries in that
			// list.
			gridPrincipal.DisplayLayout.Bands[0].Columns["LRSBaseTypeID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			gridPrincipal.DisplayLayout.Bands[0].Columns["LRSBaseTypeID"].ValueList = DropDowns.LRSBaseTypeDD;
        }

		private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Only band 0 has the Color, Image and Phase keys, so rows of the child Periods band
			// are skipped.
			if (e.Row.Band.Index == 0)
			{
				if (e.Row.Cells["Color"].Value != DBNull.Value)
				{
					// Color holds a signed ARGB integer; for example, opaque red is stored as
					// -65536, and FromArgb(-65536) gives it back.
					Color color = Color.FromArgb(Convert.ToInt32(e.Row.Cells["Color"].Value));
					e.Row.Cells["ColorSelector"].Value = color;
				}

				if (e.Row.Cells["Image"].Value != DBNull.Value)
				{
					byte[] buffer = (byte[])e.Row.Cells["Image"].Value;

					MemoryStream memoryStream = new MemoryStream(buffer);
					// The memory stream is left open because GDI+ needs the source stream for as
					// long as the bitmap is in use.
					Bitmap bitmap = new Bitmap(memoryStream);
					e.Row.Cells["ImageView"].Appearance.Image = bitmap;
				}

				if (e.Row.Cells["LRSBaseTypeID"].Value != DBNull.Value)
				{
					LRSBaseTypeServices lRSBaseTypeServices = new LRSBaseTypeServices();
					// The service is queried each time a row initializes; any result other than
					// "OP" shows "After landfill closure".
					string result = lRSBaseTypeServices.GetPhase(e.Row.Cells["LRSBaseTypeID"].Value.ToString());
					if (result == "OP")
					{
						e.Row.Cells["Phase"].Value = "During landfill operation";
					}
					else
					{
						e.Row.Cells["Phase"].Value = "After landfill closure";
					}
				}
			}
		}

		private void gridPrincipal_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (e.Cell.Column.Key == "ColorSelector")
			{
				if (e.Cell.Value == null)
				{
					// A cleared color picker yields null, which is stored as DBNull so the Color
					// field becomes empty.
					e.Cell.Row.Cells["Color"].Value = DBNull.Value;
				}
				else
				{
					Color color = (Color)e.Cell.Value;
					// ToArgb is the inverse of the FromArgb call in InitializeRow, so the color
					// round-trips through the stored integer.
					e.Cell.Row.Cells["Color"].Value = color.ToArgb();
				}
			}
		}

		private void gridPrincipal_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (e.Cell.Column.Key == "ImageView")
			{
				OpenFileDialog fileDialog = new OpenFileDialog();
				fileDialog.Filter = "Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
				fileDialog.FilterIndex = 1;
				if (fileDialog.ShowDialog() == DialogResult.OK)
				{
					FileStream fs = new FileStream(fileDialog.FileName, FileMode.Open, FileAccess.Read);

					byte[] buffer = new byte[fs.Length];
					fs.Read(buffer, 0, (int)fs.Length);
					fs.Close();

					MemoryStream memoryStream = new MemoryStream(buffer);
					Bitmap bitmap;
					// The bytes are decoded before anything is written, so a file that is not an
					// image leaves the row's current image unchanged.
					try
					{
						bitmap = new Bitmap(memoryStream);
					}
					catch (ArgumentException)
					{
						MessageBox.Show("The selected file is not a valid image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					// The raw file bytes are stored as they are, and InitializeRow decodes them
					// the next time the row initializes.
					e.Cell.Row.Cells["Image"].Value = buffer;
					e.Cell.Appearance.Image = bitmap;

					// Commits the pending cell changes to the bound dataset row.
					gridPrincipal.UpdateData();
				}
			}
		}
        #endregion

        #endregion
    }
}
