/*
 * Shows a DataSet in a window: its tables and relations in two list boxes, the selected table's
 * rows in a grid, and the last chosen object in a property grid. Load fills both lists, selects
 * the first table, and builds the row-state filter choices. Picking a table binds that table's
 * DefaultView to the grid, applying the checked filter, and subscribes to the currency manager for
 * that view. Changing the filter reapplies it to the current table's view. The ds,
 * currentDataTable and currencyManager fields are shared by these handlers, and only table
 * selection sets the last two.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GALVONIX.Core.Presentation
{
	public class DataSetViewerForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the constructor; Load reads its Tables, Relations and name without a null
		/// check.
		/// </summary>
		private System.Data.DataSet ds;
		/// <summary>
		/// Stays null until a table is selected, for example when the dataset has no tables, which
		/// is why the filter handler tests it.
		/// </summary>
		private System.Data.DataTable currentDataTable;
		private System.Windows.Forms.CurrencyManager currencyManager;

		private System.Windows.Forms.Panel panelProperties;
		private System.Windows.Forms.Splitter splitterProperties;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Splitter splitterTables;
		private System.Windows.Forms.Panel panelData;
		private System.Windows.Forms.Panel panelPropertyGridHeader;
		private System.Windows.Forms.PropertyGrid propertyGrid;
		private System.Windows.Forms.Panel panelRelations;
		private System.Windows.Forms.Splitter splitterRelations;
		private System.Windows.Forms.Panel panelTables;
		private System.Windows.Forms.ListBox lbTables;
		private System.Windows.Forms.ListBox lbRelations;
		private Infragistics.Win.Misc.UltraLabel ulTables;
		private Infragistics.Win.Misc.UltraLabel ulRelations;
		private Infragistics.Win.Misc.UltraLabel ulPropertySelected;
		private System.Windows.Forms.Panel panelViewFilter;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridDatos;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataSetViewerForm(System.Data.DataSet dataSet)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The dataset is only stored here; the lists are filled in Load, once the controls are
			// built.
			this.ds = dataSet;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSetViewerForm));
            this.panelProperties = new System.Windows.Forms.Panel();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.panelPropertyGridHeader = new System.Windows.Forms.Panel();
            this.ulPropertySelected = new Infragistics.Win.Misc.UltraLabel();
            this.splitterProperties = new System.Windows.Forms.Splitter();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelTables = new System.Windows.Forms.Panel();
            this.ulTables = new Infragistics.Win.Misc.UltraLabel();
            this.lbTables = new System.Windows.Forms.ListBox();
            this.splitterRelations = new System.Windows.Forms.Splitter();
            this.panelRelations = new System.Windows.Forms.Panel();
            this.ulRelations = new Infragistics.Win.Misc.UltraLabel();
            this.lbRelations = new System.Windows.Forms.ListBox();
            this.splitterTables = new System.Windows.Forms.Splitter();
            this.panelData = new System.Windows.Forms.Panel();
            this.gridDatos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panelViewFilter = new System.Windows.Forms.Panel();
            this.ultraOptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelProperties.SuspendLayout();
            this.panelPropertyGridHeader.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelTables.SuspendLayout();
            this.panelRelations.SuspendLayout();
            this.panelData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatos)).BeginInit();
            this.panelViewFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).BeginInit();
            this.SuspendLayout();
            // 
            // panelProperties
            // 
            this.panelProperties.Controls.Add(this.propertyGrid);
            this.panelProperties.Controls.Add(this.panelPropertyGridHeader);
            this.panelProperties.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelProperties.Location = new System.Drawing.Point(326, 0);
            this.panelProperties.Name = "panelProperties";
            this.panelProperties.Size = new System.Drawing.Size(298, 382);
            this.panelProperties.TabIndex = 0;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid.Location = new System.Drawing.Point(0, 28);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(298, 354);
            this.propertyGrid.TabIndex = 1;
            // 
            // panelPropertyGridHeader
            // 
            this.panelPropertyGridHeader.Controls.Add(this.ulPropertySelected);
            this.panelPropertyGridHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPropertyGridHeader.Location = new System.Drawing.Point(0, 0);
            this.panelPropertyGridHeader.Name = "panelPropertyGridHeader";
            this.panelPropertyGridHeader.Size = new System.Drawing.Size(298, 28);
            this.panelPropertyGridHeader.TabIndex = 0;
            // 
            // ulPropertySelected
            // 
            this.ulPropertySelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            appearance1.ForeColor = System.Drawing.Color.Blue;
            this.ulPropertySelected.Appearance = appearance1;
            this.ulPropertySelected.Location = new System.Drawing.Point(10, 9);
            this.ulPropertySelected.Name = "ulPropertySelected";
            this.ulPropertySelected.Size = new System.Drawing.Size(278, 19);
            this.ulPropertySelected.TabIndex = 0;
            this.ulPropertySelected.Text = "Selected Object";
            // 
            // splitterProperties
            // 
            this.splitterProperties.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterProperties.Location = new System.Drawing.Point(323, 0);
            this.splitterProperties.Name = "splitterProperties";
            this.splitterProperties.Size = new System.Drawing.Size(3, 382);
            this.splitterProperties.TabIndex = 1;
            this.splitterProperties.TabStop = false;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.panelTables);
            this.panelHeader.Controls.Add(this.splitterRelations);
            this.panelHeader.Controls.Add(this.panelRelations);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(323, 157);
            this.panelHeader.TabIndex = 2;
            // 
            // panelTables
            // 
            this.panelTables.Controls.Add(this.ulTables);
            this.panelTables.Controls.Add(this.lbTables);
            this.panelTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTables.Location = new System.Drawing.Point(0, 0);
            this.panelTables.Name = "panelTables";
            this.panelTables.Size = new System.Drawing.Size(89, 157);
            this.panelTables.TabIndex = 2;
            // 
            // ulTables
            // 
            appearance2.ForeColor = System.Drawing.Color.Blue;
            this.ulTables.Appearance = appearance2;
            this.ulTables.Location = new System.Drawing.Point(10, 9);
            this.ulTables.Name = "ulTables";
            this.ulTables.Size = new System.Drawing.Size(120, 19);
            this.ulTables.TabIndex = 1;
            this.ulTables.Text = "Tablas";
            // 
            // lbTables
            // 
            this.lbTables.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbTables.ItemHeight = 16;
            this.lbTables.Location = new System.Drawing.Point(0, 57);
            this.lbTables.Name = "lbTables";
            this.lbTables.Size = new System.Drawing.Size(89, 100);
            this.lbTables.TabIndex = 0;
            this.lbTables.SelectedIndexChanged += new System.EventHandler(this.lbTables_SelectedIndexChanged);
            // 
            // splitterRelations
            // 
            this.splitterRelations.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterRelations.Location = new System.Drawing.Point(89, 0);
            this.splitterRelations.Name = "splitterRelations";
            this.splitterRelations.Size = new System.Drawing.Size(3, 157);
            this.splitterRelations.TabIndex = 1;
            this.splitterRelations.TabStop = false;
            // 
            // panelRelations
            // 
            this.panelRelations.Controls.Add(this.ulRelations);
            this.panelRelations.Controls.Add(this.lbRelations);
            this.panelRelations.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRelations.Location = new System.Drawing.Point(92, 0);
            this.panelRelations.Name = "panelRelations";
            this.panelRelations.Size = new System.Drawing.Size(231, 157);
            this.panelRelations.TabIndex = 0;
            // 
            // ulRelations
            // 
            appearance3.ForeColor = System.Drawing.Color.Blue;
            this.ulRelations.Appearance = appearance3;
            this.ulRelations.Location = new System.Drawing.Point(10, 9);
            this.ulRelations.Name = "ulRelations";
            this.ulRelations.Size = new System.Drawing.Size(120, 19);
            this.ulRelations.TabIndex = 1;
            this.ulRelations.Text = "Relaciones";
            // 
            // lbRelations
            // 
            this.lbRelations.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRelations.ItemHeight = 16;
            this.lbRelations.Location = new System.Drawing.Point(0, 57);
            this.lbRelations.Name = "lbRelations";
            this.lbRelations.Size = new System.Drawing.Size(231, 100);
            this.lbRelations.TabIndex = 0;
            this.lbRelations.SelectedIndexChanged += new System.EventHandler(this.lbRelations_SelectedIndexChanged);
            // 
            // splitterTables
            // 
            this.splitterTables.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterTables.Location = new System.Drawing.Point(0, 157);
            this.splitterTables.Name = "splitterTables";
            this.splitterTables.Size = new System.Drawing.Size(323, 3);
            this.splitterTables.TabIndex = 3;
            this.splitterTables.TabStop = false;
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gridDatos);
            this.panelData.Controls.Add(this.panelViewFilter);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(0, 160);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(323, 222);
            this.panelData.TabIndex = 4;
            // 
            // gridDatos
            // 
            this.gridDatos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDatos.Location = new System.Drawing.Point(0, 65);
            this.gridDatos.Name = "gridDatos";
            this.gridDatos.Size = new System.Drawing.Size(323, 157);
            this.gridDatos.TabIndex = 2;
            // 
            // panelViewFilter
            // 
            this.panelViewFilter.Controls.Add(this.ultraOptionSet);
            this.panelViewFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelViewFilter.Location = new System.Drawing.Point(0, 0);
            this.panelViewFilter.Name = "panelViewFilter";
            this.panelViewFilter.Size = new System.Drawing.Size(323, 65);
            this.panelViewFilter.TabIndex = 1;
            // 
            // ultraOptionSet
            // 
            this.ultraOptionSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Default Item";
            valueListItem1.DisplayText = "Default Item";
            this.ultraOptionSet.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            this.ultraOptionSet.Location = new System.Drawing.Point(29, 9);
            this.ultraOptionSet.Name = "ultraOptionSet";
            this.ultraOptionSet.Size = new System.Drawing.Size(345, 37);
            this.ultraOptionSet.TabIndex = 0;
            this.ultraOptionSet.ValueChanged += new System.EventHandler(this.ultraOptionSet_ValueChanged);
            // 
            // DataSetViewerForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(624, 382);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.splitterTables);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.splitterProperties);
            this.Controls.Add(this.panelProperties);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataSetViewerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DataSet Quick Watch";
            this.Load += new System.EventHandler(this.DataSetViewerForm_Load);
            this.panelProperties.ResumeLayout(false);
            this.panelPropertyGridHeader.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelTables.ResumeLayout(false);
            this.panelRelations.ResumeLayout(false);
            this.panelData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDatos)).EndInit();
            this.panelViewFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void DataSetViewerForm_Load(object sender, System.EventArgs e)
		{
			// Styling is applied before any data source is bound.
			GridMakeUp();

			foreach(System.Data.DataTable thisTable in ds.Tables)
			{
				this.lbTables.Items.Add(thisTable);
			}

			// Setting index 0 raises lbTables_SelectedIndexChanged, which binds the grid. At that
			// point the option set still holds the designer's "Default Item", whose value is a
			// string, so that handler's type check skips the filter.
			if (lbTables.Items.Count > 0)
				lbTables.SelectedIndex=0;

			foreach(System.Data.DataRelation thisRelation in ds.Relations)
			{
				this.lbRelations.Items.Add(thisRelation);
			}

			// Runs after the table handler, so the property grid ends up showing the dataset
			// rather than the first table.
			this.propertyGrid.SelectedObject=ds;
			this.ulPropertySelected.Text = "DataSet " + ds.DataSetName;

			Infragistics.Win.ValueList filterList = new Infragistics.Win.ValueList();
			filterList.ValueListItems.Add(System.Data.DataViewRowState.Added, "Nuevos");
			filterList.ValueListItems.Add(System.Data.DataViewRowState.Deleted, "Borrados");
			filterList.ValueListItems.Add(System.Data.DataViewRowState.ModifiedCurrent, "Modificados");
			filterList.ValueListItems.Add(System.Data.DataViewRowState.Unchanged, "Sin cambios");
			filterList.ValueListItems.Add(System.Data.DataViewRowState.CurrentRows, "Valores actuales");
			filterList.ValueListItems.Add(System.Data.DataViewRowState.OriginalRows, "Valores originales");

			this.ultraOptionSet.ValueList = filterList;
			// Index 4 is CurrentRows, the fifth item added; setting it raises ValueChanged, which
			// applies the filter to the table already bound.
			this.ultraOptionSet.CheckedIndex = 4;
		}

		private void lbTables_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The item is the DataTable object added in Load, so the cast holds; the list displays
			// its ToString.
			currentDataTable = (System.Data.DataTable)lbTables.SelectedItem;
			this.propertyGrid.SelectedObject = currentDataTable;
			this.ulPropertySelected.Text = "Tabla " + currentDataTable.TableName;

			if (this.ultraOptionSet.CheckedItem != null && this.ultraOptionSet.CheckedItem.DataValue is System.Data.DataViewRowState)
				currentDataTable.DefaultView.RowStateFilter = (System.Data.DataViewRowState)this.ultraOptionSet.CheckedItem.DataValue;

			this.gridDatos.DataSource = currentDataTable.DefaultView;
			// The manager is replaced on each table selection and is used by
			// CurrencyManager_PositionChanged for its Position.
			currencyManager = (CurrencyManager)this.BindingContext[currentDataTable.DefaultView];
			currencyManager.PositionChanged += new System.EventHandler(CurrencyManager_PositionChanged);
		}

		private void lbRelations_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Data.DataRelation currentRelation = (System.Data.DataRelation)lbRelations.SelectedItem;
			this.propertyGrid.SelectedObject = currentRelation;
			this.ulPropertySelected.Text = "Relación " + currentRelation.RelationName;
		}

		private void ultraOptionSet_ValueChanged(object sender, System.EventArgs e)
		{		
			// Any filter change sends the property grid back to the dataset.
			this.propertyGrid.SelectedObject = ds;
			this.ulPropertySelected.Text = "DataSet " + ds.DataSetName;

			if (currentDataTable!=null)
				currentDataTable.DefaultView.RowStateFilter = (System.Data.DataViewRowState)this.ultraOptionSet.CheckedItem.DataValue;
		}

		private void CurrencyManager_PositionChanged(object sender, System.EventArgs e)
		{			
			// The current row goes to the property grid only under the OriginalRows filter; the
			// grid position is used directly as an index into Rows, so position 2 shows
			// currentDataTable.Rows[2].
			if ((System.Data.DataViewRowState)this.ultraOptionSet.CheckedItem.DataValue == System.Data.DataViewRowState.OriginalRows)
			{
				this.propertyGrid.SelectedObject = currentDataTable.Rows[currencyManager.Position];
				this.ulPropertySelected.Text = "Tabla " + currentDataTable.TableName + " Registro " + currencyManager.Position;
			}
		}

		public static void ShowData(System.Data.DataSet ds)
		{
			// Show is non-modal and returns at once; the caller keeps no reference to the form.
			DataSetViewerForm dataSetForm = new DataSetViewerForm(ds);

			dataSetForm.Show();
		}

		private void GridMakeUp()
		{
			gridDatos.DisplayLayout.Appearance.BackColor = Color.AliceBlue;
			gridDatos.DisplayLayout.Appearance.BackColor2 = Color.SteelBlue;
			gridDatos.DisplayLayout.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			gridDatos.DisplayLayout.CaptionAppearance.BackColor = Color.SteelBlue;
			gridDatos.DisplayLayout.CaptionAppearance.ForeColor = Color.AliceBlue;
			gridDatos.DisplayLayout.Override.CellAppearance.BorderColor = Color.SteelBlue;
			gridDatos.DisplayLayout.Override.HeaderAppearance.BackColor = Color.LightSteelBlue;
			gridDatos.DisplayLayout.Override.RowAppearance.BackColor = Color.AliceBlue;
			gridDatos.DisplayLayout.Override.RowAppearance.BorderColor = Color.SteelBlue;
			gridDatos.DisplayLayout.Override.RowSelectorAppearance.BackColor = Color.LightSteelBlue;
			gridDatos.DisplayLayout.Override.CardAreaAppearance.BackColor = Color.AliceBlue;
			gridDatos.DisplayLayout.Override.CardAreaAppearance.BackColor2 = Color.SteelBlue;
			gridDatos.DisplayLayout.Override.CardAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
		}
	}
}
