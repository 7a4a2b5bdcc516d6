/*
 * Shows palettes and their colors in a two-band grid bound to a PaletteData set, which LoadAllData
 * fills when the form loads. Each color row keeps its value as an integer in the hidden Color
 * column, and the unbound ColorSelector column shows it as a Color. InitializeRow fills the
 * selector from the integer, and AfterCellUpdate writes a picked color back as its ARGB integer,
 * so both columns stay in step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;

namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Summary description for PaletteGridForm.
	/// </summary>
	public class PaletteGridForm : GridForm
	{
		private PaletteData paletteData;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PaletteGridForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand _PaletteData_Palette_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Palette", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _PaletteData_Palette_Band_0_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaletteID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _PaletteData_Palette_Band_0_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _PaletteData_Palette_Band_0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_Palette_PaletteColor");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand _MainGrid_DisplayLayout_Band_1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_Palette_PaletteColor", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _MainGrid_DisplayLayout_Band_1_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaletteID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _PaletteData_PaletteColor_Band_1_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _PaletteData_PaletteColor_Band_1_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _PaletteData_PaletteColor_Band_1_Column_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColorSelector", 0);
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
			this.paletteData = new GALVONIX.Moduelo.Common.DataSets.PaletteData();

			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();

			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.paletteData)).BeginInit();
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
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(353, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(353, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(353, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(353, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
			this.gridFormStatusBar.Size = new System.Drawing.Size(353, 23);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "Palette";
			this.gridPrincipal.DataSource = this.paletteData;

			appearance1.BackColor = System.Drawing.Color.AliceBlue;
			appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.gridPrincipal.DisplayLayout.Appearance = appearance1;

			_PaletteData_Palette_Band_0_Column_0.Header.Caption = "Code";
			_PaletteData_Palette_Band_0_Column_0.Header.VisiblePosition = 0;
			_PaletteData_Palette_Band_0_Column_1.Header.VisiblePosition = 1;
			_PaletteData_Palette_Band_0_Column_1.Width = 208;

			_PaletteData_Palette_Band_0_Column_2.Header.VisiblePosition = 2;
			_PaletteData_Palette_Band_0.Columns.AddRange(new object [] {_PaletteData_Palette_Band_0_Column_0, _PaletteData_Palette_Band_0_Column_1, _PaletteData_Palette_Band_0_Column_2});
			appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance2.ForeColor = System.Drawing.Color.SteelBlue;
			appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			_PaletteData_Palette_Band_0.Header.Appearance = appearance2;

			_MainGrid_DisplayLayout_Band_1_Column_0.Header.VisiblePosition = 0;
			_MainGrid_DisplayLayout_Band_1_Column_0.Hidden = true;
			_PaletteData_PaletteColor_Band_1_Column_1.Header.Caption = "Color Order";
			_PaletteData_PaletteColor_Band_1_Column_1.Header.VisiblePosition = 1;
			_PaletteData_PaletteColor_Band_1_Column_2.Header.VisiblePosition = 2;
			_PaletteData_PaletteColor_Band_1_Column_2.Hidden = true;
			_PaletteData_PaletteColor_Band_1_Column_2.Width = 79;
			_PaletteData_PaletteColor_Band_1_Column_3.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			_PaletteData_PaletteColor_Band_1_Column_3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			_PaletteData_PaletteColor_Band_1_Column_3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			_PaletteData_PaletteColor_Band_1_Column_3.DataType = typeof(System.Drawing.Color);
			_PaletteData_PaletteColor_Band_1_Column_3.Header.Caption = "Color";
			_PaletteData_PaletteColor_Band_1_Column_3.Header.VisiblePosition = 3;
            _PaletteData_PaletteColor_Band_1_Column_3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
			_PaletteData_PaletteColor_Band_1_Column_3.Width = 176;

			_MainGrid_DisplayLayout_Band_1.Columns.AddRange(new object [] {_MainGrid_DisplayLayout_Band_1_Column_0,_PaletteData_PaletteColor_Band_1_Column_1, _PaletteData_PaletteColor_Band_1_Column_2, _PaletteData_PaletteColor_Band_1_Column_3});

			appearance3.BackColor = System.Drawing.Color.Thistle;
			appearance3.ForeColor = System.Drawing.Color.Purple;
			appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			_MainGrid_DisplayLayout_Band_1.Header.Appearance = appearance3;

			appearance4.BorderColor = System.Drawing.Color.Purple;
			_MainGrid_DisplayLayout_Band_1.Override.CellAppearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.Thistle;
			_MainGrid_DisplayLayout_Band_1.Override.HeaderAppearance = appearance5;
			appearance6.BackColor = System.Drawing.Color.LavenderBlush;
			appearance6.BorderColor = System.Drawing.Color.Purple;
			_MainGrid_DisplayLayout_Band_1.Override.RowAppearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.Thistle;
			_MainGrid_DisplayLayout_Band_1.Override.RowSelectorAppearance = appearance7;
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(_PaletteData_Palette_Band_0);
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(_MainGrid_DisplayLayout_Band_1);
			appearance8.BackColor = System.Drawing.Color.SteelBlue;
			appearance8.ForeColor = System.Drawing.Color.AliceBlue;
			this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance8;

			appearance9.BackColor = System.Drawing.Color.AliceBlue;
			appearance9.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance9;

			appearance10.BackColor = System.Drawing.Color.Transparent;
			appearance10.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance10;

			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			appearance11.BackColor = System.Drawing.Color.AliceBlue;
			appearance11.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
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
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;

			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.gridPrincipal.Size = new System.Drawing.Size(353, 189);
			this.gridPrincipal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_AfterCellUpdate);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
			// 
			// paletteData
			// 
			this.paletteData.DataSetName = "PaletteData";
			this.paletteData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

			// 
			// PaletteGridForm
			// 
			this.ClientSize = new System.Drawing.Size(353, 266);
			this.DataProvider =
					"GALVONIX.Moduelo.Services.PaletteServices, GALVONIX.Moduelo.Services, Version=1.0.2804.33122, Culture=neutral, PublicKeyToken=null";
			this.FormIcon = "Palette";
			this.LoadMethod = "GetPaletteData";
			this.MainDataSet = this.paletteData;
			this.MainDataTable = this.paletteData.Palette;
			this.Name = "PaletteGridForm";
			this.Text = "Palettes";
			this.UpdateMethod = "UpdatePaletteData";
			this.Load += new System.EventHandler(this.PaletteGridForm_Load);

			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);

			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.paletteData)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private void PaletteGridForm_Load(object sender, System.EventArgs e)
		{
			LoadAllData();
		}

		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			GALVONIX.Core.Presentation.LayoutManager.ManageLayout(this.gridPrincipal, "PaletteGridForm");
		}

		private void gridPrincipal_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (e.Cell.Column.Key == "ColorSelector")
			{
                // Clearing the picker stores DBNull, so InitializeRow leaves that row's selector
                // empty next time.
                if (e.Cell.Value == null)
                    e.Cell.Row.Cells["Color"].Value = DBNull.Value;
                else
				{
					Color selectedColor = (Color)e.Cell.Value;
					// ToArgb packs alpha and RGB into one Int32; for example, opaque red is
					// 0xFFFF0000, which is -65536 as an int.
					e.Cell.Row.Cells["Color"].Value = selectedColor.ToArgb();
				}
			}	
		}

		private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Band 1 is the color child band, since band 0 palette rows have no Color cell.
			if(e.Row.Band.Index == 1)
			{
                if (e.Row.Cells["Color"].Value != DBNull.Value)
				{
					// Color.FromArgb(-65536) gives back opaque red, which reverses the conversion
					// in AfterCellUpdate.
					Color colorObject = Color.FromArgb(Convert.ToInt32(e.Row.Cells["Color"].Value));
					e.Row.Cells["ColorSelector"].Value = colorObject;
				}
			}
		}		
	}
}
