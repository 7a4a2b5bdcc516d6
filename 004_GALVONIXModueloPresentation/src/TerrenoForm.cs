/*
 * Edits the input data of a terrain model, turns it into a grid of plan cells and draws the
 * result, all around one Terreno instance held by the form. The Data tab binds a single grid to
 * one of five tables, chosen in uceSeleccionarDatos. The toolbar handler dispatches on the tool
 * key and, for open and save, on that same selection. Discretizing copies the editor parameters
 * into terreno, builds the model, shows the derived sizes, builds a layer colour table, then
 * switches to the viewer and paints. Each paint rebuilds celdasDibujo, the pixel rectangles that
 * mouse editing and ActualizarDibujoCelda index, so a paint must happen before either of them can
 * work. InterpolarCotas hands the form itself to terreno.CalcularCotas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinStatusBar;
using GALVONIX.Core.Presentation;

// Moduelo
using GALVONIX.Moduelo.Common;

namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Descripción breve de TerrenoForm.
	/// </summary>
	public class TerrenoForm : System.Windows.Forms.Form
	{

		// Declaraciones

		private Terreno terreno;
		/// <summary>
		/// Pixel rectangle for each plan cell [i, j], rebuilt from scratch on every PintarPanel
		/// call. It stays null until the first paint after the model is initialised; the mouse
		/// handler and ActualizarDibujoCelda both index it.
		/// </summary>
		private Rectangle[,] celdasDibujo;
		/// <summary>
		/// One colour per Z layer, filled by GenerarColorCapas. PintarPanel picks entry
		/// CeldasColumna - 1, so a column count of 1 uses the first colour and NumeroCeldasZ uses
		/// the last. It is null until the first discretization.
		/// </summary>
		private Color[] colorCapas;


		// Declaraciones controles

		// Ultratoolbars
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
		/// <summary>
		/// The four dock areas hold the toolbars of ultraToolbarsManager; the left, right and
		/// bottom areas start with zero width or height, and only the top area shows at start.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TerrenoForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TerrenoForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TerrenoForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TerrenoForm_Toolbars_Dock_Area_Bottom;

		// Paneles
		private System.Windows.Forms.Panel panelBase;
		/// <summary>
		/// Its tabs are keyed "General", "Datos" and "VisorGrafico". ActualizarMenus tests the
		/// "Datos" key, and the other methods select tabs by these keys, so renaming a key breaks
		/// those lookups.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		/// <summary>
		/// Holds one spring-sized panel keyed "Estado", the only panel ShowStatus and the mouse
		/// handler write to.
		/// </summary>
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar;
		/// <summary>
		/// Drawing surface for the plan view. Its Paint and MouseMove handlers are the only code
		/// that draws on it or edits cell activity.
		/// </summary>
		private System.Windows.Forms.Panel panelDibujo;
		private System.Windows.Forms.Panel panelDatosSeleccion;
		private System.Windows.Forms.Panel panelDatosEditor;

		// Controles Pagina: General - Localizacion Terreno
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Its data values ("PuntosOriginales", "CapasOriginales", "PuntosModelo", "CapasModelo",
		/// "CotasModelo") are compared as strings in ActualizarGridBinding, ActualizarMenus and the
		/// toolbar handler, so all four places must agree on them.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSeleccionarDatos;
		/// <summary>
		/// The three cell-count editors and the size and origin editors below are disabled and
		/// nullable. They are outputs only, written by CargarResultadosDiscretizacion after a
		/// discretization.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMinimoEspesorTerreno;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNumeroCeldasZ;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNumeroCeldasY;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneNumeroCeldasX;
		private Infragistics.Win.Misc.UltraGroupBox ugbOrigenCoordenadas;
		private Infragistics.Win.Misc.UltraGroupBox ugbTamañoTerreno;
		private Infragistics.Win.Misc.UltraGroupBox ugbParametrosDiscretizacion;
		private Infragistics.Win.Misc.UltraGroupBox ugbTamañoModelo;
		private Infragistics.Win.Misc.UltraLabel ulMinimoEspesorTerreno;
		/// <summary>
		/// The cell-length editors accept whole numbers from 0 to 99, and
		/// GuardarParametrosDiscretizacion converts them with Convert.ToInt32 before storing them
		/// in terreno.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTamañoCeldaY;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTamañoCeldaX;
		private Infragistics.Win.Misc.UltraLabel ulTamañoCeldaY;
		private Infragistics.Win.Misc.UltraLabel ulTamañoCeldaX;
		private Infragistics.Win.Misc.UltraLabel ulNumeroCeldasZ;
		private Infragistics.Win.Misc.UltraLabel ulNumeroCeldasY;
		private Infragistics.Win.Misc.UltraLabel ulNumeroCeldasX;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTamañoTerrenoZ;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTamañoTerrenoY;
		private Infragistics.Win.Misc.UltraLabel ulTamañoTerrenoZ;
		private Infragistics.Win.Misc.UltraLabel ulTamañoTerrenoY;
		private Infragistics.Win.Misc.UltraLabel ulTamañoTerrenoX;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTamañoTerrenoX;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneOrigenTerrenoX;
		private Infragistics.Win.Misc.UltraLabel ulOrigenTerrenoX;
		private Infragistics.Win.Misc.UltraLabel ulOrigenTerrenoY;
		private Infragistics.Win.Misc.UltraLabel ulOrigenTerrenoZ;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneOrigenTerrenoY;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneOrigenTerrenoZ;

		// Controles Pagina: Datos - Datos Terreno
		private Infragistics.Win.UltraWinGrid.UltraGrid gridDatos;
		private Infragistics.Win.Misc.UltraLabel ulEspesorCapa;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneEspesorCapa;
		private Infragistics.Win.Misc.UltraLabel ulRadioSeleccion;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneRadioSeleccion;
		private Infragistics.Win.Misc.UltraGroupBox ugbOpciones;

		// Controles Pagina: Visor Grafico
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheVerPuntos;

		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent must run first so that the controls exist. The Terreno instance is
		/// created afterwards, before any handler can use it, since Load and all clicks fire only
		/// once the constructor has returned.
		/// </summary>
		public TerrenoForm()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			// With ResizeRedraw set, resizing the form invalidates its whole client area.
			this.SetStyle(ControlStyles.ResizeRedraw, true);	// Redibujar los formularios cuando se modifique su tamaño

			terreno = new Terreno();

		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose (disposing true); the base class
			// is called in both paths so that the form's own handle is freed.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Editor de datos");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Abrir");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Importar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Guardar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportarExcel");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Proceso de datos");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Discretizar");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SeleccionarCelda", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Interpolar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerPaleta");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Abrir");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Importar");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Guardar");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportarExcel");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Discretizar");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Interpolar");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SeleccionarCelda", "");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VerPaleta");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerrenoForm));
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ugbOpciones = new Infragistics.Win.Misc.UltraGroupBox();
			this.ucheVerPuntos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ugbTamañoModelo = new Infragistics.Win.Misc.UltraGroupBox();
			this.ulNumeroCeldasX = new Infragistics.Win.Misc.UltraLabel();
			this.ulNumeroCeldasY = new Infragistics.Win.Misc.UltraLabel();
			this.ulNumeroCeldasZ = new Infragistics.Win.Misc.UltraLabel();
			this.uneNumeroCeldasX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneNumeroCeldasY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneNumeroCeldasZ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ugbParametrosDiscretizacion = new Infragistics.Win.Misc.UltraGroupBox();
			this.uneRadioSeleccion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ulRadioSeleccion = new Infragistics.Win.Misc.UltraLabel();
			this.uneEspesorCapa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ulEspesorCapa = new Infragistics.Win.Misc.UltraLabel();
			this.ulTamañoCeldaX = new Infragistics.Win.Misc.UltraLabel();
			this.ulTamañoCeldaY = new Infragistics.Win.Misc.UltraLabel();
			this.uneTamañoCeldaX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneTamañoCeldaY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ulMinimoEspesorTerreno = new Infragistics.Win.Misc.UltraLabel();
			this.uneMinimoEspesorTerreno = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ugbTamañoTerreno = new Infragistics.Win.Misc.UltraGroupBox();
			this.uneTamañoTerrenoX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ulTamañoTerrenoX = new Infragistics.Win.Misc.UltraLabel();
			this.ulTamañoTerrenoY = new Infragistics.Win.Misc.UltraLabel();
			this.ulTamañoTerrenoZ = new Infragistics.Win.Misc.UltraLabel();
			this.uneTamañoTerrenoY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneTamañoTerrenoZ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ugbOrigenCoordenadas = new Infragistics.Win.Misc.UltraGroupBox();
			this.ulOrigenTerrenoX = new Infragistics.Win.Misc.UltraLabel();
			this.ulOrigenTerrenoY = new Infragistics.Win.Misc.UltraLabel();
			this.ulOrigenTerrenoZ = new Infragistics.Win.Misc.UltraLabel();
			this.uneOrigenTerrenoY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneOrigenTerrenoZ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uneOrigenTerrenoX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelDatosEditor = new System.Windows.Forms.Panel();
			this.gridDatos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panelDatosSeleccion = new System.Windows.Forms.Panel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.uceSeleccionarDatos = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panelDibujo = new System.Windows.Forms.Panel();
			this._TerrenoForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TerrenoForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TerrenoForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TerrenoForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.panelBase = new System.Windows.Forms.Panel();
			this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbOpciones)).BeginInit();
			this.ugbOpciones.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucheVerPuntos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbTamañoModelo)).BeginInit();
			this.ugbTamañoModelo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneNumeroCeldasX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneNumeroCeldasY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneNumeroCeldasZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbParametrosDiscretizacion)).BeginInit();
			this.ugbParametrosDiscretizacion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneRadioSeleccion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneEspesorCapa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoCeldaX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoCeldaY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneMinimoEspesorTerreno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbTamañoTerreno)).BeginInit();
			this.ugbTamañoTerreno.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoTerrenoX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoTerrenoY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoTerrenoZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbOrigenCoordenadas)).BeginInit();
			this.ugbOrigenCoordenadas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneOrigenTerrenoY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneOrigenTerrenoZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneOrigenTerrenoX)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.panelDatosEditor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridDatos)).BeginInit();
			this.panelDatosSeleccion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uceSeleccionarDatos)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.panelBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
			this.ultraTabControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ugbOpciones);
			this.ultraTabPageControl1.Controls.Add(this.ugbTamañoModelo);
			this.ultraTabPageControl1.Controls.Add(this.ugbParametrosDiscretizacion);
			this.ultraTabPageControl1.Controls.Add(this.ugbTamañoTerreno);
			this.ultraTabPageControl1.Controls.Add(this.ugbOrigenCoordenadas);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(547, 322);
			// 
			// ugbOpciones
			// 
			this.ugbOpciones.Controls.Add(this.ucheVerPuntos);
			this.ugbOpciones.Location = new System.Drawing.Point(288, 18);
			this.ugbOpciones.Name = "ugbOpciones";
			this.ugbOpciones.Size = new System.Drawing.Size(240, 54);
			this.ugbOpciones.TabIndex = 48;
			this.ugbOpciones.Text = "Options";
			// 
			// ucheVerPuntos
			// 
			this.ucheVerPuntos.Checked = true;
			this.ucheVerPuntos.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ucheVerPuntos.Location = new System.Drawing.Point(19, 22);
			this.ucheVerPuntos.Name = "ucheVerPuntos";
			this.ucheVerPuntos.Size = new System.Drawing.Size(202, 23);
			this.ucheVerPuntos.TabIndex = 0;
			this.ucheVerPuntos.Text = "Show original points in graph";
			// 
			// ugbTamañoModelo
			// 
			this.ugbTamañoModelo.Controls.Add(this.ulNumeroCeldasX);
			this.ugbTamañoModelo.Controls.Add(this.ulNumeroCeldasY);
			this.ugbTamañoModelo.Controls.Add(this.ulNumeroCeldasZ);
			this.ugbTamañoModelo.Controls.Add(this.uneNumeroCeldasX);
			this.ugbTamañoModelo.Controls.Add(this.uneNumeroCeldasY);
			this.ugbTamañoModelo.Controls.Add(this.uneNumeroCeldasZ);
			this.ugbTamañoModelo.Location = new System.Drawing.Point(19, 216);
			this.ugbTamañoModelo.Name = "ugbTamañoModelo";
			this.ugbTamañoModelo.Size = new System.Drawing.Size(259, 122);
			this.ugbTamañoModelo.TabIndex = 47;
			this.ugbTamañoModelo.Text = "Model discretization";
			// 
			// ulNumeroCeldasX
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ulNumeroCeldasX.Appearance = appearance1;
			this.ulNumeroCeldasX.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulNumeroCeldasX.Location = new System.Drawing.Point(19, 22);
			this.ulNumeroCeldasX.Name = "ulNumeroCeldasX";
			this.ulNumeroCeldasX.Size = new System.Drawing.Size(173, 26);
			this.ulNumeroCeldasX.TabIndex = 38;
			this.ulNumeroCeldasX.Text = "Number of cells in X:";
			// 
			// ulNumeroCeldasY
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.ulNumeroCeldasY.Appearance = appearance2;
			this.ulNumeroCeldasY.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulNumeroCeldasY.Location = new System.Drawing.Point(19, 53);
			this.ulNumeroCeldasY.Name = "ulNumeroCeldasY";
			this.ulNumeroCeldasY.Size = new System.Drawing.Size(173, 27);
			this.ulNumeroCeldasY.TabIndex = 39;
			this.ulNumeroCeldasY.Text = "Number of cells in Y:";
			// 
			// ulNumeroCeldasZ
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.ulNumeroCeldasZ.Appearance = appearance3;
			this.ulNumeroCeldasZ.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulNumeroCeldasZ.Location = new System.Drawing.Point(19, 84);
			this.ulNumeroCeldasZ.Name = "ulNumeroCeldasZ";
			this.ulNumeroCeldasZ.Size = new System.Drawing.Size(173, 27);
			this.ulNumeroCeldasZ.TabIndex = 40;
			this.ulNumeroCeldasZ.Text = "Number of cells in Z:";
			// 
			// uneNumeroCeldasX
			// 
			appearance4.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			appearance4.TextHAlignAsString = "Center";
			this.uneNumeroCeldasX.Appearance = appearance4;
			this.uneNumeroCeldasX.Enabled = false;
			this.uneNumeroCeldasX.Location = new System.Drawing.Point(192, 22);
			this.uneNumeroCeldasX.MaskInput = "nnnn";
			this.uneNumeroCeldasX.MaxValue = 9999;
			this.uneNumeroCeldasX.MinValue = 0;
			this.uneNumeroCeldasX.Name = "uneNumeroCeldasX";
			this.uneNumeroCeldasX.Nullable = true;
			this.uneNumeroCeldasX.PromptChar = ' ';
			this.uneNumeroCeldasX.Size = new System.Drawing.Size(48, 24);
			this.uneNumeroCeldasX.TabIndex = 41;
			this.uneNumeroCeldasX.Value = null;
			// 
			// uneNumeroCeldasY
			// 
			appearance5.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			appearance5.TextHAlignAsString = "Center";
			this.uneNumeroCeldasY.Appearance = appearance5;
			this.uneNumeroCeldasY.Enabled = false;
			this.uneNumeroCeldasY.Location = new System.Drawing.Point(192, 53);
			this.uneNumeroCeldasY.MaskInput = "nnnn";
			this.uneNumeroCeldasY.MaxValue = 9999;
			this.uneNumeroCeldasY.MinValue = 0;
			this.uneNumeroCeldasY.Name = "uneNumeroCeldasY";
			this.uneNumeroCeldasY.Nullable = true;
			this.uneNumeroCeldasY.PromptChar = ' ';
			this.uneNumeroCeldasY.Size = new System.Drawing.Size(48, 24);
			this.uneNumeroCeldasY.TabIndex = 42;
			this.uneNumeroCeldasY.Value = null;
			// 
			// uneNumeroCeldasZ
			// 
			appearance6.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			appearance6.TextHAlignAsString = "Center";
			this.uneNumeroCeldasZ.Appearance = appearance6;
			this.uneNumeroCeldasZ.Enabled = false;
			this.uneNumeroCeldasZ.Location = new System.Drawing.Point(192, 84);
			this.uneNumeroCeldasZ.MaskInput = "nnnn";
			this.uneNumeroCeldasZ.MaxValue = 9999;
			this.uneNumeroCeldasZ.MinValue = 0;
			this.uneNumeroCeldasZ.Name = "uneNumeroCeldasZ";
			this.uneNumeroCeldasZ.Nullable = true;
			this.uneNumeroCeldasZ.PromptChar = ' ';
			this.uneNumeroCeldasZ.Size = new System.Drawing.Size(48, 24);
			this.uneNumeroCeldasZ.TabIndex = 43;
			this.uneNumeroCeldasZ.Value = null;
			// 
			// ugbParametrosDiscretizacion
			// 
			this.ugbParametrosDiscretizacion.Controls.Add(this.uneRadioSeleccion);
			this.ugbParametrosDiscretizacion.Controls.Add(this.ulRadioSeleccion);
			this.ugbParametrosDiscretizacion.Controls.Add(this.uneEspesorCapa);
			this.ugbParametrosDiscretizacion.Controls.Add(this.ulEspesorCapa);
			this.ugbParametrosDiscretizacion.Controls.Add(this.ulTamañoCeldaX);
			this.ugbParametrosDiscretizacion.Controls.Add(this.ulTamañoCeldaY);
			this.ugbParametrosDiscretizacion.Controls.Add(this.uneTamañoCeldaX);
			this.ugbParametrosDiscretizacion.Controls.Add(this.uneTamañoCeldaY);
			this.ugbParametrosDiscretizacion.Controls.Add(this.ulMinimoEspesorTerreno);
			this.ugbParametrosDiscretizacion.Controls.Add(this.uneMinimoEspesorTerreno);
			this.ugbParametrosDiscretizacion.Location = new System.Drawing.Point(19, 18);
			this.ugbParametrosDiscretizacion.Name = "ugbParametrosDiscretizacion";
			this.ugbParametrosDiscretizacion.Size = new System.Drawing.Size(259, 191);
			this.ugbParametrosDiscretizacion.TabIndex = 46;
			this.ugbParametrosDiscretizacion.Text = "Discretization parameters";
			// 
			// uneRadioSeleccion
			// 
			appearance7.TextHAlignAsString = "Center";
			this.uneRadioSeleccion.Appearance = appearance7;
			this.uneRadioSeleccion.Location = new System.Drawing.Point(192, 151);
			this.uneRadioSeleccion.MaskInput = "nn";
			this.uneRadioSeleccion.MaxValue = 99;
			this.uneRadioSeleccion.MinValue = 0;
			this.uneRadioSeleccion.Name = "uneRadioSeleccion";
			this.uneRadioSeleccion.PromptChar = ' ';
			this.uneRadioSeleccion.Size = new System.Drawing.Size(48, 24);
			this.uneRadioSeleccion.TabIndex = 37;
			// 
			// ulRadioSeleccion
			// 
			appearance8.TextVAlignAsString = "Middle";
			this.ulRadioSeleccion.Appearance = appearance8;
			this.ulRadioSeleccion.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulRadioSeleccion.Location = new System.Drawing.Point(19, 151);
			this.ulRadioSeleccion.Name = "ulRadioSeleccion";
			this.ulRadioSeleccion.Size = new System.Drawing.Size(173, 27);
			this.ulRadioSeleccion.TabIndex = 36;
			this.ulRadioSeleccion.Text = "Radius of influence:";
			// 
			// uneEspesorCapa
			// 
			appearance9.TextHAlignAsString = "Center";
			this.uneEspesorCapa.Appearance = appearance9;
			this.uneEspesorCapa.Location = new System.Drawing.Point(192, 120);
			this.uneEspesorCapa.MaskInput = "nn.n";
			this.uneEspesorCapa.MaxValue = 100;
			this.uneEspesorCapa.MinValue = 0;
			this.uneEspesorCapa.Name = "uneEspesorCapa";
			this.uneEspesorCapa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneEspesorCapa.PromptChar = ' ';
			this.uneEspesorCapa.Size = new System.Drawing.Size(48, 24);
			this.uneEspesorCapa.TabIndex = 34;
			// 
			// ulEspesorCapa
			// 
			appearance10.TextVAlignAsString = "Middle";
			this.ulEspesorCapa.Appearance = appearance10;
			this.ulEspesorCapa.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulEspesorCapa.Location = new System.Drawing.Point(19, 120);
			this.ulEspesorCapa.Name = "ulEspesorCapa";
			this.ulEspesorCapa.Size = new System.Drawing.Size(173, 27);
			this.ulEspesorCapa.TabIndex = 32;
			this.ulEspesorCapa.Text = "Layer thickness:";
			// 
			// ulTamañoCeldaX
			// 
			appearance11.TextVAlignAsString = "Middle";
			this.ulTamañoCeldaX.Appearance = appearance11;
			this.ulTamañoCeldaX.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulTamañoCeldaX.Location = new System.Drawing.Point(19, 58);
			this.ulTamañoCeldaX.Name = "ulTamañoCeldaX";
			this.ulTamañoCeldaX.Size = new System.Drawing.Size(173, 26);
			this.ulTamañoCeldaX.TabIndex = 28;
			this.ulTamañoCeldaX.Text = "Cell X length:";
			// 
			// ulTamañoCeldaY
			// 
			appearance12.TextVAlignAsString = "Middle";
			this.ulTamañoCeldaY.Appearance = appearance12;
			this.ulTamañoCeldaY.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulTamañoCeldaY.Location = new System.Drawing.Point(19, 89);
			this.ulTamañoCeldaY.Name = "ulTamañoCeldaY";
			this.ulTamañoCeldaY.Size = new System.Drawing.Size(173, 26);
			this.ulTamañoCeldaY.TabIndex = 29;
			this.ulTamañoCeldaY.Text = "Cell Y length:";
			// 
			// uneTamañoCeldaX
			// 
			appearance13.TextHAlignAsString = "Center";
			this.uneTamañoCeldaX.Appearance = appearance13;
			this.uneTamañoCeldaX.Location = new System.Drawing.Point(192, 58);
			this.uneTamañoCeldaX.MaskInput = "nn";
			this.uneTamañoCeldaX.MaxValue = 99;
			this.uneTamañoCeldaX.MinValue = 0;
			this.uneTamañoCeldaX.Name = "uneTamañoCeldaX";
			this.uneTamañoCeldaX.PromptChar = ' ';
			this.uneTamañoCeldaX.Size = new System.Drawing.Size(48, 24);
			this.uneTamañoCeldaX.TabIndex = 30;
			// 
			// uneTamañoCeldaY
			// 
			appearance14.TextHAlignAsString = "Center";
			this.uneTamañoCeldaY.Appearance = appearance14;
			this.uneTamañoCeldaY.Location = new System.Drawing.Point(192, 89);
			this.uneTamañoCeldaY.MaskInput = "nn";
			this.uneTamañoCeldaY.MaxValue = 99;
			this.uneTamañoCeldaY.MinValue = 0;
			this.uneTamañoCeldaY.Name = "uneTamañoCeldaY";
			this.uneTamañoCeldaY.PromptChar = ' ';
			this.uneTamañoCeldaY.Size = new System.Drawing.Size(48, 24);
			this.uneTamañoCeldaY.TabIndex = 31;
			// 
			// ulMinimoEspesorTerreno
			// 
			appearance15.TextVAlignAsString = "Middle";
			this.ulMinimoEspesorTerreno.Appearance = appearance15;
			this.ulMinimoEspesorTerreno.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulMinimoEspesorTerreno.Location = new System.Drawing.Point(19, 27);
			this.ulMinimoEspesorTerreno.Name = "ulMinimoEspesorTerreno";
			this.ulMinimoEspesorTerreno.Size = new System.Drawing.Size(173, 26);
			this.ulMinimoEspesorTerreno.TabIndex = 14;
			this.ulMinimoEspesorTerreno.Text = "Minimum terrain thickness:";
			// 
			// uneMinimoEspesorTerreno
			// 
			appearance16.TextHAlignAsString = "Center";
			this.uneMinimoEspesorTerreno.Appearance = appearance16;
			this.uneMinimoEspesorTerreno.Location = new System.Drawing.Point(192, 27);
			this.uneMinimoEspesorTerreno.MaskInput = "nnn";
			this.uneMinimoEspesorTerreno.MaxValue = 100;
			this.uneMinimoEspesorTerreno.MinValue = 0;
			this.uneMinimoEspesorTerreno.Name = "uneMinimoEspesorTerreno";
			this.uneMinimoEspesorTerreno.PromptChar = ' ';
			this.uneMinimoEspesorTerreno.Size = new System.Drawing.Size(48, 24);
			this.uneMinimoEspesorTerreno.TabIndex = 15;
			// 
			// ugbTamañoTerreno
			// 
			this.ugbTamañoTerreno.Controls.Add(this.uneTamañoTerrenoX);
			this.ugbTamañoTerreno.Controls.Add(this.ulTamañoTerrenoX);
			this.ugbTamañoTerreno.Controls.Add(this.ulTamañoTerrenoY);
			this.ugbTamañoTerreno.Controls.Add(this.ulTamañoTerrenoZ);
			this.ugbTamañoTerreno.Controls.Add(this.uneTamañoTerrenoY);
			this.ugbTamañoTerreno.Controls.Add(this.uneTamañoTerrenoZ);
			this.ugbTamañoTerreno.Location = new System.Drawing.Point(288, 216);
			this.ugbTamañoTerreno.Name = "ugbTamañoTerreno";
			this.ugbTamañoTerreno.Size = new System.Drawing.Size(240, 122);
			this.ugbTamañoTerreno.TabIndex = 45;
			this.ugbTamañoTerreno.Text = "Model size";
			// 
			// uneTamañoTerrenoX
			// 
			appearance17.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.uneTamañoTerrenoX.Appearance = appearance17;
			this.uneTamañoTerrenoX.Enabled = false;
			this.uneTamañoTerrenoX.Location = new System.Drawing.Point(115, 22);
			this.uneTamañoTerrenoX.Name = "uneTamañoTerrenoX";
			this.uneTamañoTerrenoX.Nullable = true;
			this.uneTamañoTerrenoX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneTamañoTerrenoX.PromptChar = ' ';
			this.uneTamañoTerrenoX.Size = new System.Drawing.Size(106, 24);
			this.uneTamañoTerrenoX.TabIndex = 32;
			this.uneTamañoTerrenoX.Value = null;
			// 
			// ulTamañoTerrenoX
			// 
			appearance18.TextVAlignAsString = "Middle";
			this.ulTamañoTerrenoX.Appearance = appearance18;
			this.ulTamañoTerrenoX.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulTamañoTerrenoX.Location = new System.Drawing.Point(19, 22);
			this.ulTamañoTerrenoX.Name = "ulTamañoTerrenoX";
			this.ulTamañoTerrenoX.Size = new System.Drawing.Size(96, 26);
			this.ulTamañoTerrenoX.TabIndex = 33;
			this.ulTamañoTerrenoX.Text = "X length:";
			// 
			// ulTamañoTerrenoY
			// 
			appearance19.TextVAlignAsString = "Middle";
			this.ulTamañoTerrenoY.Appearance = appearance19;
			this.ulTamañoTerrenoY.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulTamañoTerrenoY.Location = new System.Drawing.Point(19, 53);
			this.ulTamañoTerrenoY.Name = "ulTamañoTerrenoY";
			this.ulTamañoTerrenoY.Size = new System.Drawing.Size(96, 27);
			this.ulTamañoTerrenoY.TabIndex = 34;
			this.ulTamañoTerrenoY.Text = "Y length:";
			// 
			// ulTamañoTerrenoZ
			// 
			appearance20.TextVAlignAsString = "Middle";
			this.ulTamañoTerrenoZ.Appearance = appearance20;
			this.ulTamañoTerrenoZ.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulTamañoTerrenoZ.Location = new System.Drawing.Point(19, 84);
			this.ulTamañoTerrenoZ.Name = "ulTamañoTerrenoZ";
			this.ulTamañoTerrenoZ.Size = new System.Drawing.Size(96, 27);
			this.ulTamañoTerrenoZ.TabIndex = 35;
			this.ulTamañoTerrenoZ.Text = "Z length:";
			// 
			// uneTamañoTerrenoY
			// 
			appearance21.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.uneTamañoTerrenoY.Appearance = appearance21;
			this.uneTamañoTerrenoY.Enabled = false;
			this.uneTamañoTerrenoY.Location = new System.Drawing.Point(115, 53);
			this.uneTamañoTerrenoY.Name = "uneTamañoTerrenoY";
			this.uneTamañoTerrenoY.Nullable = true;
			this.uneTamañoTerrenoY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneTamañoTerrenoY.PromptChar = ' ';
			this.uneTamañoTerrenoY.Size = new System.Drawing.Size(106, 24);
			this.uneTamañoTerrenoY.TabIndex = 36;
			this.uneTamañoTerrenoY.Value = null;
			// 
			// uneTamañoTerrenoZ
			// 
			appearance22.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.uneTamañoTerrenoZ.Appearance = appearance22;
			this.uneTamañoTerrenoZ.Enabled = false;
			this.uneTamañoTerrenoZ.Location = new System.Drawing.Point(115, 84);
			this.uneTamañoTerrenoZ.Name = "uneTamañoTerrenoZ";
			this.uneTamañoTerrenoZ.Nullable = true;
			this.uneTamañoTerrenoZ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneTamañoTerrenoZ.PromptChar = ' ';
			this.uneTamañoTerrenoZ.Size = new System.Drawing.Size(106, 24);
			this.uneTamañoTerrenoZ.TabIndex = 37;
			this.uneTamañoTerrenoZ.Value = null;
			// 
			// ugbOrigenCoordenadas
			// 
			this.ugbOrigenCoordenadas.Controls.Add(this.ulOrigenTerrenoX);
			this.ugbOrigenCoordenadas.Controls.Add(this.ulOrigenTerrenoY);
			this.ugbOrigenCoordenadas.Controls.Add(this.ulOrigenTerrenoZ);
			this.ugbOrigenCoordenadas.Controls.Add(this.uneOrigenTerrenoY);
			this.ugbOrigenCoordenadas.Controls.Add(this.uneOrigenTerrenoZ);
			this.ugbOrigenCoordenadas.Controls.Add(this.uneOrigenTerrenoX);
			this.ugbOrigenCoordenadas.Location = new System.Drawing.Point(288, 78);
			this.ugbOrigenCoordenadas.Name = "ugbOrigenCoordenadas";
			this.ugbOrigenCoordenadas.Size = new System.Drawing.Size(240, 131);
			this.ugbOrigenCoordenadas.TabIndex = 44;
			this.ugbOrigenCoordenadas.Text = "Local axis origin";
			// 
			// ulOrigenTerrenoX
			// 
			appearance23.TextVAlignAsString = "Middle";
			this.ulOrigenTerrenoX.Appearance = appearance23;
			this.ulOrigenTerrenoX.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulOrigenTerrenoX.Location = new System.Drawing.Point(19, 29);
			this.ulOrigenTerrenoX.Name = "ulOrigenTerrenoX";
			this.ulOrigenTerrenoX.Size = new System.Drawing.Size(96, 26);
			this.ulOrigenTerrenoX.TabIndex = 9;
			this.ulOrigenTerrenoX.Text = "X coordinate:";
			// 
			// ulOrigenTerrenoY
			// 
			appearance24.TextVAlignAsString = "Middle";
			this.ulOrigenTerrenoY.Appearance = appearance24;
			this.ulOrigenTerrenoY.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulOrigenTerrenoY.Location = new System.Drawing.Point(19, 60);
			this.ulOrigenTerrenoY.Name = "ulOrigenTerrenoY";
			this.ulOrigenTerrenoY.Size = new System.Drawing.Size(96, 27);
			this.ulOrigenTerrenoY.TabIndex = 10;
			this.ulOrigenTerrenoY.Text = "Y coordinate:";
			// 
			// ulOrigenTerrenoZ
			// 
			appearance25.TextVAlignAsString = "Middle";
			this.ulOrigenTerrenoZ.Appearance = appearance25;
			this.ulOrigenTerrenoZ.BackColorInternal = System.Drawing.Color.Transparent;
			this.ulOrigenTerrenoZ.Location = new System.Drawing.Point(19, 91);
			this.ulOrigenTerrenoZ.Name = "ulOrigenTerrenoZ";
			this.ulOrigenTerrenoZ.Size = new System.Drawing.Size(96, 27);
			this.ulOrigenTerrenoZ.TabIndex = 11;
			this.ulOrigenTerrenoZ.Text = "Z coordinate:";
			// 
			// uneOrigenTerrenoY
			// 
			appearance26.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.uneOrigenTerrenoY.Appearance = appearance26;
			this.uneOrigenTerrenoY.Enabled = false;
			this.uneOrigenTerrenoY.Location = new System.Drawing.Point(115, 60);
			this.uneOrigenTerrenoY.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptChars;
			this.uneOrigenTerrenoY.MaskInput = "{double:-9.4}";
			this.uneOrigenTerrenoY.Name = "uneOrigenTerrenoY";
			this.uneOrigenTerrenoY.Nullable = true;
			this.uneOrigenTerrenoY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneOrigenTerrenoY.PromptChar = ' ';
			this.uneOrigenTerrenoY.Size = new System.Drawing.Size(106, 24);
			this.uneOrigenTerrenoY.TabIndex = 12;
			this.uneOrigenTerrenoY.Value = null;
			// 
			// uneOrigenTerrenoZ
			// 
			appearance27.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.uneOrigenTerrenoZ.Appearance = appearance27;
			this.uneOrigenTerrenoZ.Enabled = false;
			this.uneOrigenTerrenoZ.Location = new System.Drawing.Point(115, 91);
			this.uneOrigenTerrenoZ.Name = "uneOrigenTerrenoZ";
			this.uneOrigenTerrenoZ.Nullable = true;
			this.uneOrigenTerrenoZ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneOrigenTerrenoZ.PromptChar = ' ';
			this.uneOrigenTerrenoZ.Size = new System.Drawing.Size(106, 24);
			this.uneOrigenTerrenoZ.TabIndex = 13;
			this.uneOrigenTerrenoZ.Value = null;
			// 
			// uneOrigenTerrenoX
			// 
			appearance28.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.uneOrigenTerrenoX.Appearance = appearance28;
			this.uneOrigenTerrenoX.Enabled = false;
			this.uneOrigenTerrenoX.Location = new System.Drawing.Point(115, 29);
			this.uneOrigenTerrenoX.Name = "uneOrigenTerrenoX";
			this.uneOrigenTerrenoX.Nullable = true;
			this.uneOrigenTerrenoX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneOrigenTerrenoX.PromptChar = ' ';
			this.uneOrigenTerrenoX.Size = new System.Drawing.Size(106, 24);
			this.uneOrigenTerrenoX.TabIndex = 8;
			this.uneOrigenTerrenoX.Value = null;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.panelDatosEditor);
			this.ultraTabPageControl2.Controls.Add(this.panelDatosSeleccion);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(547, 356);
			// 
			// panelDatosEditor
			// 
			this.panelDatosEditor.Controls.Add(this.gridDatos);
			this.panelDatosEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDatosEditor.Location = new System.Drawing.Point(0, 55);
			this.panelDatosEditor.Name = "panelDatosEditor";
			this.panelDatosEditor.Size = new System.Drawing.Size(547, 301);
			this.panelDatosEditor.TabIndex = 1;
			// 
			// gridDatos
			// 
			appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance29.BorderColor = System.Drawing.SystemColors.Window;
			this.gridDatos.DisplayLayout.GroupByBox.Appearance = appearance29;
			appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridDatos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
			this.gridDatos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.gridDatos.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.gridDatos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.gridDatos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridDatos.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gridDatos.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.gridDatos.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.gridDatos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridDatos.Location = new System.Drawing.Point(0, 0);
			this.gridDatos.Name = "gridDatos";
			this.gridDatos.Size = new System.Drawing.Size(547, 301);
			this.gridDatos.TabIndex = 3;
			// 
			// panelDatosSeleccion
			// 
			this.panelDatosSeleccion.Controls.Add(this.ultraLabel1);
			this.panelDatosSeleccion.Controls.Add(this.uceSeleccionarDatos);
			this.panelDatosSeleccion.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelDatosSeleccion.Location = new System.Drawing.Point(0, 0);
			this.panelDatosSeleccion.Name = "panelDatosSeleccion";
			this.panelDatosSeleccion.Size = new System.Drawing.Size(547, 55);
			this.panelDatosSeleccion.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			appearance31.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance31;
			this.ultraLabel1.Location = new System.Drawing.Point(19, 18);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(125, 27);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Select data:";
			// 
			// uceSeleccionarDatos
			// 
			valueListItem1.DataValue = "PuntosOriginales";
			valueListItem1.DisplayText = "Original points";
			valueListItem2.DataValue = "CapasOriginales";
			valueListItem2.DisplayText = "Original layers";
			valueListItem3.DataValue = "PuntosModelo";
			valueListItem3.DisplayText = "Model points";
			valueListItem4.DataValue = "CapasModelo";
			valueListItem4.DisplayText = "Model layers";
			valueListItem5.DataValue = "CotasModelo";
			valueListItem5.DisplayText = "Model elevations";
			this.uceSeleccionarDatos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																							 valueListItem1,
																							 valueListItem2,
																							 valueListItem3,
																							 valueListItem4,
																							 valueListItem5});
			this.uceSeleccionarDatos.LimitToList = true;
			this.uceSeleccionarDatos.Location = new System.Drawing.Point(144, 18);
			this.uceSeleccionarDatos.Name = "uceSeleccionarDatos";
			this.uceSeleccionarDatos.Size = new System.Drawing.Size(278, 24);
			this.uceSeleccionarDatos.TabIndex = 0;
			this.uceSeleccionarDatos.SelectionChanged += new System.EventHandler(this.uceSeleccionarDatos_SelectionChanged);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.panelDibujo);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Padding = new System.Windows.Forms.Padding(8);
			this.ultraTabPageControl3.Size = new System.Drawing.Size(547, 322);
			// 
			// panelDibujo
			// 
			this.panelDibujo.AutoScroll = true;
			this.panelDibujo.BackColor = System.Drawing.Color.SteelBlue;
			this.panelDibujo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDibujo.Location = new System.Drawing.Point(8, 8);
			this.panelDibujo.Name = "panelDibujo";
			this.panelDibujo.Size = new System.Drawing.Size(531, 306);
			this.panelDibujo.TabIndex = 0;
			this.panelDibujo.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDibujo_Paint);
			this.panelDibujo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDibujo_MouseMove);
			// 
			// _TerrenoForm_Toolbars_Dock_Area_Left
			// 
			this._TerrenoForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TerrenoForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._TerrenoForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._TerrenoForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TerrenoForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
			this._TerrenoForm_Toolbars_Dock_Area_Left.Name = "_TerrenoForm_Toolbars_Dock_Area_Left";
			this._TerrenoForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 397);
			this._TerrenoForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _TerrenoForm_Toolbars_Dock_Area_Right
			// 
			this._TerrenoForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TerrenoForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._TerrenoForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._TerrenoForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TerrenoForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(565, 28);
			this._TerrenoForm_Toolbars_Dock_Area_Right.Name = "_TerrenoForm_Toolbars_Dock_Area_Right";
			this._TerrenoForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 397);
			this._TerrenoForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _TerrenoForm_Toolbars_Dock_Area_Top
			// 
			this._TerrenoForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TerrenoForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._TerrenoForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._TerrenoForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TerrenoForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._TerrenoForm_Toolbars_Dock_Area_Top.Name = "_TerrenoForm_Toolbars_Dock_Area_Top";
			this._TerrenoForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(565, 28);
			this._TerrenoForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// _TerrenoForm_Toolbars_Dock_Area_Bottom
			// 
			this._TerrenoForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TerrenoForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._TerrenoForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._TerrenoForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TerrenoForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 425);
			this._TerrenoForm_Toolbars_Dock_Area_Bottom.Name = "_TerrenoForm_Toolbars_Dock_Area_Bottom";
			this._TerrenoForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(565, 0);
			this._TerrenoForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
			// 
			// panelBase
			// 
			this.panelBase.BackColor = System.Drawing.Color.Transparent;
			this.panelBase.Controls.Add(this.ultraTabControl);
			this.panelBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBase.Location = new System.Drawing.Point(0, 28);
			this.panelBase.Name = "panelBase";
			this.panelBase.Padding = new System.Windows.Forms.Padding(7);
			this.panelBase.Size = new System.Drawing.Size(565, 397);
			this.panelBase.TabIndex = 5;
			// 
			// ultraTabControl
			// 
			this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl.Location = new System.Drawing.Point(7, 7);
			this.ultraTabControl.Name = "ultraTabControl";
			this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl.Size = new System.Drawing.Size(551, 383);
			this.ultraTabControl.TabIndex = 0;
			ultraTab1.Key = "General";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "General";
			ultraTab2.Key = "Datos";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Data";
			ultraTab3.Key = "VisorGrafico";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "Graphic Viewer";
			this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																									  ultraTab1,
																									  ultraTab2,
																									  ultraTab3});
			this.ultraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(547, 356);
			// 
			// ultraStatusBar
			// 
			this.ultraStatusBar.Location = new System.Drawing.Point(0, 425);
			this.ultraStatusBar.Name = "ultraStatusBar";
			ultraStatusPanel1.Key = "Estado";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel1.Text = "Ready";
			this.ultraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
																											  ultraStatusPanel1});
			this.ultraStatusBar.Size = new System.Drawing.Size(565, 27);
			this.ultraStatusBar.TabIndex = 6;
			this.ultraStatusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Advanced;
			// 
			// ultraToolbarsManager
			// 
			this.ultraToolbarsManager.DesignerFlags = 1;
			this.ultraToolbarsManager.DockWithinContainer = this;
			this.ultraToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.FloatingSize = new System.Drawing.Size(222, 24);
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			buttonTool4.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  buttonTool1,
																										  buttonTool2,
																										  buttonTool3,
																										  buttonTool4,
																										  buttonTool5});
			ultraToolbar1.Text = "Data editor";
			ultraToolbar2.DockedColumn = 1;
			ultraToolbar2.DockedRow = 0;
			ultraToolbar2.FloatingSize = new System.Drawing.Size(100, 22);
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  buttonTool6,
																										  stateButtonTool1,
																										  buttonTool7,
																										  buttonTool8});
			ultraToolbar2.Text = "Data process";
			this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																												 ultraToolbar1,
																												 ultraToolbar2});
			appearance34.Image = ((object)(resources.GetObject("appearance34.Image")));
			buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
			buttonTool9.SharedPropsInternal.Caption = "Open";
			appearance35.Image = ((object)(resources.GetObject("appearance35.Image")));
			buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
			buttonTool10.SharedPropsInternal.Caption = "Import";
			buttonTool10.SharedPropsInternal.ToolTipText = "Get original points from a DXF file";
			appearance36.Image = ((object)(resources.GetObject("appearance36.Image")));
			buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
			buttonTool11.SharedPropsInternal.Caption = "Delete";
			buttonTool11.SharedPropsInternal.StatusText = "Delete selected rows";
			appearance37.Image = ((object)(resources.GetObject("appearance37.Image")));
			buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
			buttonTool12.SharedPropsInternal.Caption = "Save";
			appearance38.Image = ((object)(resources.GetObject("appearance38.Image")));
			buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
			buttonTool13.SharedPropsInternal.Caption = "Export To Excel";
			buttonTool13.SharedPropsInternal.StatusText = "Export data to an Excel file";
			appearance39.Image = ((object)(resources.GetObject("appearance39.Image")));
			buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
			buttonTool14.SharedPropsInternal.Caption = "Discretize";
			buttonTool14.SharedPropsInternal.ToolTipText = "Discretize the terrain from the original points";
			appearance40.Image = ((object)(resources.GetObject("appearance40.Image")));
			buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
			buttonTool15.SharedPropsInternal.Caption = "Interpolate";
			buttonTool15.SharedPropsInternal.ToolTipText = "Calculate terrain model elevations";
			appearance41.Image = ((object)(resources.GetObject("appearance41.Image")));
			stateButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
			stateButtonTool2.SharedPropsInternal.Caption = "Select Cell";
			stateButtonTool2.SharedPropsInternal.ToolTipText = "Change add/remove mode when clicking cells in the graph";
			appearance42.Image = ((object)(resources.GetObject("appearance42.Image")));
			buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
			buttonTool16.SharedPropsInternal.Caption = "View Palette";
			buttonTool16.SharedPropsInternal.ToolTipText = "Show the colour palette";
			this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  buttonTool9,
																										  buttonTool10,
																										  buttonTool11,
																										  buttonTool12,
																										  buttonTool13,
																										  buttonTool14,
																										  buttonTool15,
																										  stateButtonTool2,
																										  buttonTool16});
			this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
			// 
			// TerrenoForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(565, 452);
			this.Controls.Add(this.panelBase);
			this.Controls.Add(this._TerrenoForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._TerrenoForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._TerrenoForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.ultraStatusBar);
			this.Controls.Add(this._TerrenoForm_Toolbars_Dock_Area_Top);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TerrenoForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DXF Converter";
			this.Load += new System.EventHandler(this.TerrenoForm_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbOpciones)).EndInit();
			this.ugbOpciones.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucheVerPuntos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbTamañoModelo)).EndInit();
			this.ugbTamañoModelo.ResumeLayout(false);
			this.ugbTamañoModelo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneNumeroCeldasX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneNumeroCeldasY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneNumeroCeldasZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbParametrosDiscretizacion)).EndInit();
			this.ugbParametrosDiscretizacion.ResumeLayout(false);
			this.ugbParametrosDiscretizacion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneRadioSeleccion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneEspesorCapa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoCeldaX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoCeldaY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneMinimoEspesorTerreno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbTamañoTerreno)).EndInit();
			this.ugbTamañoTerreno.ResumeLayout(false);
			this.ugbTamañoTerreno.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoTerrenoX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoTerrenoY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTamañoTerrenoZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbOrigenCoordenadas)).EndInit();
			this.ugbOrigenCoordenadas.ResumeLayout(false);
			this.ugbOrigenCoordenadas.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uneOrigenTerrenoY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneOrigenTerrenoZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneOrigenTerrenoX)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panelDatosEditor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridDatos)).EndInit();
			this.panelDatosSeleccion.ResumeLayout(false);
			this.panelDatosSeleccion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uceSeleccionarDatos)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.panelBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
			this.ultraTabControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs once before the form is first shown and sets up the grid, the editors and the data
		/// selection in that order.
		/// </summary>
		private void TerrenoForm_Load(object sender, EventArgs e)
		{
			GridPainter.GridMakeUp(this.gridDatos, GridColor.Azul);

			// Fills the parameter editors from terreno's current values, so a Discretize before
			// any edit uses those values.
			CargarParametrosDiscretizacion();

			// The selector is given a value before ActualizarMenus runs because that method, when
			// the Datos tab is selected, calls ToString() on the value, which would fail on a null
			// value. ActualizarMenus then overrides the tool states set by the binding code
			// whenever another tab is showing.
			uceSeleccionarDatos.Value = "PuntosOriginales";
			ActualizarMenus();
		}

		private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Dispatches on the tool key. "SeleccionarCelda" has no case here: its checked state
			// is read by panelDibujo_MouseMove when cells are edited.
			switch (e.Tool.Key)
			{
				// Open only acts for the two original data kinds. For model data the click does
				// nothing, and ActualizarMenus disables this tool for those kinds anyway.
				case "Abrir":
					if (uceSeleccionarDatos.Value.ToString() == "PuntosOriginales")
					{
						AbrirFicheroPuntosOriginales();
					}
					else if (uceSeleccionarDatos.Value.ToString() == "CapasOriginales")
					{
						AbrirFicheroCapasOriginales();
					}
					break;
				case "Importar":
					ImportarFicheroDXF();
					break;
				case "Eliminar":
					EliminarRegistros();
					break;
				// Save writes the points file, the layers file or the whole terrain model,
				// depending on the selected data. Model points and model layers have no branch
				// here, matching the disabled state set for them.
				case "Guardar":
					if (uceSeleccionarDatos.Value.ToString() == "PuntosOriginales")
					{
						GuardarDatosPuntosOriginales();
					}
					else if (uceSeleccionarDatos.Value.ToString() == "CapasOriginales")
					{
						GuardarDatosCapasOriginales();
					}
					else if (uceSeleccionarDatos.Value.ToString() == "CotasModelo")
					{
						GuardarModeloTerreno();
					}
					break;
				case "ExportarExcel":
					ExportarExcel();
					break;
				case "Discretizar":
					DiscretizarTerreno();
					break;
				case "Interpolar":
					InterpolarCotas();
					break;
				case "VerPaleta":
					VerPaleta();
					break;
			}
		}

		/// <summary>
		/// Switching tabs recomputes which data tools are usable and clears any status text left by
		/// hover or by an earlier operation.
		/// </summary>
		private void ultraTabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			ActualizarMenus();
			ShowStatus("Ready");
		}

		/// <summary>
		/// Each change of the data selector rebinds the grid to the matching table and sets the
		/// tool states for it.
		/// </summary>
		private void uceSeleccionarDatos_SelectionChanged(object sender, EventArgs e)
		{
			ActualizarGridBinding();
		}

		private void panelDibujo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Nothing is drawn until terreno reports an initialised model, so celdasDibujo and
			// colorCapas are not touched before DiscretizarTerreno has built them.
			if (terreno.IsModeloTerrenoInicializado)
				PintarPanel(e.Graphics, e.ClipRectangle);
			
			base.OnPaint(e);
		}

		/// <summary>
		/// With the left button down, the pointer edits cell activity; with any other button or
		/// none, it reports the hovered cell in the status bar. Any exception in either branch is
		/// discarded, so the handler never interrupts mouse tracking.
		/// </summary>
		private void panelDibujo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The toggle state is read again on every move. While it is checked, a left-button
			// drag activates each inactive cell it crosses; while it is clear, the drag
			// deactivates each active cell it crosses.
			bool sectMode	= ((Infragistics.Win.UltraWinToolbars.StateButtonTool)(this.ultraToolbarsManager.Tools["SeleccionarCelda"])).Checked;

			try
			{
				// con el botón izquierdo se activan o desactivan las celdas según el modo de selección
				if (e.Button == MouseButtons.Left)
				{
					// celdasDibujo is indexed here without a null check. Before the first paint
					// the lookup throws, the empty catch absorbs it, and the drag has no effect.
					for (int i = 0; i < terreno.NumeroCeldasX; i++)
					{
						for (int j = 0; j < terreno.NumeroCeldasY; j++)
						{
							if (celdasDibujo[i,j].Contains(e.X, e.Y))
							{
								// A cell changes only when its state differs from the current
								// mode, and only its own rectangle is invalidated, so a drag
								// repaints just the cells that changed.
								if (terreno.CeldaPlantaActiva[i,j] == 1 && !sectMode)
								{
									terreno.CeldaPlantaActiva[i,j] = 0;
									
									panelDibujo.Invalidate(celdasDibujo[i,j]);
								}
								else if (terreno.CeldaPlantaActiva[i,j] == 0 & sectMode)
								{
									terreno.CeldaPlantaActiva[i,j] = 1;
									
									panelDibujo.Invalidate(celdasDibujo[i,j]);
								}

								// This break leaves only the j loop. The scan goes on with the
								// next i column, so the handler keeps testing rectangles after a
								// hit.
								break;
							}
						}
					}
				}
				else
				{
					// Hover branch: this finds the rectangle under the pointer and builds a
					// description of that cell.
					for (int i = 0; i < terreno.NumeroCeldasX; i++)
					{
						for (int j = 0; j < terreno.NumeroCeldasY; j++)
						{
							// Guards against moves before the first paint. It sits inside the
							// loops, so it is reached only when both cell counts are positive.
							if (celdasDibujo == null)
								return;

							if (celdasDibujo[i,j].Contains(e.X, e.Y))
							{
								string texto="";

								texto = texto + "Cell [" + i.ToString() + ", " + j.ToString() + "]";
								
								// The reported centre is the one stored for layer index 0 of the
								// cell.
								if (terreno.CentroCelda != null)
								{
									texto = texto + " Center [x: " + terreno.CentroCelda[i,j,0].X.ToString() + ", y: " + terreno.CentroCelda[i,j,0].Y.ToString() + "]";
								}

								DataRow[] dr;

								// The elevation and layer count are added only when exactly one
								// CotaCelda row matches the indices. Example text: "Cell [3, 5]
								// Center [x: 60, y: 100] Elevation [7.50] Layer [4]".
								if (terreno.ModeloTerrenoData.CotaCelda.Rows.Count > 0)
								{
									dr = terreno.ModeloTerrenoData.CotaCelda.Select("IndiceX = " + i.ToString() + " AND IndiceY = " + j.ToString());

									if (dr.Length == 1)
									{
										texto = texto + " Elevation [" + String.Format("{0:F2}", Convert.ToDouble(dr[0]["Cota"]) ) + "]";
										texto = texto + " Layer [" + Convert.ToInt32(dr[0]["CeldasColumna"]).ToString() + "]";
									}
								}

								// The status panel is written only when the text changes, so a
								// pointer moving inside one cell does not reset the panel on every
								// event.
								if (ultraStatusBar.Panels["Estado"].Text != texto)
									ShowStatus(texto);
							}
						}
					}
				}
			}
			catch (Exception)
			{}
			
		}
		
		/// <summary>
		/// Actualiza el menú en función de la página de datos seleccionada
		/// </summary>
		private void ActualizarMenus()
		{
			// Outside the Data tab, all five data tools are disabled. On that tab the enabled set
			// depends on the data kind: original points allow every tool; original layers allow
			// all except Import; model data allows only Excel export, plus Save for elevations.
			// The same table appears in ActualizarGridBinding, so the two must be changed
			// together.
			if (ultraTabControl.SelectedTab.Key != "Datos")
			{
				this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = false;
				this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Select data tab page";
				this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
				this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Select data tab page";
				this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = false;
				this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Select data tab page";
				this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = false;
				this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Select data tab page";
				this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = false;
				this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Select data tab page";
			}
			else
			{
				switch (uceSeleccionarDatos.Value.ToString())
				{
					case "PuntosOriginales":
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Get original points from a XML file";
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Get original points from a DXF file";
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Save original points in an XML file";
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Delete selected original points";
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export original points to an Excel file";
						break;
					case "CapasOriginales":
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Get original layers from a XML file";
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Not allowed for original layers";
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Save original layers in an XML file";
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Delete selected original layers";
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export original layers to an Excel file";
						break;
					case "PuntosModelo":
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Not allowed for model points";
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Not allowed for model points";
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Not allowed for model points";
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Not allowed for model points";
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export model points to an Excel file";
						break;
					case "CapasModelo":
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Not allowed for model layers";
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Not allowed for model layers";
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Not allowed for model layers";
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Not allowed for model layers";
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export model layers to an Excel file";
						break;
					case "CotasModelo":
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Not allowed for model elevations";
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Not allowed for model elevations";
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Save final discretization in an XML file";
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = false;
						this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Not allowed for model elevations";
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
						this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export model elevations to an Excel file";
						break;
				}
			}
		}

		/// <summary>
		/// Elimina los datasource y databinding de los datagrids
		/// </summary>
		private void ResetGridBinding()
		{
			// The grid is unbound before each new binding, so the layout of the previous table is
			// dropped before a different DataMember is attached.
			this.gridDatos.DataSource = null;
			this.gridDatos.DataMember = null;
			this.gridDatos.DataBind();
		}

		/// <summary>
		/// Actualiza el databinding de los datagrids en función de la opción seleccionada
		/// </summary>
		private void ActualizarGridBinding()
		{
			// Each case binds the grid to a data set and a table name. Model points, model layers
			// and elevations all come from ModeloTerrenoData with different members. Key columns
			// are made read-only after binding, and those names must exist in the bound table or
			// the column lookup throws.
			switch (uceSeleccionarDatos.Value.ToString())
			{
				case "PuntosOriginales":
					ResetGridBinding();
					
					this.gridDatos.DataSource = terreno.PuntosData;
					this.gridDatos.DataMember = "Punto";
					this.gridDatos.DataBind();
					
					this.gridDatos.DisplayLayout.Bands[0].Columns["PuntoID"].CellActivation = Activation.Disabled;

					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Get original points from a XML file";
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Get original points from a DXF file";
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Save original points in an XML file";
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Delete selected original points";
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export original points to an Excel file";
					break;
				case "CapasOriginales":
					ResetGridBinding();
					
					this.gridDatos.DataSource = terreno.CapasData;
					this.gridDatos.DataMember = "Capa";
					this.gridDatos.DataBind();
					
					this.gridDatos.DisplayLayout.Bands[0].Columns["CapaID"].CellActivation = Activation.Disabled;

					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Get original layers from a XML file";
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Not allowed for original layers";
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Save original layers in an XML file";
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Delete selected original layers";
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export original layers to an Excel file";
					break;
				case "PuntosModelo":
					ResetGridBinding();
					
					this.gridDatos.DataSource = terreno.ModeloTerrenoData;
					this.gridDatos.DataMember = "Punto";
					this.gridDatos.DataBind();
					
					this.gridDatos.DisplayLayout.Bands[0].Columns["PuntoID"].CellActivation = Activation.Disabled;

					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Not allowed for model points";
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Not allowed for model points";
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Not allowed for model points";
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Not allowed for model points";
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export model points to an Excel file";
					break;
				case "CapasModelo":
					ResetGridBinding();
					
					this.gridDatos.DataSource = terreno.ModeloTerrenoData;
					this.gridDatos.DataMember = "Capa";
					this.gridDatos.DataBind();
					
					this.gridDatos.DisplayLayout.Bands[0].Columns["CapaID"].CellActivation = Activation.Disabled;

					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Not allowed for model layers";
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Not allowed for model layers";
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Not allowed for model layers";
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Not allowed for model layers";
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export model layers to an Excel file";
					break;
				case "CotasModelo":
					ResetGridBinding();
					
					this.gridDatos.DataSource = terreno.ModeloTerrenoData;
					this.gridDatos.DataMember = "CotaCelda";
					this.gridDatos.DataBind();
					
					// Elevation rows are identified by the IndiceX and IndiceY pair, the same pair
					// the hover text filters on, so both are locked.
					this.gridDatos.DisplayLayout.Bands[0].Columns["IndiceX"].CellActivation = Activation.Disabled;
					this.gridDatos.DisplayLayout.Bands[0].Columns["IndiceY"].CellActivation = Activation.Disabled;

					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Abrir"].SharedProps.ToolTipText = "Not allowed for model elevations";
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Importar"].SharedProps.ToolTipText = "Not allowed for model elevations";
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = "Save final discretization in an XML file";
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = false;
					this.ultraToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = "Not allowed for model elevations";
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
					this.ultraToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = "Export model elevations to an Excel file";
					break;
				// An unrecognised selection leaves the grid empty and the tool states as they
				// were.
				default:
					this.ResetGridBinding();
					break;
			}
		}

		/// <summary>
		/// Muestra los mensajes de estado en la barra de estado
		/// </summary>
		/// <param name="state">Mensaje</param>
		private void ShowStatus(string state)
		{
			// All status messages go through this single panel key.
			ultraStatusBar.Panels["Estado"].Text = state;
		}

		/// <summary>
		/// Muestra el nombre del fichero de puntos abierto o importado en el título de la ventana
		/// </summary>
		/// <param name="fileName"></param>
		private void ShowFileName(string fileName)
		{
            // Takes the text after the last backslash, then the part before its first dot. For
            // example "C:\data\site.v2.dxf" gives the title "DXF Converter - site".
            string[] pathParts = fileName.Split('\\');
            string[] nameParts = pathParts[pathParts.Length-1].Split('.');
            this.Text = "DXF Converter - " + nameParts[0];
        }

		/// <summary>
		/// The grid is already bound to PuntosData when this runs, because the toolbar handler
		/// calls it only while "PuntosOriginales" is selected. It only has to refresh the grid
		/// after loading.
		/// </summary>
		private void AbrirFicheroPuntosOriginales() 
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();

			openFileDialog.Title = "Open file with original points";
			openFileDialog.Filter = "xml files (*.xml)|*.xml";
			openFileDialog.FilterIndex = 2;
			openFileDialog.RestoreDirectory = true;

			if(openFileDialog.ShowDialog() == DialogResult.OK) 
			{
				// The wait cursor is put back in the finally block, so a failed read does not
				// leave it showing.
				Cursor.Current = Cursors.WaitCursor;
				
				string fileName = openFileDialog.FileName;
				try
				{
					terreno.LeerPuntosFicheroXML(fileName);
					
					// Selecting the Data tab also raises SelectedTabChanged, which recomputes the
					// tool states.
					ultraTabControl.Tabs["Datos"].Selected = true;
					this.gridDatos.DataBind();
						
					// The count comes from the grid rows after DataBind, not from the file, so it
					// reports what the grid holds after the load.
					ShowStatus(this.gridDatos.Rows.Count.ToString() + " original points loaded.");
					ShowFileName(fileName);
				}
				catch(System.Exception error)
				{
					MessageBox.Show(error.Message, "Error loading original points", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Like the points loader but for layers. It does not update the window title, which keeps
		/// the name of the last points file opened, imported or saved.
		/// </summary>
		private void AbrirFicheroCapasOriginales() 
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();

			openFileDialog.Title = "Open file with original layers";
			openFileDialog.Filter = "xml files (*.xml)|*.xml";
			openFileDialog.FilterIndex = 2;
			openFileDialog.RestoreDirectory = true;

			if(openFileDialog.ShowDialog() == DialogResult.OK) 
			{
				Cursor.Current = Cursors.WaitCursor;
				
				string fileName = openFileDialog.FileName;
				try
				{
					terreno.LeerCapasFicheroXML(fileName);
					
					// After loading layers the selector moves to original layers. SelectionChanged
					// rebinds the grid before the row count below is read.
					uceSeleccionarDatos.Value = "CapasOriginales";
					ultraTabControl.Tabs["Datos"].Selected = true;
					this.gridDatos.DataBind();
						
					ShowStatus(this.gridDatos.Rows.Count.ToString() + " original layers loaded.");
				}
				catch(System.Exception error)
				{
					MessageBox.Show(error.Message, "Error loading original layers", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Import is enabled only while original points are selected, so the grid is already bound
		/// to PuntosData when this runs. The file's base name then becomes the window title.
		/// </summary>
		private void ImportarFicheroDXF() 
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();

			openFileDialog.Title = "Select DXF file";
			openFileDialog.Filter = "dxf files (*.dxf)|*.dxf";
			openFileDialog.FilterIndex = 2;
			openFileDialog.RestoreDirectory = true;

			if(openFileDialog.ShowDialog() == DialogResult.OK) 
			{
				Cursor.Current = Cursors.WaitCursor;
				
				string fileName = openFileDialog.FileName;
				try
				{
					terreno.LeerPuntosFicheroDXF(fileName);

					uceSeleccionarDatos.Value = "PuntosOriginales";
					ultraTabControl.Tabs["Datos"].Selected = true;
					this.gridDatos.DataBind();

					ShowStatus(this.gridDatos.Rows.Count.ToString() + " points imported.");
					ShowFileName(fileName);
				}
				catch(System.Exception error)
				{
					MessageBox.Show(error.Message, "Error reading DXF data", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Leaves after showing the error. The finally block still restores the cursor.
					return;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// The number removed is found from the row counts before and after DeleteSelectedRows. For
		/// example 120 rows with 3 removed gives 117 and the status "3 rows deleted.". When the
		/// difference is 0, no status is written.
		/// </summary>
		private void EliminarRegistros()
		{
			if (gridDatos.Selected.Rows.Count > 0) 
			{
				Cursor.Current = Cursors.WaitCursor;

				int numeroRegistrosOriginales = gridDatos.Rows.Count;
				
				gridDatos.DeleteSelectedRows();
				
				int numeroRegistrosActua = gridDatos.Rows.Count;
				int numeroRegistrosEliminados = numeroRegistrosOriginales - numeroRegistrosActua;

				if (numeroRegistrosEliminados == 1)
					ShowStatus("1 point deleted.");
				else if (numeroRegistrosEliminados > 1)
					ShowStatus(numeroRegistrosEliminados.ToString() + " rows deleted.");

				Cursor.Current = Cursors.Default;
			}
			else
			{
				MessageBox.Show("There are not any rows selected.\nPlease, select rows to delete.", "Delete selected rows", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Writes the original points through terreno and, on success, puts the saved file's name
		/// in the title, the same way opening a file does.
		/// </summary>
		private void GuardarDatosPuntosOriginales() 
		{
			SaveFileDialog fileDialog = new SaveFileDialog();

			fileDialog.Title = "Save original points data";
			fileDialog.Filter = "xml files (*.xml)|*.xml";
			fileDialog.FilterIndex = 2;
			fileDialog.RestoreDirectory = true;

			if(fileDialog.ShowDialog() == DialogResult.OK) 
			{
				string fileName = fileDialog.FileName;
				try
				{
					terreno.GuardarPuntosFicheroXML(fileName);
					
					ShowStatus("Points saved succesfully.");
					ShowFileName(fileName);
				}
				catch(System.Exception error)
				{
					MessageBox.Show(error.Message, "Error saving points", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Saves the original layers. Unlike the points save, it leaves the window title unchanged.
		/// </summary>
		private void GuardarDatosCapasOriginales() 
		{
			SaveFileDialog fileDialog = new SaveFileDialog();

			fileDialog.Title = "Save original layers data";
			fileDialog.Filter = "xml files (*.xml)|*.xml";
			fileDialog.FilterIndex = 2;
			fileDialog.RestoreDirectory = true;

			if(fileDialog.ShowDialog() == DialogResult.OK) 
			{
				string fileName = fileDialog.FileName;
				try
				{
					terreno.GuardarCapasFicheroXML(fileName);
					
					ShowStatus("Layers saved succesfully.");
				}
				catch(System.Exception error)
				{
					MessageBox.Show(error.Message, "Error saving layers", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Reached only while "CotasModelo" is selected. It writes the model held by terreno, not
		/// the grid's view of it.
		/// </summary>
		private void GuardarModeloTerreno() 
		{
			SaveFileDialog fileDialog = new SaveFileDialog();

			fileDialog.Title = "Save terrain model data";
			fileDialog.Filter = "xml files (*.xml)|*.xml";
			fileDialog.FilterIndex = 2;
			fileDialog.RestoreDirectory = true;

			if(fileDialog.ShowDialog() == DialogResult.OK) 
			{
				string fileName = fileDialog.FileName;
				try
				{
					terreno.GuardarTerrenoFicheroXML(fileName);
					
					ShowStatus("Terrain model saved succesfully.");
				}
				catch(System.Exception error)
				{
					MessageBox.Show(error.Message, "Error saving terrain model", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Exports whatever gridDatos is bound to at that moment, so the data kind written follows
		/// the current selector value. A new exporter is created for each export.
		/// </summary>
		private void ExportarExcel() 
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();

			saveFileDialog.Title  = "Select Excel filename";
			saveFileDialog.Filter = "Excel files (*.xls)|*.xls";
			saveFileDialog.FilterIndex = 2;
			saveFileDialog.RestoreDirectory = true;

			if(saveFileDialog.ShowDialog() == DialogResult.OK) 
			{
				Cursor.Current = Cursors.WaitCursor;

				try
				{
					UltraGridExcelExporter exportarExcel = new UltraGridExcelExporter();
					
					exportarExcel.Export(gridDatos, saveFileDialog.FileName);
				}
				catch (System.Exception error)
				{
					MessageBox.Show(error.Message, "Error exporting to Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Walks a six-stage colour wheel starting at magenta (255, 0, 255). Each stage moves one
		/// channel by tramo per layer over tamañoTandaColores layers. Since that product is at most
		/// 255, no channel leaves 0..255. Example with 12 layers: tanda = 2 and tramo = 127, which
		/// gives (255,0,255), (255,0,128), (255,0,1), (255,127,1) and so on around to (128,0,255).
		/// </summary>
		private void GenerarColorCapas()
		{
			int numeroCapas = terreno.NumeroCeldasZ;

			colorCapas = new Color[numeroCapas];

			// A batch has at least one layer, so fewer than six layers still step by a full 255
			// per layer.
			int tamañoTandaColores = (int) Math.Floor((double)numeroCapas / 6);
			if (tamañoTandaColores < 1)
				tamañoTandaColores = 1;

			int tramo = (int)Math.Floor((double)255 / tamañoTandaColores);

			int rojo = 255;
			int verde = 0;
			int azul = 255;

			for (int i = 0; i < numeroCapas; i++)
			{
				// Each colour is stored before the channel step, so layer 0 is always the starting
				// magenta.
				colorCapas[i] = Color.FromArgb(rojo, verde, azul);

				// Layers past six full batches match no case and repeat the last colour. With 8
				// layers, for example, layers 6 and 7 are both (255, 0, 255).
				switch (i / tamañoTandaColores)
				{
					case 0:
						azul -= tramo;
						break;
					case 1:
						verde += tramo;
						break;
					case 2:
						rojo -= tramo;
						break;
					case 3:
						azul += tramo;
						break;
					case 4:
						verde -= tramo;
						break;
					case 5:
						rojo += tramo;
						break;
				}
			}
		}

		/// <summary>
		/// Maps model lengths to pixels by stretching the whole plan across the panel, so the X and
		/// Y scales can differ. Every call rebuilds celdasDibujo for all cells but fills only the
		/// cells that touch the clip rectangle. Grid lines go on top of the fills, and then the
		/// optional points.
		/// </summary>
		private void PintarPanel(Graphics g, System.Drawing.Rectangle clipRectangle)
		{
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;

			int panelWidth = panelDibujo.ClientRectangle.Width;
 			int panelHeight = panelDibujo.ClientRectangle.Height;

			double terrenoWidth = terreno.NumeroCeldasX * terreno.TamañoCeldaX;
			double panelheightPlanta = terreno.NumeroCeldasY * terreno.TamañoCeldaY;

			// Example: a 531-pixel-wide panel and 10 cells of length 20 give 200 model units, so
			// relacionX = 2.655.
			double relacionX = Convert.ToDouble(panelWidth) / terrenoWidth;				// Convert to pixel coordenates (X)
			double relacionY = Convert.ToDouble(panelHeight) / panelheightPlanta;		// Convert to pixel coordenates (Y)

			celdasDibujo = new System.Drawing.Rectangle[terreno.NumeroCeldasX, terreno.NumeroCeldasY];

			// All cells share one rounded pixel size. In the example, round(20 × 2.655) = 53.
			int wDibujo = (int)Math.Round(terreno.TamañoCeldaX * relacionX);	// Convert cell width to pixel coordenates
			int hDibujo = (int)Math.Round(terreno.TamañoCeldaY * relacionY);    // Convert cell height to pixel coordenates

			for (int i = 0; i < terreno.NumeroCeldasX; i++)
			{	
				for (int j = 0; j < terreno.NumeroCeldasY; j++)
				{
					// Positions are rounded from the model offset, not built by adding wDibujo, so
					// rounding errors do not add up. In the example, cell i = 3 starts at round(60
					// × 2.655) = 159.
					int xDibujo = (int)Math.Round(terreno.TamañoCeldaX * i * relacionX);		// Convert X position to pixel coordenates
					int yDibujo = (int)Math.Round(terreno.TamañoCeldaY * j * relacionY);		// Convert Y position to pixel coordenates
					// Flips Y so that row j = 0 sits at the bottom of the panel and higher j
					// values go upward.
					yDibujo = panelHeight - yDibujo - hDibujo;

					celdasDibujo[i,j] = new System.Drawing.Rectangle(xDibujo, yDibujo, wDibujo, hDibujo);

					if (celdasDibujo[i,j].IntersectsWith(clipRectangle))
					{
						// si la celda no esta activa
						if (terreno.CeldaPlantaActiva[i,j] == 0)
						{
							g.FillRectangle(Brushes.LightSteelBlue, celdasDibujo[i,j]);
						}
						// si la celda esta activa
						else
						{
							DataRow drCota = terreno.ModeloTerrenoData.CotaCelda.FindByIndiceXIndiceY(i, j);

							if (drCota != null && Convert.ToInt32(drCota["CeldasColumna"]) > 0)
							{
								g.FillRectangle(new SolidBrush(colorCapas[Convert.ToInt32(drCota["CeldasColumna"]) - 1]), celdasDibujo[i, j]);
							}
						}
					}
				}
			}

			int y = 0;
			int x = 0;

			// pintamos el border del panel
			g.DrawRectangle(Pens.LightSteelBlue, 0, 0, panelWidth - 1, panelHeight - 1);

			// pintamos las lineas horizontales
			for (int j = 0; j < terreno.NumeroCeldasY; j++)
			{	
				// Horizontal lines use the same flipped, rounded offsets as the cell tops, so the
				// lines line up with the cell edges.
				y = panelHeight - ((int)Math.Round(terreno.TamañoCeldaY * j * relacionY));
				g.DrawLine(Pens.LightSteelBlue, 0, y, panelWidth, y);
			}

			// pintamos las lineas verticales
			for (int i = 0; i < terreno.NumeroCeldasX; i++)
			{	
				x = (int)Math.Round(terreno.TamañoCeldaX * i * relacionX);
				g.DrawLine(Pens.LightSteelBlue, x, 0, x, panelHeight);
			}

			// Model points are scaled without subtracting any origin, so their coordinates are
			// taken as measured from the model's corner. Pixel positions are truncated rather than
			// rounded.
			if (ucheVerPuntos.Checked == true)
			{
				int numeroPuntos = terreno.ModeloTerrenoData.Punto.Rows.Count;

				for (int i = 0; i < numeroPuntos; i++)
				{
					DataRow drPunto = terreno.ModeloTerrenoData.Punto.Rows[i];

					int xDibujo = (int)(relacionX * Convert.ToDouble(drPunto["CoordenadaX"]));
					int yDibujo = (int)(relacionY * Convert.ToDouble(drPunto["CoordenadaY"]));
					yDibujo = panelHeight - yDibujo;

					System.Drawing.Rectangle PuntoRectangle = new Rectangle(xDibujo, yDibujo, 1, 1);
					
					if (PuntoRectangle.IntersectsWith(clipRectangle))
					{			
						g.DrawRectangle(Pens.White, PuntoRectangle);
					}
				}
			}
		}

		/// <summary>
		/// Muestra en la barra de estado la celda i,j que se está calculando y la vuelve a pintar.
		/// </summary>
		/// <param name="i">Indice X de la celda que ha recalculado la cota</param>
		/// <param name="j">Indice Y de la celda que ha recalculado la cota</param>
		public void ActualizarDibujoCelda(int i, int j)
		{
			// Writes the status and forces the status bar to paint at once with Invalidate plus
			// Update, so the text changes even while the caller keeps the UI thread busy.
			ShowStatus("Calculating cell [" + i.ToString() + ", " + j.ToString() + "]");
			
			ultraStatusBar.Invalidate();
			ultraStatusBar.Update();

			// Repaints just this cell's rectangle synchronously. It needs celdasDibujo from a
			// previous paint, which DiscretizarTerreno provides.
			panelDibujo.Invalidate(celdasDibujo[i,j]);
			panelDibujo.Update();
		}

		private void VerPaleta()
		{
			// Hands the model data, the layer colour array and the drawing panel to a non-modal
			// window. Each click opens another window, and before a discretization the colour
			// array passed is null.
			TerrenoPaletaForm terrenoPaletaForm = new TerrenoPaletaForm(terreno.ModeloTerrenoData, colorCapas, this.panelDibujo);
			terrenoPaletaForm.Show();
		}

		/// <summary>
		/// Cargar los datos de discretización en los campos correspondientes del formulario
		/// </summary>
		private void CargarParametrosDiscretizacion()
		{
			// Copies terreno's current parameter values into the editors. This is the reverse of
			// GuardarParametrosDiscretizacion.
			uneMinimoEspesorTerreno.Value = terreno.MinimoEspesorTerreno;
			uneTamañoCeldaX.Value = terreno.TamañoCeldaX;
			uneTamañoCeldaY.Value = terreno.TamañoCeldaY;
			uneEspesorCapa.Value = terreno.EspesorCapa;
			uneRadioSeleccion.Value = terreno.RadioSeleccion;
		}

		/// <summary>
		/// Grabar los datos de discretización en la clase correspondiente de terreno
		/// </summary>
		private void GuardarParametrosDiscretizacion()
		{
			// Every value except layer thickness is stored as an integer through Convert.ToInt32.
			terreno.MinimoEspesorTerreno = Convert.ToInt32(uneMinimoEspesorTerreno.Value);
			terreno.TamañoCeldaX = Convert.ToInt32(uneTamañoCeldaX.Value);
			terreno.TamañoCeldaY = Convert.ToInt32(uneTamañoCeldaY.Value);
			terreno.EspesorCapa = Convert.ToDouble(uneEspesorCapa.Value);
			terreno.RadioSeleccion = Convert.ToInt32(uneRadioSeleccion.Value);
		}

		/// <summary>
		/// Cargar los datos de autodiscretización en los campos correspondientes del formulario
		/// </summary>
		private void CargarResultadosDiscretizacion()
		{
			// Fills the read-only result editors with the sizes, origin and cell counts that
			// InicializaModeloTerreno derived.
			uneTamañoTerrenoX.Value = terreno.TamañoTerrenoX;
			uneTamañoTerrenoY.Value = terreno.TamañoTerrenoY;
			uneTamañoTerrenoZ.Value = terreno.TamañoTerrenoZ;
			uneOrigenTerrenoX.Value = terreno.OrigenTerrenoX;
			uneOrigenTerrenoY.Value = terreno.OrigenTerrenoY;
			uneOrigenTerrenoZ.Value = terreno.OrigenTerrenoZ;
			uneNumeroCeldasX.Value = terreno.NumeroCeldasX;
			uneNumeroCeldasY.Value = terreno.NumeroCeldasY;
			uneNumeroCeldasZ.Value = terreno.NumeroCeldasZ;
		}

		/// <summary>
		/// Auto-discretizar el terreno con las listas de Puntos originales y capas originales,
		/// con los parámetros de autodiscretización correspondientes
		/// </summary>
		private void DiscretizarTerreno()
		{
			// The steps depend on their order. Parameters are stored before the model is built,
			// results are shown after it, the colours need the new NumeroCeldasZ, and the final
			// paint needs both the model and the colours. An exception at any step is reported,
			// and the steps already done stay in effect.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				// parámetros autodiscretización
				GuardarParametrosDiscretizacion();
				// Builds the model from the original points and layers using the parameters stored
				// just before.
				terreno.InicializaModeloTerreno();
			
				// metemos modelo terreno sacado en el formulario
				CargarResultadosDiscretizacion();
			
				// generamos los colores de las capas
				GenerarColorCapas();

                // Selecting the viewer and repainting the panel here builds celdasDibujo for
                // the mouse handler and for ActualizarDibujoCelda.
                ultraTabControl.Tabs["VisorGrafico"].Selected = true;
                // Invalidate followed by Update paints the panel at once, not at the next idle
                // message.
                panelDibujo.Invalidate();
                panelDibujo.Update();

				// The success message is written after the synchronous paint, so it replaces
				// anything written during painting.
				ShowStatus("Terrain discretized succesfully.");
			}
			catch (System.Exception error)
			{
				MessageBox.Show(error.Message, "Error discretizing terrain", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Interpolar las cotas de cada celda con los datos que tenemos de las celdas que ya estan inicializados
		/// </summary>
		private void InterpolarCotas()
		{
			// Expects a prior discretization, because drawing and single-cell redraws use
			// celdasDibujo and colorCapas from that step.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
                // The viewer is selected before the calculation starts, so the panel is visible
                // while CalcularCotas runs with the form passed in.
                ultraTabControl.Tabs["VisorGrafico"].Selected = true;

                terreno.CalcularCotas(this);
				
				ShowStatus("Elevations interpolated succesfully.");
			}
			catch (System.Exception error)
			{
				MessageBox.Show(error.Message, "Error interpolating elevations", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
