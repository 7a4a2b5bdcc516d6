/*
 * Shows the entries of the local object cache in a grid, listing each key with an approximate
 * size, and lets the user refresh the list, remove selected entries or open one entry in a DataSet
 * viewer. On Load the grid is styled, a one-table DataSet is built and bound, and then filled from
 * CacheManager. Toolbar clicks are routed by tool key to the refresh, delete and view methods.
 * InitializeGrid must run before LoadData, because it creates the DataSet that LoadData fills.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GALVONIX.Core.DataCache;

namespace GALVONIX.Core.Presentation.DataCache
{
	/// <summary>
	/// Gestión de cache local de objetos.
	/// </summary>
	public class CacheManagerForm : Form
	{
		#region Atributos

		/// <summary>
		/// Grid data source, created in InitializeGrid; it stays null until the form has loaded.
		/// </summary>
		private DataSet cacheData;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public CacheManagerForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region Métodos de Limpieza

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Contained components are released only on an explicit Dispose, not on the finalizer
			// path.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Cache");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refrescar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ver");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CacheManagerForm));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ver");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refrescar");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.CacheManagerForm_Fill_Panel = new System.Windows.Forms.Panel();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this._CacheManagerForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._CacheManagerForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._CacheManagerForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
			this.CacheManagerForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager
			// 
			this.ultraToolbarsManager.DesignerFlags = 1;
			this.ultraToolbarsManager.DockWithinContainer = this;
			this.ultraToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										   buttonTool1,
																										   buttonTool2,
																										   buttonTool3});
			ultraToolbar1.Text = "Cache";
			this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																												 ultraToolbar1});
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			buttonTool4.SharedPropsInternal.Caption = "Eliminar";
			buttonTool4.SharedPropsInternal.ToolTipText = "Elimina los elementos seleccionados del cache local";
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool5.SharedPropsInternal.Caption = "Ver";
			buttonTool5.SharedPropsInternal.ToolTipText = "Visualiza el elemento seleccionado como un DataSet";
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			buttonTool6.SharedPropsInternal.Caption = "Refrescar";
			buttonTool6.SharedPropsInternal.ToolTipText = "Actualiza los elementos existentes en el cache local";
			this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  buttonTool4,
																										  buttonTool5,
																										  buttonTool6});
			this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
			// 
			// CacheManagerForm_Fill_Panel
			// 
			this.CacheManagerForm_Fill_Panel.Controls.Add(this.ultraGrid);
			this.CacheManagerForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.CacheManagerForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CacheManagerForm_Fill_Panel.Location = new System.Drawing.Point(0, 28);
			this.CacheManagerForm_Fill_Panel.Name = "CacheManagerForm_Fill_Panel";
			this.CacheManagerForm_Fill_Panel.Size = new System.Drawing.Size(264, 290);
			this.CacheManagerForm_Fill_Panel.TabIndex = 0;
			// 
			// ultraGrid
			// 
			this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid.Location = new System.Drawing.Point(0, 0);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(264, 290);
			this.ultraGrid.TabIndex = 0;
			// 
			// _CacheManagerForm_Toolbars_Dock_Area_Left
			// 
			this._CacheManagerForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._CacheManagerForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._CacheManagerForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._CacheManagerForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CacheManagerForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
			this._CacheManagerForm_Toolbars_Dock_Area_Left.Name = "_CacheManagerForm_Toolbars_Dock_Area_Left";
			this._CacheManagerForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 290);
			this._CacheManagerForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _CacheManagerForm_Toolbars_Dock_Area_Right
			// 
			this._CacheManagerForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._CacheManagerForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._CacheManagerForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._CacheManagerForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CacheManagerForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(264, 28);
			this._CacheManagerForm_Toolbars_Dock_Area_Right.Name = "_CacheManagerForm_Toolbars_Dock_Area_Right";
			this._CacheManagerForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 290);
			this._CacheManagerForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _CacheManagerForm_Toolbars_Dock_Area_Top
			// 
			this._CacheManagerForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._CacheManagerForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._CacheManagerForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._CacheManagerForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CacheManagerForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._CacheManagerForm_Toolbars_Dock_Area_Top.Name = "_CacheManagerForm_Toolbars_Dock_Area_Top";
			this._CacheManagerForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(264, 28);
			this._CacheManagerForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _CacheManagerForm_Toolbars_Dock_Area_Bottom
			// 
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 318);
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom.Name = "_CacheManagerForm_Toolbars_Dock_Area_Bottom";
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(264, 0);
			this._CacheManagerForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// CacheManagerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(264, 318);
			this.Controls.Add(this.CacheManagerForm_Fill_Panel);
			this.Controls.Add(this._CacheManagerForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._CacheManagerForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._CacheManagerForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._CacheManagerForm_Toolbars_Dock_Area_Top);
			this.Name = "CacheManagerForm";
			this.Text = "Cache Local";
			this.Load += new System.EventHandler(this.CacheManagerForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
			this.CacheManagerForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Vistas

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
		private System.Windows.Forms.Panel CacheManagerForm_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CacheManagerForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CacheManagerForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CacheManagerForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CacheManagerForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Métodos de Eventos

		/// <summary>
		/// Se carga el formulario.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CacheManagerForm_Load(object sender, EventArgs e)
		{
			GridPainter.GridMakeUp(this.ultraGrid, GridColor.Azul);

			// Inicializa grid y carga datos
			InitializeGrid();
			// Runs after InitializeGrid, which creates the cacheData table this method fills.
			LoadData();
		}

		/// <summary>
		/// Se pincha en un botón de un toolbar.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			// These keys match the ButtonTool keys created in InitializeComponent; any other key
			// is ignored.
			switch(e.Tool.Key)
			{
				case "Refrescar":
					LoadData();
					break;
				case "Eliminar":
					DeleteSelectedItems();
					break;
				case "Ver":
					ViewData();
					break;
				default: 
					break;
			}
		}

		#endregion

		#region Métodos Privados
		/// <summary>
		/// Inicializa el grid.
		/// </summary>
		private void InitializeGrid()
		{
			cacheData = new DataSet();

			// Tabla de datos
			DataTable ListTable = cacheData.Tables.Add("CacheObjects");
			// DeleteSelectedItems and ViewData read the "Key" column back by name, and LoadData
			// adds its values in this column order.
			DataColumn keyColumn = ListTable.Columns.Add("Key", typeof(System.String));
			keyColumn.Caption = "Código";
			DataColumn sizeColumn = ListTable.Columns.Add("Size", typeof(System.Int64));
			sizeColumn.Caption = "Tamaño (Kb)";
			
			this.ultraGrid.DataSource = this.cacheData;
			this.ultraGrid.DataMember = "CacheObjects";

			// Icono del formulario
			this.Icon = IconManager.GetSmallIcon("Cache");
		}

		/// <summary>
		/// Cargar los datos.
		/// </summary>
		private void LoadData()
		{
			Cursor.Current = Cursors.WaitCursor;
			MemoryStream stream;

			// Clear removes the rows but keeps the table and its columns, so a refresh rebuilds
			// the list without duplicating entries.
			cacheData.Clear();
			foreach(string key in CacheManager.GetKeys())
			{
				long length;
				try
				{
					DataSet item = (DataSet)CacheManager.Get(key);
					using(stream = new MemoryStream())
					{
						// The size is estimated by serializing the cached DataSet as XML with
						// schema into memory and dividing the byte count by 1000 with integer
						// division. For example, 2,500 bytes becomes 2, and anything under 1000
						// bytes shows as 0.
						item.WriteXml(stream, XmlWriteMode.WriteSchema);
						length = (stream.Length / 1000);
					}

				}
				catch(Exception)
				{
					// An entry that is not a DataSet, or that fails to serialize, is still listed,
					// with size 0.
					length = 0;
				}
				cacheData.Tables["CacheObjects"].Rows.Add(new object[] { key, length });
			}
		}

		/// <summary>
		/// Elimina los elementos seleccionados.
		/// </summary>
		private void DeleteSelectedItems()
		{
			// Each selected key is removed from the cache first; the matching grid rows are
			// removed afterwards, in one call.
			foreach (UltraGridRow selectedRow in this.ultraGrid.Selected.Rows)
			{
				string key = selectedRow.Cells["Key"].Value.ToString();
				CacheManager.Remove(key);
			}

			this.ultraGrid.DeleteSelectedRows();
		}

		/// <summary>
		/// Visualizar el elemento seleccionado en un DataSetViewer.
		/// </summary>
		private void ViewData()
		{
			// Exactly one row must be selected; selecting none or several rows shows the notice
			// instead.
			if (this.ultraGrid.Selected.Rows.Count != 1)
			{
				MessageBox.Show("Es necesario seleccionar una fila.", "Aviso",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				try
				{
					// A missing entry or one that is not a DataSet throws here and is reported by
					// the catch, with the exception message included.
					DataSet item = (DataSet)CacheManager.Get(this.ultraGrid.Selected.Rows[0].Cells["Key"].Value.ToString());
					DataSetViewerForm item_form = new DataSetViewerForm(item);
					item_form.Show();
				}
				catch(Exception ex)
				{
					MessageBox.Show("El elemento seleccionado no se ha podido visualizar como un DataSet.\r\nDetalles:\r\n" + ex.Message, "Aviso",
													System.Windows.Forms.MessageBoxButtons.OK,
													System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
			}
		}
		#endregion
	}
}
