/*
 * A Windows Forms editor that shows the points of a Terreno in an Infragistics grid and lets the
 * user load them from XML, import them from DXF, delete selected rows, save them to XML and export
 * the grid to Excel. The form holds one Terreno, either passed in or newly created. On Load the
 * grid is rebound from the designer's dataset to that Terreno's PuntosData. Toolbar clicks are
 * dispatched by tool key to one private method per action. Each file action opens a dialog, calls
 * the Terreno or the exporter, and reports the result in the status bar or shows the exception
 * message in a message box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using GALVONIX.Moduelo.Services;

namespace GALVONIX.Moduelo.Presentation
{
	public class PuntosTerrenoForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The Terreno whose points the grid shows; it is set by a constructor and used by the
		/// load, import, save and Load handlers.
		/// </summary>
		private Terreno terreno;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
		private System.Windows.Forms.Panel PuntosTerrenoForm_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PuntosTerrenoForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PuntosTerrenoForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PuntosTerrenoForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PuntosTerrenoForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridPuntos;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar;
		private GALVONIX.Moduelo.Common.DataSets.PuntosTerrenoData puntosTerrenoData;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter;
		private System.ComponentModel.IContainer components;

		#region Constructor
		public PuntosTerrenoForm()
		{
			InitializeComponent();
			terreno = new Terreno();
		}

		/// <summary>
		/// Stores the given Terreno; it must not be null, because Load reads its PuntosData.
		/// </summary>
		public PuntosTerrenoForm(Terreno terreno)
		{
			InitializeComponent();
			this.terreno = terreno;
		}

		#endregion

		#region Recursos de limpieza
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

		#endregion

		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar _tmp = new Infragistics.Win.UltraWinToolbars.UltraToolbar("PuntosTerreno");
			Infragistics.Win.UltraWinToolbars.ButtonTool Abrir_tmp = new Infragistics.Win.UltraWinToolbars.ButtonTool("Abrir");
			Infragistics.Win.UltraWinToolbars.ButtonTool Importar_tmp = new Infragistics.Win.UltraWinToolbars.ButtonTool("Importar");
			Infragistics.Win.UltraWinToolbars.ButtonTool Eliminar_tmp = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar");
			Infragistics.Win.UltraWinToolbars.ButtonTool Guardar_tmp = new Infragistics.Win.UltraWinToolbars.ButtonTool("Guardar");
			Infragistics.Win.UltraWinToolbars.ButtonTool ExportarExcel_tmp = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportarExcel");
			Infragistics.Win.UltraWinToolbars.ButtonTool Abrir_tmp2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Abrir");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Importar_tmp2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Importar");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Eliminar_tmp2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Guardar_tmp2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Guardar");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ExportarExcel_tmp2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportarExcel");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Punto", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PuntoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoordenadaX");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoordenadaY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoordenadaZ");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PuntosTerrenoForm));
			this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.PuntosTerrenoForm_Fill_Panel = new System.Windows.Forms.Panel();
			this.gridPuntos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.puntosTerrenoData = new GALVONIX.Moduelo.Common.DataSets.PuntosTerrenoData();
			this.ultraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
			this.PuntosTerrenoForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPuntos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.puntosTerrenoData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager
			// 
			this.ultraToolbarsManager.DesignerFlags = 1;
			this.ultraToolbarsManager.DockWithinContainer = this;
			this.ultraToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			_tmp.DockedColumn = 0;
			_tmp.DockedRow = 0;
			Eliminar_tmp.InstanceProps.IsFirstInGroup = true;
			Guardar_tmp.InstanceProps.IsFirstInGroup = true;
			_tmp.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								 Abrir_tmp,
																								 Importar_tmp,
																								 Eliminar_tmp,
																								 Guardar_tmp,
																								 ExportarExcel_tmp});
			_tmp.Text = "PuntosTerreno";
			this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																												 _tmp});
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			Abrir_tmp2.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			Abrir_tmp2.SharedPropsInternal.Caption = "Abrir";
			Abrir_tmp2.SharedPropsInternal.ToolTipText = "Abre un fichero con puntos del terreno";
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			Importar_tmp2.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			Importar_tmp2.SharedPropsInternal.Caption = "Importar";
			Importar_tmp2.SharedPropsInternal.ToolTipText = "Importa puntos del terreno de un fichero dxf";
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			Eliminar_tmp2.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			Eliminar_tmp2.SharedPropsInternal.Caption = "Eliminar";
			Eliminar_tmp2.SharedPropsInternal.ToolTipText = "Elimina los puntos del terreno seleccionados";
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			Guardar_tmp2.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			Guardar_tmp2.SharedPropsInternal.Caption = "Guardar";
			Guardar_tmp2.SharedPropsInternal.ToolTipText = "Guarda los puntos del terreno en un fichero";
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			ExportarExcel_tmp2.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			ExportarExcel_tmp2.SharedPropsInternal.Caption = "ExportarExcel";
			ExportarExcel_tmp2.SharedPropsInternal.ToolTipText = "Exporta los datos a una hoja excel";
			this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  Abrir_tmp2,
																										  Importar_tmp2,
																										  Eliminar_tmp2,
																										  Guardar_tmp2,
																										  ExportarExcel_tmp2});
			this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
			// 
			// PuntosTerrenoForm_Fill_Panel
			// 
			this.PuntosTerrenoForm_Fill_Panel.Controls.Add(this.gridPuntos);
			this.PuntosTerrenoForm_Fill_Panel.Controls.Add(this.ultraStatusBar);
			this.PuntosTerrenoForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.PuntosTerrenoForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PuntosTerrenoForm_Fill_Panel.Location = new System.Drawing.Point(0, 28);
			this.PuntosTerrenoForm_Fill_Panel.Name = "PuntosTerrenoForm_Fill_Panel";
			this.PuntosTerrenoForm_Fill_Panel.Size = new System.Drawing.Size(510, 238);
			this.PuntosTerrenoForm_Fill_Panel.TabIndex = 0;
			// 
			// gridPuntos
			// 
			this.gridPuntos.DataMember = "Punto";
			this.gridPuntos.DataSource = this.puntosTerrenoData;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.Caption = "Punto ID";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.Caption = "Coordenada X";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 124;
			ultraGridColumn3.Header.Caption = "Coordenada Y";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 124;
			ultraGridColumn4.Header.Caption = "Coordenada Z";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 124;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4});
			this.gridPuntos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridPuntos.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridPuntos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridPuntos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.gridPuntos.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.gridPuntos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.gridPuntos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridPuntos.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gridPuntos.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.gridPuntos.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.gridPuntos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPuntos.Location = new System.Drawing.Point(0, 0);
			this.gridPuntos.Name = "gridPuntos";
			this.gridPuntos.Size = new System.Drawing.Size(510, 215);
			this.gridPuntos.TabIndex = 2;
			// 
			// puntosTerrenoData
			// 
			this.puntosTerrenoData.DataSetName = "PuntosTerrenoData";
			this.puntosTerrenoData.Locale = new System.Globalization.CultureInfo("en-US");
			this.puntosTerrenoData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ultraStatusBar
			// 
			this.ultraStatusBar.Location = new System.Drawing.Point(0, 215);
			this.ultraStatusBar.Name = "ultraStatusBar";
			ultraStatusPanel1.Key = "Estado";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel1.Text = "Preparado";
			this.ultraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
																 ultraStatusPanel1});
			this.ultraStatusBar.Size = new System.Drawing.Size(510, 23);
			this.ultraStatusBar.TabIndex = 1;
			this.ultraStatusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
			// 
			// _PuntosTerrenoForm_Toolbars_Dock_Area_Left
			// 
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left.Name = "_PuntosTerrenoForm_Toolbars_Dock_Area_Left";
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 238);
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _PuntosTerrenoForm_Toolbars_Dock_Area_Right
			// 
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(510, 28);
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right.Name = "_PuntosTerrenoForm_Toolbars_Dock_Area_Right";
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 238);
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _PuntosTerrenoForm_Toolbars_Dock_Area_Top
			// 
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top.Name = "_PuntosTerrenoForm_Toolbars_Dock_Area_Top";
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(510, 28);
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _PuntosTerrenoForm_Toolbars_Dock_Area_Bottom
			// 
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom.Name = "_PuntosTerrenoForm_Toolbars_Dock_Area_Bottom";
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(510, 0);
			this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// PuntosTerrenoForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(510, 266);
			this.Controls.Add(this.PuntosTerrenoForm_Fill_Panel);
			this.Controls.Add(this._PuntosTerrenoForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._PuntosTerrenoForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._PuntosTerrenoForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._PuntosTerrenoForm_Toolbars_Dock_Area_Top);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PuntosTerrenoForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Editor de puntos del terreno";
			this.Load += new System.EventHandler(this.PuntosTerrenoForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
			this.PuntosTerrenoForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridPuntos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.puntosTerrenoData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void PuntosTerrenoForm_Load(object sender, System.EventArgs e)
		{
			GALVONIX.Core.Presentation.GridPainter.GridMakeUp(gridPuntos, GALVONIX.Core.Presentation.GridColor.Moduelo);
			// Points the grid at the Terreno's data instead of the designer's dataset, so grid
			// edits and deletions act on the Terreno's "Punto" table and the column layout built
			// in InitializeComponent applies to it.
			gridPuntos.DataSource = this.terreno.PuntosData;
			gridPuntos.DataMember = "Punto";
			gridPuntos.DataBind();
		}

		private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Keys must match the ButtonTool keys created in InitializeComponent; a key with no
			// case does nothing.
			switch (e.Tool.Key)
			{
				case "Abrir":
					AbrirFichero();
					break;
				case "Importar":
					ImportarFicheroDXF();
					break;
				case "Eliminar":
					EliminarPuntos();
					break;
				case "Guardar":
					GuardarDatos();
					break;
				case "ExportarExcel":
					ExportarExcel();
					break;
			}
		}

		private void ShowStatus(string state)
		{
			// "Estado" is the key of the single status panel created in InitializeComponent.
			ultraStatusBar.Panels["Estado"].Text = state;
		}

		private void ShowFileName(string fileName)
		{
			// Keeps only the text after the last backslash, so "C:\datos\p.xml" yields "p.xml"; a
			// name with no backslash is used whole.
			string[] s = fileName.Split(new char[] {'\\'});
			this.Text = "Gestor de puntos del terreno - " + s[s.Length-1];
		}

		#region Opciones del menú

		private void AbrirFichero()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "xml files (*.xml)|*.xml";
			openFileDialog.FilterIndex = 2 ;
			openFileDialog.RestoreDirectory = true ;

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;

				try
				{
					this.terreno.LeerPuntosFicheroXML(fileName);
					// Rebinding after the read makes the grid show the newly loaded rows, so the
					// count shown next reflects them.
					this.gridPuntos.DataBind();
					ShowStatus("Se han cargado " + gridPuntos.Rows.Count.ToString() + " puntos.");
					ShowFileName(fileName);
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message, "Error cargando puntos", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		
		private void ImportarFicheroDXF()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "dxf files (*.dxf)|*.dxf";
			openFileDialog.FilterIndex = 2 ;
			openFileDialog.RestoreDirectory = true ;

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The wait cursor is restored in the finally block whether the import succeeds or
				// throws.
				Cursor.Current = Cursors.WaitCursor;
				string fileName = openFileDialog.FileName;

				try
				{
					this.terreno.LeerPuntosFicheroDXF(fileName);
					this.gridPuntos.DataBind();
					ShowStatus("Se han importado " + gridPuntos.Rows.Count.ToString() + " puntos.");
					ShowFileName(fileName);
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message, "Error leyendo DXF", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		private void EliminarPuntos()
		{
			if (this.gridPuntos.Selected.Rows.Count > 0)
			{
				Cursor.Current = Cursors.WaitCursor;

				int numRows1 = this.gridPuntos.Rows.Count;
				this.gridPuntos.DeleteSelectedRows();
				int numRows2 = this.gridPuntos.Rows.Count;
				// Deleted rows are counted as the drop in row count, so 10 rows before and 7 after
				// gives 3 and the message "Se han eliminado 3 puntos."; if nothing is removed the
				// difference is 0 and the status is left unchanged.
				int deleted = numRows1 - numRows2;
				if (deleted == 1)
					ShowStatus("Se ha eliminado 1 punto.");
				else if (deleted > 1)
					ShowStatus("Se han eliminado " + deleted.ToString() + " puntos.");

				Cursor.Current = Cursors.Default;
			}
			else
			{
				MessageBox.Show("No existen filas seleccionadas.\nSeleccione las filas que desea borrar.",
						"Borrar filas seleccionadas", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void GuardarDatos()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "xml files (*.xml)|*.xml";
			saveFileDialog.FilterIndex = 2 ;
			saveFileDialog.RestoreDirectory = true ;

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = saveFileDialog.FileName;

				try
				{
					// The file is written by the Terreno rather than from the grid, and the window
					// title then shows the saved file's name.
					this.terreno.GuardarPuntosFicheroXML(fileName);
					ShowStatus("Se han guardado con exito los puntos.");
					ShowFileName(fileName);
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message, "Error guardando puntos", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void ExportarExcel()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Ficheros de Excel (*.xls)|*.xls";
			saveFileDialog.FilterIndex = 2 ;
			saveFileDialog.RestoreDirectory = true ;
			
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					// Exports the grid control itself, using the grid's layout and columns.
					this.ultraGridExcelExporter.Export(this.gridPuntos, saveFileDialog.FileName);
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message, "Error exportando a excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		#endregion
	}

}
