using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.IGControls;
using System.Data;

using GALVONIX.Core.Language;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using GALVONIX.Core.Configuration;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Presentation.Security;
using GALVONIX.Core.Resources;
using System.Threading;
using GALVONIX.Core.Security;
using GALVONIX.Core.Presentation.Properties;

namespace GALVONIX.Core.Presentation {
	/// <summary>
	/// Summary description for FrameForm.
	/// </summary>
	public class FrameForm : System.Windows.Forms.Form {
		
		//seguridad
		private SecurityServices srvSecurity;

		// gestor de recursos
		private ResourceManager rm;

		// colección de controles externos añadidos a la la barra de menús de la aplicación
		private ArrayList menuItems;

		// título de la ventana
		private string formTitle;
		protected string FormTitle {
			get {
				return this.formTitle;
			}
			set {
				this.formTitle = value;
				// Setting the property also updates the window caption.
				this.Text = this.FormTitle;
			}
		}
		
		/// <summary>
		/// An empty string means the built-in About window is used.
		/// </summary>
		protected string aboutFormLocation = "";

		private UltraToolbarsDockArea _FrameForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _FrameForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _FrameForm_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _FrameForm_Toolbars_Dock_Area_Bottom;
		protected UltraStatusBar frameFormStatusBar;
		protected UltraTabbedMdiManager frameFormTabbedMdiManager;
		protected UltraToolbarsManager frameFormToolbarsManager;
		public UltraDockManager frameFormDockManager;
		public UnpinnedTabArea _FrameFormUnpinnedTabAreaLeft;
		public UnpinnedTabArea _FrameFormUnpinnedTabAreaRight;
		public UnpinnedTabArea _FrameFormUnpinnedTabAreaTop;
		public UnpinnedTabArea _FrameFormUnpinnedTabAreaBottom;
		public AutoHideControl _FrameFormAutoHideControl;
		private UltraExplorerBar frameFormExplorerBar;
		public WindowDockingArea windowDockingArea1;
		public DockableWindow dockableWindow1;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public FrameForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if(disposing) {
				if (components != null)	{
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
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			PopupMenuTool popupMenuTool1 = new PopupMenuTool("Fichero");
			PopupMenuTool popupMenuTool2 = new PopupMenuTool("Ventana");
			PopupMenuTool popupMenuTool3 = new PopupMenuTool("Ayuda");
			ButtonTool buttonTool1 = new ButtonTool("Explorador");
			PopupMenuTool popupMenuTool4 = new PopupMenuTool("Fichero");
			ButtonTool buttonTool2 = new ButtonTool("Explorador");
			ButtonTool buttonTool3 = new ButtonTool("RefrescarBarraInicio");
			ButtonTool buttonTool4 = new ButtonTool("CambiarContraseña");
			ButtonTool buttonTool5 = new ButtonTool("Salir");
			PopupMenuTool popupMenuTool5 = new PopupMenuTool("Ventana");
			StateButtonTool stateButtonTool1 = new StateButtonTool("Tabbed Mdi", "");
			ButtonTool buttonTool6 = new ButtonTool("ClearLayout");
			ButtonTool buttonTool7 = new ButtonTool("ClearAllLayouts");
			MdiWindowListTool mdiWindowListTool1 = new MdiWindowListTool("MDIWindowListTool");
			PopupMenuTool popupMenuTool6 = new PopupMenuTool("Ayuda");
			ButtonTool buttonTool8 = new ButtonTool("AboutGALVONIX");
			ButtonTool buttonTool9 = new ButtonTool("Salir");
			MdiWindowListTool mdiWindowListTool2 = new MdiWindowListTool("MDIWindowListTool");
			ButtonTool buttonTool10 = new ButtonTool("AboutGALVONIX");
			StateButtonTool stateButtonTool2 = new StateButtonTool("Tabbed Mdi", "");
			ButtonTool buttonTool11 = new ButtonTool("CambiarContraseña");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			ButtonTool buttonTool12 = new ButtonTool("RefrescarBarraInicio");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			ButtonTool buttonTool13 = new ButtonTool("Explorador");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			ButtonTool buttonTool14 = new ButtonTool("ClearLayout");
			ButtonTool buttonTool15 = new ButtonTool("ClearAllLayouts");
			UltraStatusPanel ultraStatusPanel1 = new UltraStatusPanel();
			UltraStatusPanel ultraStatusPanel2 = new UltraStatusPanel();
			UltraStatusPanel statusPanel3 = new UltraStatusPanel();
			UltraStatusPanel statusPanel4 = new UltraStatusPanel();
			DockAreaPane dockAreaPane1 = new DockAreaPane(DockedLocation.DockedLeft, new System.Guid("8b4fe057-3da0-4ee9-b3f3-60e18d6fe9a5"));
			DockableControlPane dockableControlPane1 = new DockableControlPane(new System.Guid("48ff718b-6a8b-49e7-9787-72cf360a4249"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("8b4fe057-3da0-4ee9-b3f3-60e18d6fe9a5"), -1);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrameForm));
			
			this.frameFormExplorerBar = new UltraExplorerBar();
			this._FrameForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			this.frameFormToolbarsManager = new UltraToolbarsManager(this.components);
			this._FrameForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			this._FrameForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			this._FrameForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			this.frameFormStatusBar = new UltraStatusBar();
			this.frameFormTabbedMdiManager = new UltraTabbedMdiManager(this.components);
			this.frameFormDockManager = new UltraDockManager(this.components);
			this._FrameFormUnpinnedTabAreaLeft = new UnpinnedTabArea();
			this._FrameFormUnpinnedTabAreaRight = new UnpinnedTabArea();
			this._FrameFormUnpinnedTabAreaTop = new UnpinnedTabArea();
			this._FrameFormUnpinnedTabAreaBottom = new UnpinnedTabArea();
			this._FrameFormAutoHideControl = new AutoHideControl();
			this.dockableWindow1 = new DockableWindow();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			((System.ComponentModel.ISupportInitialize)(this.frameFormExplorerBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frameFormToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frameFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frameFormTabbedMdiManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frameFormDockManager)).BeginInit();
			this._FrameFormAutoHideControl.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// frameFormExplorerBar
			// 
			this.frameFormExplorerBar.Location = new System.Drawing.Point(0, 18);
			this.frameFormExplorerBar.Name = "frameFormExplorerBar";
			this.frameFormExplorerBar.Size = new System.Drawing.Size(250, 258);
			this.frameFormExplorerBar.TabIndex = 12;
			this.frameFormExplorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
			this.frameFormExplorerBar.ContextMenuInitializing += new Infragistics.Win.UltraWinExplorerBar.ContextMenuInitializingEventHandler(this.frameFormExplorerBar_ContextMenuInitializing);
			this.frameFormExplorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.frameFormExplorerBar_ItemClick);
			// 
			// _FrameForm_Toolbars_Dock_Area_Left
			// 
			this._FrameForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FrameForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._FrameForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._FrameForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._FrameForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
			this._FrameForm_Toolbars_Dock_Area_Left.Name = "_FrameForm_Toolbars_Dock_Area_Left";
			this._FrameForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 276);
			this._FrameForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.frameFormToolbarsManager;
			// 
			// frameFormToolbarsManager
			// 
			this.frameFormToolbarsManager.DesignerFlags = 1;
			this.frameFormToolbarsManager.DockWithinContainer = this;
			this.frameFormToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.frameFormToolbarsManager.ShowFullMenusDelay = 500;
			this.frameFormToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			UltraToolbar appMenu = new UltraToolbar("MenuBar");
			appMenu.DockedColumn = 0;
			appMenu.DockedRow = 0;
			appMenu.IsMainMenuBar = true;
			appMenu.NonInheritedTools.AddRange(new ToolBase[] {
																  popupMenuTool1,
																  popupMenuTool2,
																  popupMenuTool3});
			appMenu.Text = "Menu Bar";
			UltraToolbar appStandardToolbar = new UltraToolbar("Standard");
			appStandardToolbar.DockedColumn = 0;
			appStandardToolbar.DockedRow = 1;
			appStandardToolbar.NonInheritedTools.AddRange(new ToolBase[] {
																			 buttonTool1});
			appStandardToolbar.Text = "Standard";
			this.frameFormToolbarsManager.Toolbars.AddRange(new UltraToolbar[] {
																				   appMenu,
																				   appStandardToolbar});
			popupMenuTool4.SharedPropsInternal.Caption = "Fi&chero";
			popupMenuTool4.SharedPropsInternal.MergeOrder = 1;
			buttonTool2.InstanceProps.IsFirstInGroup = true;
			buttonTool5.InstanceProps.IsFirstInGroup = true;
			popupMenuTool4.Tools.AddRange(new ToolBase[] {
															 buttonTool2,
															 buttonTool3,
															 buttonTool4,
															 buttonTool5});
			popupMenuTool5.SharedPropsInternal.Caption = "Ve&ntana";
			popupMenuTool5.SharedPropsInternal.MergeOrder = 99;
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			popupMenuTool5.Tools.AddRange(new ToolBase[] {
															 stateButtonTool1,
															 buttonTool6,
															 buttonTool7,
															 mdiWindowListTool1});
			popupMenuTool6.SharedPropsInternal.Caption = "Ay&uda";
			popupMenuTool6.SharedPropsInternal.MergeOrder = 100;
			popupMenuTool6.Tools.AddRange(new ToolBase[] {
															 buttonTool8});
			buttonTool9.SharedPropsInternal.Caption = "&Salir";
			buttonTool9.SharedPropsInternal.MergeOrder = 100;
			mdiWindowListTool2.SharedPropsInternal.Caption = "Lista de Ventanas";
			buttonTool10.SharedPropsInternal.Caption = "&Acerca de GALVONIX Framework...";
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonTool2.SharedPropsInternal.Caption = "Distribución &Tabular";
			appearance3.Image = GALVONIX.Core.Presentation.Properties.Resources.Key16;
			buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			buttonTool11.SharedPropsInternal.Caption = "&Cambiar contraseña...";
			appearance4.Image = ((object)(resources.GetObject("appearance3.Image")));
			buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			buttonTool12.SharedPropsInternal.Caption = "Mostrar / Refrescar barra de inicio";
			appearance6.Image = ((object)(resources.GetObject("appearance4.Image")));
			buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			buttonTool13.SharedPropsInternal.Caption = "Explorador";
			buttonTool14.SharedPropsInternal.Caption = "Resetear &Layout Actual";
			buttonTool14.SharedPropsInternal.ToolTipText = "Recupera la distribución por defecto de la ventana activa";
			buttonTool15.SharedPropsInternal.Caption = "Resetear La&youts";
			buttonTool15.SharedPropsInternal.ToolTipText = "Recupera la distribución por defecto de todas las ventanas";
			this.frameFormToolbarsManager.Tools.AddRange(new ToolBase[] {
																			popupMenuTool4,
																			popupMenuTool5,
																			popupMenuTool6,
																			buttonTool9,
																			mdiWindowListTool2,
																			buttonTool10,
																			stateButtonTool2,
																			buttonTool11,
																			buttonTool12,
																			buttonTool13,
																			buttonTool14,
																			buttonTool15});
			this.frameFormToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.frameFormToolbarsManager_ToolClick);
			// 
			// _FrameForm_Toolbars_Dock_Area_Right
			// 
			this._FrameForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FrameForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._FrameForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._FrameForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._FrameForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(536, 50);
			this._FrameForm_Toolbars_Dock_Area_Right.Name = "_FrameForm_Toolbars_Dock_Area_Right";
			this._FrameForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 276);
			this._FrameForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.frameFormToolbarsManager;
			// 
			// _FrameForm_Toolbars_Dock_Area_Top
			// 
			this._FrameForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FrameForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._FrameForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._FrameForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._FrameForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._FrameForm_Toolbars_Dock_Area_Top.Name = "_FrameForm_Toolbars_Dock_Area_Top";
			this._FrameForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(536, 50);
			this._FrameForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.frameFormToolbarsManager;
			// 
			// _FrameForm_Toolbars_Dock_Area_Bottom
			// 
			this._FrameForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FrameForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._FrameForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._FrameForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._FrameForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 326);
			this._FrameForm_Toolbars_Dock_Area_Bottom.Name = "_FrameForm_Toolbars_Dock_Area_Bottom";
			this._FrameForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(536, 0);
			this._FrameForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.frameFormToolbarsManager;
			// 
			// frameFormStatusBar
			// 
			this.frameFormStatusBar.Location = new System.Drawing.Point(0, 326);
			this.frameFormStatusBar.Name = "frameFormStatusBar";
			ultraStatusPanel1.Key = "Status";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
			ultraStatusPanel2.Key = "Database";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			statusPanel3.Key = "UserName";
			statusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			statusPanel3.Text = "Nombre del Usuario";
			statusPanel4.DateTimeFormat = "dd/MM/yyyy HH:mm:ss";
			statusPanel4.Key = "CurrentDateTime";
			statusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			statusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			this.frameFormStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            statusPanel3,
            statusPanel4});
			this.frameFormStatusBar.Size = new System.Drawing.Size(536, 23);
			this.frameFormStatusBar.TabIndex = 5;
			this.frameFormStatusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// frameFormTabbedMdiManager
			// 
			this.frameFormTabbedMdiManager.Enabled = false;
			this.frameFormTabbedMdiManager.MdiParent = this;
			this.frameFormTabbedMdiManager.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2007;
			// 
			// frameFormDockManager
			// 
			this.frameFormDockManager.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
			dockableControlPane1.Control = this.frameFormExplorerBar;
			dockableControlPane1.FlyoutSize = new System.Drawing.Size(250, -1);
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(32, 64, 175, 230);
			dockableControlPane1.Pinned = false;
			appearance5.Image = GALVONIX.Core.Presentation.Properties.Resources.Inicio;
			dockableControlPane1.Settings.Appearance = appearance5;
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			dockableControlPane1.Text = "Inicio";
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(155, 268);
			this.frameFormDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.frameFormDockManager.HostControl = this;
			this.frameFormDockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
			// 
			// _FrameFormUnpinnedTabAreaLeft
			// 
			this._FrameFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._FrameFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._FrameFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
			this._FrameFormUnpinnedTabAreaLeft.Name = "_FrameFormUnpinnedTabAreaLeft";
			this._FrameFormUnpinnedTabAreaLeft.Owner = this.frameFormDockManager;
			this._FrameFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(21, 276);
			this._FrameFormUnpinnedTabAreaLeft.TabIndex = 7;
			// 
			// _FrameFormUnpinnedTabAreaRight
			// 
			this._FrameFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._FrameFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._FrameFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(536, 50);
			this._FrameFormUnpinnedTabAreaRight.Name = "_FrameFormUnpinnedTabAreaRight";
			this._FrameFormUnpinnedTabAreaRight.Owner = this.frameFormDockManager;
			this._FrameFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 276);
			this._FrameFormUnpinnedTabAreaRight.TabIndex = 8;
			// 
			// _FrameFormUnpinnedTabAreaTop
			// 
			this._FrameFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._FrameFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._FrameFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(21, 50);
			this._FrameFormUnpinnedTabAreaTop.Name = "_FrameFormUnpinnedTabAreaTop";
			this._FrameFormUnpinnedTabAreaTop.Owner = this.frameFormDockManager;
			this._FrameFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(515, 0);
			this._FrameFormUnpinnedTabAreaTop.TabIndex = 9;
			// 
			// _FrameFormUnpinnedTabAreaBottom
			// 
			this._FrameFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._FrameFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._FrameFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(21, 326);
			this._FrameFormUnpinnedTabAreaBottom.Name = "_FrameFormUnpinnedTabAreaBottom";
			this._FrameFormUnpinnedTabAreaBottom.Owner = this.frameFormDockManager;
			this._FrameFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(515, 0);
			this._FrameFormUnpinnedTabAreaBottom.TabIndex = 10;
			// 
			// _FrameFormAutoHideControl
			// 
			this._FrameFormAutoHideControl.Controls.Add(this.dockableWindow1);
			this._FrameFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._FrameFormAutoHideControl.Location = new System.Drawing.Point(21, 50);
			this._FrameFormAutoHideControl.Name = "_FrameFormAutoHideControl";
			this._FrameFormAutoHideControl.Owner = this.frameFormDockManager;
			this._FrameFormAutoHideControl.Size = new System.Drawing.Size(255, 276);
			this._FrameFormAutoHideControl.TabIndex = 11;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.frameFormExplorerBar);
			this.dockableWindow1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.frameFormDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(250, 276);
			this.dockableWindow1.TabIndex = 19;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(18, 47);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.frameFormDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(160, 268);
			this.windowDockingArea1.TabIndex = 13;
			// 
			// FrameForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(536, 349);
			this.Controls.Add(this._FrameFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._FrameFormUnpinnedTabAreaTop);
			this.Controls.Add(this._FrameFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._FrameFormUnpinnedTabAreaRight);
			this.Controls.Add(this._FrameFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._FrameForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._FrameForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._FrameForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.frameFormStatusBar);
			this.Controls.Add(this._FrameForm_Toolbars_Dock_Area_Top);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "FrameForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GALVONIX";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrameForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.frameFormExplorerBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frameFormToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frameFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frameFormTabbedMdiManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frameFormDockManager)).EndInit();
			this._FrameFormAutoHideControl.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Evento: cargar formulario
		/// </summary>
		private void FrameForm_Load(object sender, System.EventArgs e) {
			// The designer also raises Load. Everything that needs a signed-in user or the
			// database is skipped there.
			if (!this.DesignMode) {
				// traducir controles
				this.Translate();

				// se ha entrado con el login en true
				if (!Thread.CurrentPrincipal.Identity.IsAuthenticated) {
					// informar usuario
					MessageBox.Show(LanguageManager.Get(this, "MessageUserNonAuthenticated", "Para poder acceder a la ventana marco es necesarioautentificarse como un usuario válido"), LanguageManager.Get("Warning", "Precaución"), MessageBoxButtons.OK, MessageBoxIcon.Error);

					// salir
					Environment.Exit(-1);
				}

				// mostrar usuario identificado en la barra de estado
				this.frameFormStatusBar.Panels["UserName"].Text = Thread.CurrentPrincipal.Identity.Name;

				// mostrar base de datos identificadores en la barra de estado
				if (!string.IsNullOrEmpty(ConfigurationManager.CustomDatabaseID)) {
					this.frameFormStatusBar.Panels["Database"].Text = ConfigurationManager.CustomDatabaseID;
				}

				// instanciar el proveedor de servicios de seguridad y el gestor de recursos
				this.srvSecurity = new SecurityServices();
				this.rm = new ResourceManager();
				this.menuItems = new ArrayList();

				// mostrar título
				this.Text = this.formTitle;

				// evitar el renderizado del borde en los items seleccionados/con foco
				frameFormExplorerBar.DrawFilter = new NoFocusRectangleDrawFilter();

				// cargar la barra de inicio
				this.LoadExplorerBar();

				// asociar la barra de menús con una entidad predeterminada (si existe)
				this.LoadDefaultMenu();
			}
		}
	
		/// <summary>
		/// Evento: clic en la barra de herramientas
		/// </summary>
		private void frameFormToolbarsManager_ToolClick(object sender, ToolClickEventArgs e) {
			// Tool keys are the menu type prefix followed by the MenuID, so "COM42" opens the
			// window for menu "42". Stripping exactly three characters relies on every prefix
			// being three letters long. This check runs before the switch below, so a "COM" key
			// never reaches any of the fixed cases.
			if (e.Tool.Key.StartsWith("COM")) {
				this.LoadEntidad(e.Tool.Key.Remove(0, 3));
			}

			switch(e.Tool.Key) {
				case "Explorador":
					ExplorerForm frmExplorador = new ExplorerForm();
					frmExplorador.MdiParent = this;
					frmExplorador.Show();
					break;

				case "RefrescarBarraInicio":
					this.LoadExplorerBar();
					// The start bar is rebuilt and then forced into view as a flyout.
					DockableControlPane pane = this.frameFormDockManager.PaneFromControl(this.frameFormExplorerBar);
					this.ShowInFlyout(pane);

					this.ShowStatusMessage(LanguageManager.Get(this, "MessageStartBarRefreshed", "La barra de inicio se ha refrescado con éxito."));
					break;

				case "CambiarContraseña":
					PasswordForm frmPass = new PasswordForm();
					// The password is changed only when the dialog returns OK. Any error from the
					// service is shown as is.
					if (frmPass.ShowDialog() == DialogResult.OK) {
						try {
							this.srvSecurity.ChangeCurrentUserPassword(frmPass.Password);
							MessageBox.Show(LanguageManager.Get(this, "MessagePasswordChanged", "Su contraseña ha sido cambiada."), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						} catch (Exception ex){
							MessageBox.Show(ex.Message, LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}

					break;

				case "Salir":
					Environment.Exit(17121973);
					Close();
					break;

				case "Tabbed Mdi":
					// The state tool has already toggled when ToolClick fires, so Checked reflects
					// the new state.
					bool b = ((StateButtonTool)e.Tool).Checked;
					this.frameFormTabbedMdiManager.Enabled = b;
					break;

				case "ClearLayout":
					this.ClearLayout();
					break;

				case "ClearAllLayouts":
					this.ClearAllLayouts();
					break;

				case "AboutGALVONIX":
					ShowAboutForm();
					break;
			}
		}

		/// <summary>
		/// Evento: clic en un elemento de la barra de inicio
		/// </summary>
		private void frameFormExplorerBar_ItemClick(object sender, ItemEventArgs e) {
			ExecuteExplorerBarItem(e.Item.Key, e.Item.Text);
		}

		#region TRANSLATION
		/// <summary>
		/// Traduce todos los controles de la ventana
		/// </summary>
		private void Translate() {
			try {
				#region Título del formulario
				// This stores the title only. The caller applies it to Text.
				this.formTitle = LanguageManager.Get(this, "FrameFormTitle", "GALVONIX");
				#endregion
				
				#region Título de la barra de inicio
				// This assumes the designer layout has a single dock area whose first pane is the
				// start bar.
				this.frameFormDockManager.DockAreas[0].Panes[0].Text = LanguageManager.Get(this, "BarraInicioTitle", "Inicio");
				#endregion

				#region Menús y comandos de la aplicación
				// Each tool key here must match the keys created in InitializeComponent. An
				// unknown key throws, and that lands in the catch below.
				this.frameFormToolbarsManager.Tools["Fichero"].SharedProps.Caption = LanguageManager.Get(this, "MenuFichero", "&Fichero");
				this.frameFormToolbarsManager.Tools["Ventana"].SharedProps.Caption = LanguageManager.Get(this, "MenuVentana", "Ve&ntana");
				this.frameFormToolbarsManager.Tools["Ayuda"].SharedProps.Caption = LanguageManager.Get(this, "MenuAyuda", "Ay&uda");
				this.frameFormToolbarsManager.Tools["Salir"].SharedProps.Caption = LanguageManager.Get(this, "MenuSalir", "&Salir");
				this.frameFormToolbarsManager.Tools["MDIWindowListTool"].SharedProps.Caption = LanguageManager.Get(this, "MenuListaVentanas", "Lista de ventanas");
				// The product name fills the {0} in the translated caption.
				this.frameFormToolbarsManager.Tools["AboutGALVONIX"].SharedProps.Caption = string.Format(LanguageManager.Get(this, "MenuAcercaDe", "&Acerca de {0}..."), this.ProductName);
				this.frameFormToolbarsManager.Tools["Tabbed Mdi"].SharedProps.Caption = LanguageManager.Get(this, "MenuDistribucionTabular", "Distribución &Tabular");
				this.frameFormToolbarsManager.Tools["CambiarContraseña"].SharedProps.Caption = LanguageManager.Get(this, "MenuCambiarContraseña", "&Cambiar contraseña...");
				this.frameFormToolbarsManager.Tools["RefrescarBarraInicio"].SharedProps.Caption = LanguageManager.Get(this, "MenuRefrescarBarraInicio", "Mostrar / Refrescar barra de inicio");
				this.frameFormToolbarsManager.Tools["Explorador"].SharedProps.Caption = LanguageManager.Get(this, "MenuExplorador", "Explorador");
				this.frameFormToolbarsManager.Tools["ClearLayout"].SharedProps.Caption = LanguageManager.Get(this, "MenuClearLayout", "Resetear &Layout Actual");
				this.frameFormToolbarsManager.Tools["ClearAllLayouts"].SharedProps.Caption = LanguageManager.Get(this, "MenuClearAllLayouts", "Resetear La&youts");
				#endregion
			} catch (Exception ex) {
				MessageBox.Show(string.Format(LanguageManager.Get("MessageErrorTraduciendoRecursos", "Error traduciendo recursos.\r\nDetalles:\r\n{0}"), ex.Message), LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}            
		}
		#endregion

		#region Mensaje en la barra de estado
		/// <summary>
		/// Muestra el mensaje indicado en la barra de estado
		/// </summary>
		/// <param name="message">Mensaje a mostrar</param>
		public void ShowStatusMessage(string message) {
			this.frameFormStatusBar.Panels["Status"].Text = message;
			// Update forces an immediate repaint so the message shows even while the UI thread
			// stays busy.
			this.Update();
		}		
		#endregion

		#region Barra de Inicio
		/// <summary>
		/// Indica si el grupo en cuestión es el de favoritos
		/// </summary>
		/// <returns>Si el grupo es el de favoritos los items se podrán añadir y eliminar mediante el menú contextual.</returns>
		private bool IsFavoritosGroup(UltraExplorerBarGroup group) {
			if (group.Tag == null) {
				return false;
			}

			// Group identity comes from the Tag (the database name), never from the displayed
			// text.
			return group.Tag.ToString() == "Favoritos";
		}

		/// <summary>
		/// Indica si el grupo en cuestión es el de frecuentes
		/// </summary>
		/// <returns>Si el grupo es el de frecuentes los items se podrán eliminar mediante el menú contextual.</returns>
		private bool IsFrecuentesGroup(UltraExplorerBarGroup group) {
			if (group.Tag == null) {
				return false;
			}

			return group.Tag.ToString() == "Frecuentes";
		}
		
		/// <summary>
		/// Carga la barra de inicio
		/// </summary>
		private void LoadExplorerBar() {
			// A refresh rebuilds all groups from the database, so items added or removed in memory
			// are always replaced by stored data.
			this.frameFormExplorerBar.Groups.Clear();

			UltraExplorerBarGroup group;
			UltraExplorerBarItem item;
			DataRow row;
			string key;

			// obtener los datos de la barra de inicio del usuario
			ExplorerBarData data = this.srvSecurity.GetExplorerBarData(((CustomIdentity)Thread.CurrentPrincipal.Identity).UserID);

			foreach (DataRow grupoInicioRow in data.Tables["GruposInicio"].Rows) {
				// añadir grupo a la barra de inicio
				group = this.frameFormExplorerBar.Groups.Add(grupoInicioRow["GrupoInicioID"].ToString(), grupoInicioRow["GrupoInicioNombre"].ToString());
				
				// descripción del grupo
				group.ToolTipText = grupoInicioRow["Descripcion"].ToString();

				// utilizamos la propiedad Tag para guardar información acerca del grupo de inicio
				group.Tag = grupoInicioRow["GrupoInicioNombre"].ToString();

				// traducir el título y la descripción si es un grupo por defecto
				if (IsFrecuentesGroup(group)) {
					group.Text = LanguageManager.Get(this, "GrupoFrecuentes", "Frecuentes");
					group.ToolTipText = LanguageManager.Get(this, "GrupoFrecuentesTooltip", "Comandos de acceso más frecuentes utilizados por el usuario ordenados según la frecuencia de utilización.");
				} 

				if (IsFavoritosGroup(group)) {
					group.Text = LanguageManager.Get(this, "GrupoFavoritos", "Favoritos");
					group.ToolTipText = LanguageManager.Get(this, "GrupoFavoritosTooltip", "Comandos de acceso a las ventanas favoritas del usuario.");
				}

				// cargar la imagen del grupo
				if (grupoInicioRow["ImagenGrande"] != DBNull.Value) {
					group.Settings.AppearancesLarge.HeaderAppearance.Image = IconManager.GetLargeIcon(grupoInicioRow["ImagenGrande"].ToString()).ToBitmap();
				}

				// recorrer los elementos del grupo
				foreach (DataRow menuGrupoInicioRow in grupoInicioRow.GetChildRows("GruposInicioMenusGrupoInicioFK")) {
					// Each link row in the start-bar group resolves to its Menus row through the
					// parent relation. Name, icon and key all come from that row.
					row = menuGrupoInicioRow.GetParentRow("MenusMenusGrupoInicioFK");

					// obtener el código único del menú
					key = row["MenuTipo"].ToString() + row["MenuID"].ToString();

					// añadir el menú al grupo
					item = group.Items.Add(key, row["MenuNombre"].ToString().Replace("&", ""));

					// descripción breve del menú
					item.ToolTipText = row["Descripcion"].ToString();

					// icono del menú
					if (row["ImagenPequena"] != DBNull.Value) {
						item.Settings.AppearancesSmall.Appearance.Image = IconManager.GetSmallIcon(row["ImagenPequena"].ToString()).ToBitmap();
					}
				}

                // Every group starts collapsed except Favoritos. The comparison uses the Tag, not
                // the displayed text.
                if (group.Tag.ToString() != "Favoritos") group.Expanded = false;
			}
		}

		/// <summary>
		/// Ejecuta el menú o submenú asociado al elemento de la barra de inicio seleccionado
		/// </summary>
		/// <param name="key">Código único que identifica al comando en la base de datos</param>
		/// <param name="name">Nombre del comando</param>
		private void ExecuteExplorerBarItem(string key, string name) {
			// Keys built in LoadExplorerBar are MenuTipo + MenuID. "COM" items open a window and
			// "SUB" items rebuild the menu bar from that submenu. Any other prefix is ignored
			// without a message.
			if (key.StartsWith("COM")) {
				this.LoadEntidad(key.Remove(0, 3));
			} else if (key.StartsWith("SUB")) {
				this.LoadMenu(key.Remove(0, 3), name);
			}
		}
		
		#endregion
		
		#region Creación dinámica de la barra de menús
		/// <summary>
		/// Elimina la barra de menús actual
		/// </summary>
		private void RemoveMenu() {
			// Tools are removed in reverse order of creation, which drops children before the
			// popups that contain them.
			for (int i = this.menuItems.Count - 1; i >=0; i--) {
				this.frameFormToolbarsManager.Tools.Remove((ToolBase) this.menuItems[i]);
			}

			this.menuItems.Clear();
		}
		
		/// <summary>
		/// Crea y carga la barra de menús y comandos partiendo del menú o submenú indicado
		/// </summary>
		/// <param name="menuID">Código único del submenú/menú</param>
		private void LoadMenu(string menuID, string name) {
			// poner cursor de espera
			Cursor.Current = Cursors.WaitCursor;

			// eliminar barra de menús actual
			this.RemoveMenu();

			// herramientas de la barra de menús
			ToolsCollection coll = this.frameFormToolbarsManager.Toolbars["MenuBar"].Tools;
			// Only the direct children of menuID are fetched here. Deeper levels are loaded by the
			// recursive overload.
			MenuData data = this.srvSecurity.GetMenuDataByParent(menuID);

			// crear un menú virtual que albergará todos los menús/comandos de primer nivel
			string key = "SUB" + menuID;
			// The virtual root is keyed "SUB" + menuID. This is the same key a submenu item in the
			// start bar carries for that menu.
			PopupMenuTool main = new PopupMenuTool(key);
			main.SharedProps.Caption = name;

			// añadir menú a la barra de menús
			this.frameFormToolbarsManager.Tools.Add(main);
			this.menuItems.Add(main);

			// cargar el menú
			foreach (DataRow dr in data.Tables["Menus"].Rows) {
				this.LoadMenu(coll, dr, true, main);
			}

			// actualizar el título de la ventana
			this.Text = this.formTitle + " - " + name;

			// mostrar mensaje de información en la barra de estado
			this.ShowStatusMessage(string.Format(LanguageManager.Get(this, "MessageMenuActivated", "El menú {0} se ha asociado a la barra de menús."), name));
		}                   
		
		/// <summary>
		/// Crea y carga recursivamente la barra de menús y comandos
		/// </summary>
		/// <param name="tools">Colección de comandos y menús</param>
		/// <param name="menu">Entidad actual del árbol</param>
		/// <param name="isRoot">Indica si el menú está en el primer nivel</param>
		private void LoadMenu(ToolsCollection tools, DataRow menu, bool isRoot, PopupMenuTool virtualRootMenu) {
			// crear el comando/menú e inicializarlo
			ToolBase comando;
			string comandoKey;

			// Any MenuTipo other than "COM" is built as a popup. Only "SUB" loads children.
			if (menu["MenuTipo"].ToString() == "COM") {
				// crear comando
				comandoKey = "COM" + menu["MenuID"].ToString();
				comando = new ButtonTool(comandoKey);

				// cargar imagen en el comando (si tiene)
				if (menu["ImagenPequena"] != DBNull.Value) {
					comando.SharedProps.AppearancesSmall.Appearance.Image = IconManager.GetSmallIcon(menu["ImagenPequena"].ToString()).ToBitmap();
				}
			} else {
				// crear menú
				comandoKey = "SUB" + menu["MenuID"].ToString();
				comando = new PopupMenuTool(comandoKey);
			}

			// texto del menú
			comando.SharedProps.Caption = menu["MenuNombre"].ToString();
			
			// orden del menú
			comando.SharedProps.MergeOrder = Convert.ToInt32(menu["Orden"]);

			// descripción breve del menú
			comando.SharedProps.ToolTipText = menu["Descripcion"].ToString();
			
			// si el ítem está en el primer nivel incrementar su orden
			if (isRoot) comando.SharedProps.MergeOrder += 50;

			// añadir a la colección
			this.frameFormToolbarsManager.Tools.Add(comando);
			// Every created tool is tracked so that RemoveMenu can take it out of the manager
			// before the next menu is loaded.
			this.menuItems.Add(comando);

			// si el menú tiene hijos proceder de forma recursiva
			if (menu["MenuTipo"].ToString() == "SUB") {
				// This recursion makes one database call per submenu. Each child is added as a
				// non-root entry, so it receives neither the extra 50 nor highlighting.
				MenuData data = this.srvSecurity.GetMenuDataByParent(menu["MenuID"].ToString());

				foreach (DataRow dr in data.Tables["Menus"].Rows) {
					this.LoadMenu(((PopupMenuTool)comando).Tools, dr, false, null);
				}
			}

			if (isRoot) {
				// resaltar el menú y situarlo en la barra de menús delante del menú Ventana
				comando.SharedProps.AppearancesSmall.Appearance.BackColor = Color.White;
				comando.SharedProps.AppearancesSmall.Appearance.BackColor2 = Color.FromArgb(197,210,240);
				comando.SharedProps.AppearancesSmall.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
				
				// Top-level entries are placed just before the "Ventana" popup, so dynamic menus
				// appear between "Fichero" and "Ventana".
				int indice = tools.IndexOf("Ventana");
				tools.InsertTool(indice, comandoKey);
				// The same root tool is also listed under the virtual root popup. Both instances
				// share one tool in the manager, so caption and appearance are shared.
				virtualRootMenu.Tools.AddTool(comandoKey);
			} else {
			    // Nested tools are appended in the order the rows are returned.
			    tools.AddTool(comandoKey);
			}
		}

        /// <summary>
		/// Localizar en la base de datos la localización del ensamblado que contiene la ventana asociada al comando y cargarlo
		/// </summary>
		private void LoadEntidad(string menuID) {
			MenuData data = srvSecurity.GetMenuDataByID(menuID);

			// comprobar si el menú existe
			if (data.Tables["Menus"].Rows.Count != 1) {
				MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageMenuDontExists", "El menú con código {0} no existe."), menuID.ToString()), LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else if (data.Tables["Menus"].Rows[0]["EntidadID"] == DBNull.Value) {
				// comprobar si el menú tiene una entidad asociada para poder abrirla
				MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageMenuWithoutEntity", "El menú con código {0} no tiene ninguna entidad asociada."), menuID.ToString()), LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				// Registrar la utilización del menú
				srvSecurity.RegisterMenuAccess(((CustomIdentity) Thread.CurrentPrincipal.Identity).UserID, menuID);
				
				// obtener y cargar el ensamblado con la ventana asociada a la entidad
				LoadEntidad(Convert.ToInt32(data.Tables["Menus"].Rows[0]["EntidadID"]));
			}
		}
		
		/// <summary>
		/// Localizar en la base de datos la localización del ensamblado que contiene la ventana asociada al comando y cargarlo
		/// </summary>
		private void LoadEntidad(int entidadID) {
			// poner cursor de espera
			Cursor.Current = Cursors.WaitCursor;

			// verificar si el usuario tiene privilegios para ejecutar la entidad
			if (!((CustomPrincipal)Thread.CurrentPrincipal).IsAuthorized("Abrir", entidadID)) {
				// informar del error
				MessageBox.Show(LanguageManager.Get(this, "MessageWithoutOpenPrivileges", "No tiene los permisos necesarios para abrir la ventana."), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				try {
					// cargar el ensamblado con la ventana asociada a la entidad
					string location = this.srvSecurity.GetEntidadLocalizacionByEntidadID(entidadID);
					// The loaded type must be a Form. Any cast or load failure falls through to
					// the catch and is shown as a message.
					Form frm = (Form)this.rm.LoadType(location);
					frm.MdiParent = this;
					frm.Show();
				
					// mostrar mensaje informativo en la barra de estado
					ShowStatusMessage(LanguageManager.Get("Ready", "Preparado."));
				} catch(Exception ex) {
					// informar del error
					MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageCantOpenMenuWindow", "No ha sido posible abrir la ventana asociada al menú.\r\nDetalles:\r\n{0}"), ex.Message), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			} 
		}

		#endregion

		#region Flyout de la barra de Inicio
		/// <summary>
		/// Mostrar el panel de la barra de inicio en modo "flyout"
		/// </summary>
		/// <param name="pane">Panel de la barra de inicio</param>
		private void ShowInFlyout(DockableControlPane pane) {
			// The pane is already showing and focused, so nothing needs to change.
			if (pane.IsFlyoutPaneDisplayed && pane.IsActive) return;

			if (pane.IsFlyoutPaneDisplayed && !pane.IsActive) {
				pane.Activate();
			}	else {
			
				// the active pane is not currently in a flyout window,
				// so determine if the active pane should be made visible
				if (!pane.IsVisible) pane.Show();
					
				// flyin the current flyout pane
				if (pane.Manager.FlyoutPane != null) pane.Manager.FlyIn();
					
				// determine if the pane is pinned			
				if (pane.Pinned) {
					// check the docked state of the pane and dock it
					if (pane.DockedState == DockedState.Docked) pane.Dock(true);

					// because the pane is already pinned, 
					// just unpin it to flyout it
					pane.Unpin();
					
					// activate the pane so that it will be shown in the flyout window
					pane.Activate();
				} else {
					// set the flyout size of the pane
					pane.FlyoutSize = new Size(200,200);

					// the pane is not pinned, 
					// so just call its Flyout method to display it
					pane.Flyout(true, true);
				}
			}

			return;
		}
		#endregion

		#region Ayuda
		private void ShowAboutForm() {
			try {
				// A non-empty aboutFormLocation loads a replacement About window at run time.
				// Otherwise the built-in AboutForm is used.
				if (this.aboutFormLocation.Length > 0) {
					// cargar el ensamblado con la ventana "Acerca de"
					Form frm = (Form)this.rm.LoadType(this.aboutFormLocation);
					frm.ShowDialog();
				} else {
					AboutForm frm = new AboutForm();
					frm.ShowDialog();
				}
			} catch(Exception ex) {
				// informar del error
				MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageCantOpenMenuWindow", "No ha sido posible abrir la ventana asociada al menú.\r\nDetalles:\r\n{0}"), ex.Message), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion
		
		#region Restablecer layouts
		private void ClearLayout() {
			// With no active MDI child, the status bar explains why nothing happened.
			if (this.ActiveMdiChild == null) {
				ShowStatusMessage(LanguageManager.Get(this, "MessageClearLayoutNoWindow", "No existe ninguna ventana activa."));
			} else {
				// Only Yes proceeds. No and Cancel both leave the layout untouched.
				if (MessageBox.Show(LanguageManager.Get(this, "MessageClearLayoutConfirmMessage", "¿Desea aplicar la distribución por defecto a la ventana actual?"), LanguageManager.Get("Question", "Confirmación"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes) {
					// The reset takes effect the next time the window opens, as the confirmation
					// text states.
					LayoutManager.ClearLayout(this.ActiveMdiChild);
					MessageBox.Show(LanguageManager.Get(this, "MessageClearLayoutSuccessfully", "Se ha establecido la distribución por defecto.\r\nAl abrir la ventana se aplicarán los cambios."), LanguageManager.Get("Information", "Información"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void ClearAllLayouts() {
			if (MessageBox.Show(LanguageManager.Get(this, "MessageClearAllLayoutsConfirmMessage", "¿Desea aplicar la distribución por defecto a todas las ventanas?"), LanguageManager.Get("Question", "Confirmación"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes) {
				// This resets the stored layout of every window, including ones that are not open.
				LayoutManager.ClearAllLayouts();
				MessageBox.Show(LanguageManager.Get(this, "MessageClearAllLayoutsSuccessfully", "Se ha establecido la distribución por defecto.\r\nAl abrir las ventanas se aplicarán los cambios."), LanguageManager.Get("Information", "Información"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion

		#region Entidad predeterminada
		/// <summary>
		/// Carga la barra de menús del menú con código único indicado en el fichero de configuración
		/// </summary>
		private void LoadDefaultMenu() {
			// obtener el código único del menú a cargar desde el fichero de configuración
			try {
				string defaultMenuID = Convert.ToString(ConfigurationManager.GetValue("DefaultMenuID"));

				// si el código es nulo salir
				if (string.IsNullOrEmpty(defaultMenuID)) return;

				// obtener el menú de la base de datos
				MenuData data = srvSecurity.GetMenuDataByID(defaultMenuID);

				// comprobar si que tiene datos, aunque no debería de ser necesario
				if (data.Tables["Menus"].Rows.Count != 1) return;

				// comprobar que el nombre no apunta a null, aunque no debería de ser necesario
				string menuNombre = data.Tables["Menus"].Rows[0]["MenuNombre"] as string;
				if (string.IsNullOrEmpty(menuNombre)) return;

				// quitar el caracter &
				menuNombre = menuNombre.Replace("&", "");
			
				// cargar la barra de menús
				this.LoadMenu(defaultMenuID, menuNombre);

				// mostrar mensaje informativo
				ShowStatusMessage(LanguageManager.Get("Ready", "Preparado."));
			} catch(Exception) {}
		}
		#endregion

		#region Menú contextual de la barra de inicio
		private void frameFormExplorerBar_ContextMenuInitializing(object sender, CancelableContextMenuInitializingEventArgs e) {
			// AREA_NAVIGATION_PANE_HEADER_CONTEXT_MENU
			if (e.ClickArea == ClickArea.NavigationPaneHeader) {
                // evitar que aparezcan todos los elementos del menú contextual predeterminado del control
				foreach (MenuItem item in e.ContextMenu.MenuItems) {
					// The && clauses bind tighter than ||. An item stays visible only if it is one
					// of the four view-style entries and its type is known. Every other built-in
					// entry is hidden rather than removed, so the control still owns it.
					if (e.GetMenuItemType(item) != ContextMenuItemType.ExplorerBarSmallIconsView 
						&& e.GetMenuItemType(item) != ContextMenuItemType.ExplorerBarLargeIconsView
						&& e.GetMenuItemType(item) != ContextMenuItemType.ExplorerBarDetailsView
						&& e.GetMenuItemType(item) != ContextMenuItemType.ExplorerBarListView
						|| e.GetMenuItemType(item) == ContextMenuItemType.Unknown) {
						
						// evitar que sea mostrada
						item.Visible = false;
					}
				}
                
				if (IsFrecuentesGroup(e.Group)) {
					IGMenuItem miEliminarTodos = new IGMenuItem(LanguageManager.Get(this, "GrupoContextMenuEliminarTodos", "Eliminar Todos..."));
					miEliminarTodos.Tag = e.Group;
					miEliminarTodos.Click += new EventHandler(this.BorrarFrecuentesMenuItemClick);

					// update the context menu.
					e.ContextMenu.MenuItems.Add(0, new IGMenuItem("-"));
					e.ContextMenu.MenuItems.Add(0, miEliminarTodos);
				// updates for favoritos
				} else if (IsFavoritosGroup(e.Group)) {
					IGMenuItem miAñadirItem = new IGMenuItem(LanguageManager.Get(this, "GrupoContextMenuAñadirItem", "Añadir Item..."));
					miAñadirItem.Tag = e.Group;
					miAñadirItem.Click += new EventHandler(this.AñadirFavoritoMenuItemClick);

					IGMenuItem miEliminarTodos = new IGMenuItem(LanguageManager.Get(this, "GrupoContextMenuEliminarTodos", "Eliminar Todos..."));
					miEliminarTodos.Tag = e.Group;
					miEliminarTodos.Click += new EventHandler(this.BorrarFavoritosMenuItemClick);

					// update the context menu.
					e.ContextMenu.MenuItems.Add(0, new IGMenuItem("-"));
					e.ContextMenu.MenuItems.Add(0, miEliminarTodos);
					e.ContextMenu.MenuItems.Add(0, miAñadirItem);
				}
			// AREA_GROUP_HEADER_AND_ITEM_CONTEXT_MENU
			} else if (e.ClickArea == ClickArea.GroupHeaderOrItem) {
				// evitar que aparezcan todos los elementos del menú contextual predeterminado del control
				foreach (MenuItem item in e.ContextMenu.MenuItems) {
					// Only the group move up and move down entries survive. Everything else,
					// including items of unknown type, is hidden.
					if (e.GetMenuItemType(item) != ContextMenuItemType.GroupMoveUp
						&& e.GetMenuItemType(item) != ContextMenuItemType.GroupMoveDown
						|| e.GetMenuItemType(item) == ContextMenuItemType.Unknown) {

						// evitar que sea mostrada
						item.Visible = false;
					}
				}

				// For this click area the group comes from the clicked item, not from e.Group.
				if (e.Item != null && IsFrecuentesGroup(e.Item.Group)) {
					IGMenuItem miEliminar = new IGMenuItem(LanguageManager.Get(this, "GrupoContextMenuEliminarItem", "Eliminar Item..."));
					miEliminar.Tag = e.Item;
					miEliminar.Click += new EventHandler(this.BorrarFrecuenteMenuItemClick);

					// update the context menu.
					e.ContextMenu.MenuItems.Add(miEliminar);
				} else if (e.Item != null && IsFavoritosGroup(e.Item.Group)) {
					IGMenuItem miEliminar = new IGMenuItem(LanguageManager.Get(this, "GrupoContextMenuEliminarItem", "Eliminar Item..."));
					miEliminar.Tag = e.Item;
					miEliminar.Click += new EventHandler(this.BorrarFavoritoMenuItemClick);

					// update the context menu.
					e.ContextMenu.MenuItems.Add(miEliminar);
				}
			// OTHER_AREAS_CONTEXT_MENU
			} else {
				// Right-clicks outside the navigation pane header and the group headers or items
				// show no context menu at all.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Menú contextual para el grupo de favoritos
		/// </summary>
		private void AñadirFavoritoMenuItemClick(object sender, EventArgs e) {
			MenuSelectForm frmSelect = new MenuSelectForm();

			if (frmSelect.ShowDialog() == DialogResult.OK) {
				UltraExplorerBarItem item;
				string menuID;
				string key;
				int userID;

                // grupo al que se añade el ítem
				UltraExplorerBarGroup group = (UltraExplorerBarGroup) ((Menu) sender).Tag;

				// datos del menú
				MenuData dataMenu = this.srvSecurity.GetMenuDataByID(frmSelect.MenuID);

				foreach (DataRow menuRow in dataMenu.Tables["Menus"].Rows) {
					menuID = menuRow["MenuID"].ToString();
					key = menuRow["MenuTipo"].ToString() + menuID;
					userID = ((CustomIdentity) Thread.CurrentPrincipal.Identity).UserID;

					// comprobar si ya existe el elemento en el grupo Favoritos
					if (group.Items.IndexOf(key) >= 0) {
						MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageGrupoFavoritosElementoYaExiste", "El elemento {0} ya existe en el grupo de Favoritos."), menuRow["MenuNombre"].ToString()), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}

					// preparar los datos y guardarlos en la base de datos
					MenuFavoritoUsuarioData data = new MenuFavoritoUsuarioData();
					// Column order must match the MenusFavoritosUsuario table: user ID first, then
					// menu ID.
					data.Tables["MenusFavoritosUsuario"].Rows.Add(new object[] { userID, menuID});

					try {
						// The item is added to the group only after the save succeeds, so the bar
						// never shows an unsaved favourite.
						this.srvSecurity.UpdateMenuFavoritoUsuarioData(data);
					} catch (Exception ex) {
						MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageGrupoFavoritosErrorGuardar", "No ha sido posible guardar el menú en la base de datos.\r\nDetalles:\r\n{0}"), ex.Message), LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// añadir el elemento a la barra de inicio
					// nombre del menú (debería de contener siempre un nombre)
					string nombre = menuRow["MenuNombre"].ToString(); 

					// quitar el caracter de aceleración
					nombre = nombre.Replace("&", "");

					// añadirlo a la barra de inicio
					item = group.Items.Add(key, nombre);

					// descripción breve del menú
					item.ToolTipText = menuRow["Descripcion"].ToString();

					// icono del menú
					if (menuRow["ImagenPequena"] != DBNull.Value) {
						item.Settings.AppearancesSmall.Appearance.Image = IconManager.GetSmallIcon(menuRow["ImagenPequena"].ToString()).ToBitmap();
					}
				} // for each (DataRow menuRow in dataMenu.Tables["Menus"].Rows)
			} // if (frmSelect.ShowDialog() == DialogResult.OK)
		}

		/// <summary>
		/// Menú contextual para el grupo de favoritos
		/// </summary>
		private void BorrarFavoritoMenuItemClick(object sender, EventArgs e) {
			// The Tag holds the clicked item, set in ContextMenuInitializing.
			UltraExplorerBarItem item = (UltraExplorerBarItem) ((Menu) sender).Tag;
			if (MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageGrupoFavoritosConfirmarBorrado", "¿Está seguro de que desea borrar {0}\r\ndel grupo de inicio Favoritos?"), item.Text), LanguageManager.Get("Question", "Confirmacion"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) return;

			// obtener el código del ítem
			string menuFavoritoID = item.Key.Remove(0, 3);
			
			// obtener el código del usuario actual
			int userID = ((CustomIdentity) Thread.CurrentPrincipal.Identity).UserID;

			// guardar cambios en la base de datos
			try {
				// The database row is deleted first. The item is removed from the group only if
				// that call did not throw.
				this.srvSecurity.DeleteMenuFavoritoUsuarioDataByID(userID, menuFavoritoID);

				// actualizar el grupo de inicio
				item.Group.Items.RemoveAt(item.Index);
			} catch (Exception ex) {
				MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageGrupoFavoritosErrorBorrado", "No ha sido posible borrar el elemento {0}\r\nDetalles:\r\n{1}"), item.Text, ex.Message), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Menú contextual para el grupo de favoritos
		/// </summary>
		private void BorrarFavoritosMenuItemClick(object sender, EventArgs e) {
			UltraExplorerBarGroup group = (UltraExplorerBarGroup) ((Menu) sender).Tag;

			if (MessageBox.Show(LanguageManager.Get(this, "MessageGrupoFavoritosConfirmarBorradoTodos", "¿Está seguro de que desea borrar todos los elementos\r\ndel grupo de inicio Favoritos?"), LanguageManager.Get("Question", "Confirmacion"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) return;

			// obtener el código del usuario actual
			int userID = ((CustomIdentity) Thread.CurrentPrincipal.Identity).UserID;
			try {
				// guardar cambios en la base de datos
				this.srvSecurity.DeleteMenuFavoritoUsuarioDataByUsuarioID(userID);

				// actualizar el grupo de inicio
				group.Items.Clear();
			} catch (Exception ex) {
				MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageGrupoFavoritosErrorBorradoTodos", "No ha sido posible borrar los elementos del grupo.\r\nDetalles:\r\n{0}"), ex.Message), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}


		/// <summary>
		/// Menú contextual para el grupo de frecuentes
		/// </summary>
		private void BorrarFrecuenteMenuItemClick(object sender, EventArgs e) {
			// Same pattern as favourites, but it deletes from the frequent-use records.
			UltraExplorerBarItem item = (UltraExplorerBarItem) ((Menu) sender).Tag;

			if (MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageGrupoFrecuentesConfirmarBorrado", "¿Está seguro de que desea borrar {0}\r\ndel grupo de inicio Frecuentes?"), item.Text), LanguageManager.Get("Question", "Confirmacion"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) return;

			// obtener el código del ítem
			string menuFrecuenteID = item.Key.Remove(0, 3);

			// obtener el código del usuario actual
			int userID = ((CustomIdentity) Thread.CurrentPrincipal.Identity).UserID;

			// guardar cambios en la base de datos
			try {
				this.srvSecurity.DeleteMenuFrecuenteUsuarioDataByID(userID, menuFrecuenteID);

				// actualizar el grupo de inicio
				item.Group.Items.RemoveAt(item.Index);
			} catch (Exception ex) {
				MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageGrupoFrecuentesErrorBorrado", "No ha sido posible borrar el elemento {0}\r\nDetalles:\r\n{1}"), item.Text, ex.Message), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Menú contextual para el grupo de frecuentes
		/// </summary>
		private void BorrarFrecuentesMenuItemClick(object sender, EventArgs e) {
			UltraExplorerBarGroup group = (UltraExplorerBarGroup) ((Menu) sender).Tag;

			if (MessageBox.Show(LanguageManager.Get(this, "MessageGrupoFrecuentesConfirmarBorradoTodos", "¿Está seguro de que desea borrar todos los elementos\r\ndel grupo de inicio Frecuentes?"), LanguageManager.Get("Question", "Confirmacion"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) return;

			// obtener el código del usuario actual
			int userID = ((CustomIdentity) Thread.CurrentPrincipal.Identity).UserID;
			try {
				// guardar cambios en la base de datos
				this.srvSecurity.DeleteMenuFrecuenteUsuarioDataByUsuarioID(userID);

				// actualizar el grupo de inicio
				group.Items.Clear();
			} catch (Exception ex) {
				MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageGrupoFrecuentesErrorBorradoTodos", "No ha sido posible borrar los elementos del grupo.\r\nDetalles:\r\n{0}"), ex.Message), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}           
		#endregion
	}
}
