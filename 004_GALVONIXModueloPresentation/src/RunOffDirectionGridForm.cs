/*
 * Edits run-off direction records in a grid whose loading and saving go through the base form,
 * which is given a provider type name plus load and update method names. Each record keeps its
 * color as an ARGB integer and its image as bytes in hidden columns. Two unbound columns show
 * these values. InitializeRow fills the unbound columns from the stored values, while
 * AfterCellUpdate and ClickCellButton write user edits back to the stored columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;


namespace GALVONIX.Moduelo.Presentation
{
	public class RunOffDirectionGridForm : Core.Presentation.GridForm
	{
		private RunOffDirectionData runOffDirectionData;

		private System.ComponentModel.Container components = null;

		public RunOffDirectionGridForm()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RunOffDirection", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DirectionID", -1, ((object)(24480110)));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1011 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColorSelector", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1012 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageView", 1);
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(((object)(24480110)));
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			this.runOffDirectionData = new GALVONIX.Moduelo.Common.DataSets.RunOffDirectionData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.runOffDirectionData)).BeginInit();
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
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(443, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(443, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(443, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(443, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
			this.gridFormStatusBar.Size = new System.Drawing.Size(443, 23);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "RunOffDirection";
			this.gridPrincipal.DataSource = this.runOffDirectionData;
			appearance15.BackColor = System.Drawing.Color.AliceBlue;
			appearance15.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Appearance = appearance15;
			ultraGridColumn1.Header.Caption = "Code";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn1.Width = 50;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 170;
			ultraGridColumn3.Header.VisiblePosition = 4;
			ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn4.Header.VisiblePosition = 5;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn5.Header.VisiblePosition = 6;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn1011.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn1011.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn1011.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn1011.DataType = typeof(System.Drawing.Color);
			ultraGridColumn1011.Header.Caption = "Color";
			ultraGridColumn1011.Header.VisiblePosition = 2;
			ultraGridColumn1011.Width = 119;
			ultraGridColumn1012.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn1012.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn1012.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn1012.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1012.Header.Caption = "Image";
			ultraGridColumn1012.Header.VisiblePosition = 3;
			ultraGridColumn1012.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
			ultraGridColumn1012.Width = 47;
			ultraGridBand1.Columns.AddRange(new object[] {
																										 ultraGridColumn1,
																										 ultraGridColumn2,
																										 ultraGridColumn3,
																										 ultraGridColumn4,
																										 ultraGridColumn5,
																										 ultraGridColumn1011,
																										 ultraGridColumn1012});
			appearance16.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance16.ForeColor = System.Drawing.Color.SteelBlue;
			appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			ultraGridBand1.Header.Appearance = appearance16;
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance5.BackColor = System.Drawing.Color.SteelBlue;
			appearance5.ForeColor = System.Drawing.Color.AliceBlue;
			this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance5;
			appearance6.BackColor = System.Drawing.Color.AliceBlue;
			appearance6.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTopWithTabRepeat;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
			appearance8.BackColor = System.Drawing.Color.AliceBlue;
			appearance8.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance9.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance9;
			appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance11.BackColor = System.Drawing.Color.AliceBlue;
			appearance11.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance11;
			appearance12.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance12;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			valueListItem3.DataValue = "ValueListItem0";
			valueListItem4.DataValue = "U";
			valueListItem4.DisplayText = "U";
			valueListItem5.DataValue = "D";
			valueListItem5.DisplayText = "D";
			valueListItem6.DataValue = "L";
			valueListItem6.DisplayText = "L";
			valueListItem7.DataValue = "R";
			valueListItem7.DisplayText = "R";
			valueList2.Key = "DirectionID";
			valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
																																								valueListItem3,
																																								valueListItem4,
																																								valueListItem5,
																																								valueListItem6,
																																								valueListItem7});
			this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
          valueList2});
			this.gridPrincipal.Size = new System.Drawing.Size(443, 189);
			this.gridPrincipal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_AfterCellUpdate);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
			this.gridPrincipal.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_ClickCellButton);
			// 
			// runOffDirectionData
			// 
			this.runOffDirectionData.DataSetName = "RunOffDirectionData";
			this.runOffDirectionData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// RunOffDirectionGridForm
			// 
			this.ClientSize = new System.Drawing.Size(443, 266);
			this.DataProvider = "GALVONIX.Moduelo.Services.RunOffDirectionServices, GALVONIX.Moduelo.Services, Version=1.0.0." +
				"0, Culture=neutral, PublicKeyToken=null";
			this.FormIcon = "RunOffDirection";
			this.LoadMethod = "GetRunOffDirectionData";
			this.MainDataSet = this.runOffDirectionData;
			this.MainDataTable = this.runOffDirectionData.RunOffDirection;
			this.Name = "RunOffDirectionGridForm";
			this.Text = "Run-off Directions";
			this.UpdateMethod = "UpdateRunOffDirectionData";
			this.Load += new System.EventHandler(this.RunOffDirectionGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.runOffDirectionData)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		
		private void RunOffDirectionGridForm_Load(object sender, System.EventArgs e)
		{
			this.LoadAllData();
		}

		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			Core.Presentation.LayoutManager.ManageLayout(this.gridPrincipal, "RunOffDirectionGridForm");
		}

		private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Only band 0, which is bound to the RunOffDirection table, has the Color and Image
			// columns this handler reads.
			if(e.Row.Band.Index == 0)
			{
				if(e.Row.Cells["Color"].Value != System.DBNull.Value)
				{
					// Color holds the ToArgb value written in AfterCellUpdate; for example, -65536
					// (0xFFFF0000) turns back into opaque red.
					System.Drawing.Color color = System.Drawing.Color.FromArgb(Convert.ToInt32(e.Row.Cells["Color"].Value));
					e.Row.Cells["ColorSelector"].Value = color;
				}
				if(e.Row.Cells["Image"].Value != System.DBNull.Value)
				{
					byte[] imgSource = (Byte[])e.Row.Cells["Image"].Value;
					System.IO.MemoryStream ms = new System.IO.MemoryStream(imgSource);
					System.Drawing.Bitmap img = new System.Drawing.Bitmap(ms);
					e.Row.Cells["ImageView"].Appearance.Image = img;
				}
			}
		}
		
		private void gridPrincipal_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if(e.Cell.Column.Key == "ColorSelector")
			{
				if(e.Cell.Value == null)
				{
					// Clearing the color picker stores DBNull, so InitializeRow leaves the
					// selector empty the next time the row is shown.
					e.Cell.Row.Cells["Color"].Value = System.DBNull.Value;
				}
				else
				{
					System.Drawing.Color color = (System.Drawing.Color)e.Cell.Value;
					e.Cell.Row.Cells["Color"].Value = color.ToArgb();      
				}
			}
		}

		private void gridPrincipal_ClickCellButton(object sender, CellEventArgs e)
		{
			if(e.Cell.Column.Key == "ImageView")
			{
				OpenFileDialog OpenFile1 = new OpenFileDialog();
				OpenFile1.Filter = "Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
				OpenFile1.FilterIndex = 1;
				if(OpenFile1.ShowDialog() == DialogResult.OK)
				{
					byte[] imgSource;
					using (System.IO.FileStream fStream = new FileStream(OpenFile1.FileName,FileMode.Open, System.IO.FileAccess.Read))
					{
						imgSource = new byte[fStream.Length];
						fStream.Read(imgSource, 0, (int)fStream.Length);
					}
					System.IO.MemoryStream ms = new System.IO.MemoryStream(imgSource);
					System.Drawing.Bitmap img;
					try
					{
						// An ArgumentException here means the bytes are not an image; returning
						// leaves the row's stored Image unchanged.
						img = new System.Drawing.Bitmap(ms);
					}
					catch (ArgumentException)
					{
						MessageBox.Show("The selected file is not a valid image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					// The file's original bytes are stored, not the decoded bitmap, and UpdateData
					// then commits the row edit to the data source.
					e.Cell.Row.Cells["Image"].Value = imgSource;
					e.Cell.Appearance.Image = img;
					this.gridPrincipal.UpdateData();
				}
			}
		}
	}
}
