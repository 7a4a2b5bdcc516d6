#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.DataQuery.Data.DataSets; 

#endregion

namespace GALVONIX.Core.Presentation.DataQuery
{
    public class DataSetMappingEditorForm : GridForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private DataSetMappingData dataSetMappingData;
        private bool leftMouseDown = false;
        private System.ComponentModel.IContainer components = null;

        public DataSetMappingEditorForm()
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DataSets", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataSetName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataSetsDataTablesFK");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DataSetsDataTablesFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataSetName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataTableName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBTableName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataTablesDataColumnsFK");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DataTablesDataColumnsFK", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataSetName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataTableName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataColumnName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBColumnName");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.dataSetMappingData = new GALVONIX.Core.DataQuery.Data.DataSets.DataSetMappingData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetMappingData)).BeginInit();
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
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(536, 296);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 296);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(536, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 296);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(536, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 350);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(536, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 270);
            this.gridFormStatusBar.Size = new System.Drawing.Size(536, 26);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.AllowDrop = true;
            this.gridPrincipal.DataMember = "DataSets";
            this.gridPrincipal.DataSource = this.dataSetMappingData;
            appearance1.BackColor = System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 233;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 171;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 214;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 223;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            appearance2.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.LavenderBlush;
            appearance4.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance5;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance6.BackColor = System.Drawing.Color.SteelBlue;
            appearance6.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.AliceBlue;
            appearance7.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance9.BackColor = System.Drawing.Color.AliceBlue;
            appearance9.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance10.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BackColor = System.Drawing.Color.AliceBlue;
            appearance12.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridPrincipal.Size = new System.Drawing.Size(536, 270);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            this.gridPrincipal.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridPrincipal_DragDrop);
            this.gridPrincipal.DragOver += new System.Windows.Forms.DragEventHandler(this.gridPrincipal_DragOver);
            this.gridPrincipal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridPrincipal_MouseDown);
            this.gridPrincipal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridPrincipal_MouseMove);
            this.gridPrincipal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridPrincipal_MouseUp);
            // 
            // dataSetMappingData
            // 
            this.dataSetMappingData.CaseSensitive = true;
            this.dataSetMappingData.DataSetName = "DataSetMappingData";
            this.dataSetMappingData.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSetMappingData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DataSetMappingEditorForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(536, 350);
            this.DataProvider = "GALVONIX.Core.DataQuery.Data.QueryServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral" +
                ", PublicKeyToken=null";
            this.FormIcon = "DataSetMapping";
            this.LoadMethod = "GetDataSetMappingData";
            this.LoadQueryType = QueryType.DirectQuery;
            this.MainDataSet = this.dataSetMappingData;
            this.MainDataTable = this.dataSetMappingData.DataSets;
            this.Name = "DataSetMappingEditorForm";
            this.Text = "Editor de mapeo de nombres";
            this.UpdateMethod = "UpdateDataSetMappingData";
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetMappingData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region All About DragDrop
        private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 1)
            {
                if (e.Row.Cells["DataTableName"].Value != null && e.Row.Cells["DBTableName"].Value != null)
                {
                    if (e.Row.Cells["DataTableName"].Value.ToString() != e.Row.Cells["DBTableName"].Value.ToString())
                    {
                        e.Row.Cells["DataTableName"].Appearance.ForeColor = Color.Black;
                        e.Row.Cells["DBTableName"].Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        e.Row.Cells["DataTableName"].Appearance.ForeColor = Color.Red;
                        e.Row.Cells["DBTableName"].Appearance.ForeColor = Color.Red;
                    }
                }
            }

            if (e.Row.Band.Index == 2)
            {
                if (e.Row.Cells["DataColumnName"].Value != null && e.Row.Cells["DBColumnName"].Value != null)
                {
                    if (e.Row.Cells["DataColumnName"].Value.ToString() != e.Row.Cells["DBColumnName"].Value.ToString())
                    {
                        e.Row.Cells["DataColumnName"].Appearance.ForeColor = Color.Black;
                        e.Row.Cells["DBColumnName"].Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        e.Row.Cells["DataColumnName"].Appearance.ForeColor = Color.Red;
                        e.Row.Cells["DBColumnName"].Appearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        private void gridPrincipal_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                leftMouseDown = true;
        }

        private void gridPrincipal_MouseUp(object sender, MouseEventArgs e)
        {
            leftMouseDown = false;
        }

        private void gridPrincipal_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && leftMouseDown)
            {
                gridPrincipal.DoDragDrop(gridPrincipal.Selected.Rows, DragDropEffects.Copy);
            }
        }

        private void gridPrincipal_DragOver(object sender, DragEventArgs e)
        {
            // Make sure that the data we want is present in the Drag n Drop Object [Custom Object] that we are receiveng... 
            if (!e.Data.GetDataPresent(typeof(SelectedRowsCollection)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            else
            {
                SelectedRowsCollection rows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
                int count = 0;

                foreach (UltraGridRow row in rows)
                    if (row.Band.Index == 1) count++;

                //the source must be DATATABLES grid
                if (count == 0)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                //only DataSets rows accept a drop
                UIElement elementAtDropPoint = gridPrincipal.DisplayLayout.UIElement.ElementFromPoint(gridPrincipal.PointToClient(new Point(e.X, e.Y)));
                UltraGridCell cell = (UltraGridCell)elementAtDropPoint.GetContext(typeof(UltraGridCell));

                if (cell != null)
                {
                    if (cell.Band.Index == 0)
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        private void gridPrincipal_DragDrop(object sender, DragEventArgs e)
        {
            // Make sure that the data we want is present in the Drag n Drop Object [Custom Object] that we are receiveng... 
            if (e.Data.GetDataPresent(typeof(SelectedRowsCollection)))
            {
                SelectedRowsCollection rows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));

                int count = 0;
                foreach (UltraGridRow row in rows)
                    if (row.Band.Index == 1)
                        count++;

                //some rows on DATATABLES grid where choosed, drops okay
                if (count != 0)  
                {
                    //implement the copy functionality
                    UIElement elementAtDropPoint = gridPrincipal.DisplayLayout.UIElement.ElementFromPoint(gridPrincipal.PointToClient(new Point(e.X, e.Y)));
                    UltraGridCell cell = (UltraGridCell)elementAtDropPoint.GetContext(typeof(UltraGridCell));

                    if (cell != null)
                    {
                        if (cell.Band.Index == 0)
                        {
                            gridPrincipal.ActiveRow = cell.Row;
                            CopyDataTables(cell.Value.ToString(), rows);
                        }
                    }
                }
            }
        }

        //copy a collection of DataTables on a particular DataSet
        private void CopyDataTables(string targetDataSet, SelectedRowsCollection rows)
        {
            string dataSetName = "";
            string dataTableName = "";

            foreach (UltraGridRow row in rows)
            {
                if (row.Band.Index == 1)  //DataSetsDataTablesFK row [DATATABLES grid]
                {
                    dataTableName = row.Cells["DataTableName"].Value.ToString();
                    dataSetName = row.Cells["DataSetName"].Value.ToString();
                    CopyDataTable(targetDataSet, dataSetName, dataTableName);
                }
            }
            gridPrincipal.Refresh(); 
        }


        //copy all DataColumns on this DataTable
        private void CopyDataTable(string targetDataSet, string sourceDataSet, string sourceDataTable)
        {
            DataRow[] drow = dataSetMappingData.Tables["DataTables"].Select("DataSetName = '" + sourceDataSet.Replace("'", "''") + "' AND " + "DataTableName = '" + sourceDataTable.Replace("'", "''") + "'");
            DataRow[] drowCollection = dataSetMappingData.Tables["DataColumns"].Select("DataSetName = '" + sourceDataSet.Replace("'", "''") + "' AND " + "DataTableName = '" + sourceDataTable.Replace("'", "''") + "'");

            //copy a row in DataTables
            DataRow dr = dataSetMappingData.Tables["DataTables"].NewRow();
            dr["DataSetName"] = targetDataSet;
            dr["DataTableName"] = sourceDataTable;
            dr["DBTableName"] = drow[0]["DBTableName"].ToString();
            dataSetMappingData.Tables["DataTables"].Rows.Add(dr);

            //copy all rows in DataColumns associated whit this DataTable
            foreach (DataRow row in drowCollection)
            {
                dr = dataSetMappingData.Tables["DataColumns"].NewRow();
                dr["DataSetName"] = targetDataSet;
                dr["DataTableName"] = sourceDataTable;
                dr["DataColumnName"] = row["DataColumnName"].ToString();
                dr["DBColumnName"] = row["DBColumnName"].ToString();
                dataSetMappingData.Tables["DataColumns"].Rows.Add(dr);
            }
        }

        #endregion
    }
}
