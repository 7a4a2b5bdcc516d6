/*
 * Localizes WinForms and Infragistics screens in two ways that share one resource-ID scheme.
 * TranslateForm and TranslateUserControl flatten a control tree with AppendControl and pass each
 * control to TranslateControl, which replaces captions, texts and tooltips with
 * LanguageManager.Get results. GenerateResources loads an entity instance and walks the same kinds
 * of controls, grids, drop-downs or item definitions, handing each text to AddResource.
 * AddResource fills the static recursoData and diccionarioData datasets, and SaveResources
 * persists them. Each run needs entidadID set, the counter reset and the existing resources loaded
 * before any AddResource call. OpenResources, OpenDictionary and OpenEntity open an editing window
 * for a selected ItemEntidad.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using GALVONIX.Core.Resources;
using GALVONIX.Core.Language.Data.DataSets;
using GALVONIX.Core.Language.Data;
using Infragistics.Win;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Language;
using GALVONIX.Core.Presentation.Explorer;

namespace GALVONIX.Core.Presentation.Language
{
	/// <summary>
	/// Esta clase es la encargada de general los ficheros de recursos de idioma.
	/// </summary>
	public class LanguageResourceGenerator
	{

		#region Miembros de la clase

		/// <summary>
		/// EntidadID a la que pertenecen los recursos generados
		/// </summary>
		static int entidadID;

		/// <summary>
		/// Recursos de la entidad.
		/// </summary>
		static RecursoData recursoData = new RecursoData();

		/// <summary>
		/// Diccionario de recursos.
		/// </summary>
		static DiccionarioData diccionarioData = new DiccionarioData();

		/// <summary>
		/// Número de recursos generados.
		/// </summary>
		static int generatedResourcesCount;

		#endregion

		#region Métodos de traducción

		/// <summary>
		/// Traduce el control con las cadenas del idioma correspondiente.
		/// </summary>
		/// <param name="entity">Instancia de la entidad asociada a los recursos del control</param>
		/// <param name="control">Control que se ha de traducir.</param>
		public static void TranslateControl(object entity, Control control)
		{
            // With language management inactive the controls keep their designer texts and no
            // lookup is made.
            if (!LanguageManager.IsLanguageManagementActive) return;

            // Label
            if (control is UltraLabel)
            {
                // IDs are built as type prefix, control name and property, e.g. a label lblCodigo
                // gives "UltraLabel.lblCodigo.Text". This must match the ID that
                // GenerateControlResources stores, or the lookup finds no generated row.
                control.Text = LanguageManager.Get(entity, "UltraLabel." + control.Name + ".Text", control.Text);
            }
            else if (control is UltraButton)
            {
                // On a PropertiesForm the three buttons named here are left alone.
                // GenerateControlResources applies the same exclusion, so no resources exist for
                // them either.
                if (entity is PropertiesForm && (control.Name == "ubAceptar" || control.Name == "ubCancelar" || control.Name == "ubAplicar")) return;
                control.Text = LanguageManager.Get(entity, "UltraButton." + control.Name + ".Text", control.Text);
            }
            else if (control is UltraGroupBox)
            {
                control.Text = LanguageManager.Get(entity, "UltraGroupBox." + control.Name + ".Text", control.Text);
            }
            else if (control is UltraExpandableGroupBox)
            {
                control.Text = LanguageManager.Get(entity, "UltraExpandableGroupBox." + control.Name + ".Text", control.Text);
            }
            else if (control is UltraCheckEditor)
            {
                control.Text = LanguageManager.Get(entity, "UltraCheckEditor." + control.Name + ".Text", control.Text);
            }
            else if (control is UltraComboEditor)
            {
                // Each item gets its own ID, keyed by its trimmed DataValue: DataValue " A " in
                // combo cbTipo gives "UltraComboEditor.cbTipo.A". Items with a null DataValue end
                // in a bare "." and so share one ID within the combo.
                UltraComboEditor ultraCombo = (UltraComboEditor)control;

                foreach (ValueListItem item in ultraCombo.Items)
                {
                    string rID = "UltraComboEditor." + control.Name + ".";
                    if (item.DataValue != null)
                    {
                        rID += item.DataValue.ToString().Trim();
                    }
                    item.DisplayText = LanguageManager.Get(entity, rID, item.DisplayText);
                }
            }
            else if (control is UltraOptionSet)
            {
                UltraOptionSet ultraOptionSet = (UltraOptionSet)control;

                foreach (ValueListItem item in ultraOptionSet.Items)
                {
                    string rID = "UltraOptionSet." + control.Name + ".";
                    if (item.DataValue != null)
                    {
                        rID += item.DataValue.ToString().Trim();
                    }
                    else
                    {
                        // Unlike combo editors, a null DataValue gets the "(null)" suffix,
                        // matching the ID built at the same point of GenerateControlResources.
                        rID += "(null)";
                    }
                    item.DisplayText = LanguageManager.Get(entity, rID, item.DisplayText);
                }
            }
            else if (control is UltraTabControl)
            {
                UltraTabControl tc = (UltraTabControl)control;

                foreach (UltraTab tab in tc.Tabs)
                {
                    // The "General" tab of ultraTabControl on a PropertiesForm is skipped here and
                    // during generation.
                    if (entity is PropertiesForm && control.Name == "ultraTabControl" && tab.Key == "General") continue;
                    // Tabs are keyed by their Key, not their position, and need two lookups each:
                    // one for Text and one for ToolTipText.
                    string resourceID = "UltraTabControl." + control.Name + "." + tab.Key + ".Text";
                    tab.Text = LanguageManager.Get(entity, resourceID, tab.Text);

                    string tooltipResourceID = "UltraTabControl." + control.Name + "." + tab.Key + ".ToolTipText";
                    tab.ToolTipText = LanguageManager.Get(entity, tooltipResourceID, tab.ToolTipText);
                }

            }
            else if (control is UltraGrid)
            {
                // Value lists are handled first, then every band and its columns. The same order
                // is used during generation.
                UltraGrid gr = (UltraGrid)control;

                // Translate Ultragrid ValueList.
                foreach (ValueList vlist in gr.DisplayLayout.ValueLists)
                {
                    foreach (ValueListItem vitem in vlist.ValueListItems)
                    {
                        // Example: grid grDatos, value list Estados, DataValue 1 gives
                        // "UltraGrid.grDatos.ValueList.Estados.1".
                        string resourceID = "UltraGrid." + control.Name + ".ValueList." + vlist.Key + ".";
                        if (vitem.DataValue != null)
                        {
                            resourceID += vitem.DataValue.ToString().Trim();
                        }
                        vitem.DisplayText = LanguageManager.Get(entity, resourceID, vitem.DisplayText);
                    }
                }

                // Translate Ultragrid Band.
                foreach (UltraGridBand band in gr.DisplayLayout.Bands)
                {
                    // Only bands with Index above 0 get a header lookup, so the root band's header
                    // keeps its text. Columns are still handled for every band, including band 0.
                    if (band.Index > 0)
                    {
                        string resourceID = "UltraGrid." + control.Name + ".Band." + band.Key + ".Caption";
                        string resourceIDTooltip = "UltraGrid." + control.Name + ".Band." + band.Key + ".ToolTipText";

                        band.Header.Caption = LanguageManager.Get(entity, resourceID, band.Header.Caption);
                        band.Header.ToolTipText = LanguageManager.Get(entity, resourceIDTooltip, band.Header.ToolTipText);
                    }

                    // Translate Ultragrid Column.
                    foreach (UltraGridColumn col in band.Columns)
                    {
                        // Columns flagged as chaptered are skipped, so they get no caption or
                        // tooltip lookup.
                        if (!col.IsChaptered)
                        {
                            // The band key is part of the ID, so equal column keys in different
                            // bands stay separate, e.g.
                            // "UltraGrid.grDatos.Column.Lineas.Importe.Caption".
                            string resourceID = "UltraGrid." + control.Name + ".Column." + band.Key + "." + col.Key + ".Caption";
                            string resourceIDTooltip = "UltraGrid." + control.Name + ".Column." + band.Key + "." + col.Key + ".ToolTipText";

                            col.Header.Caption = LanguageManager.Get(entity, resourceID, col.Header.Caption);
                            col.Header.ToolTipText = LanguageManager.Get(entity, resourceIDTooltip, col.Header.ToolTipText);
                        }
                    }
                }

            }
            else if (control is UltraCombo)
            {
                UltraCombo uc = (UltraCombo) control;

                foreach (UltraGridBand band in uc.DisplayLayout.Bands)
                {
                    // For UltraCombo only the root band is handled, and within it only visible
                    // columns. Only the caption is looked up, with no tooltip.
                    if (band.Index == 0)
                    {
                        // Translate Ultragrid Column.
                        foreach (UltraGridColumn col in band.Columns)
                        {
                            if(!col.Hidden)
                            {
                                string resourceID = "UltraCombo." + control.Name + ".Column." + band.Key + "." + col.Key + ".Caption";

                                col.Header.Caption = LanguageManager.Get(entity, resourceID, col.Header.Caption);
                            }
                        }
                    }
                }
            }
            else if (control is UltraDropDown)
            {
                // Same rule as UltraCombo (root band, visible columns, caption only), with the
                // "UltraDropDown." prefix.
                UltraDropDown udd = (UltraDropDown)control;

                foreach (UltraGridBand band in udd.DisplayLayout.Bands)
                {
                    if (band.Index == 0)
                    {
                        // Translate Ultragrid Column.
                        foreach (UltraGridColumn col in band.Columns)
                        {
                            if (!col.Hidden)
                            {
                                string resourceID = "UltraDropDown." + control.Name + ".Column." + band.Key + "." + col.Key + ".Caption";

                                col.Header.Caption = LanguageManager.Get(entity, resourceID, col.Header.Caption);
                            }
                        }
                    }
                }
            }
            else if (control is UltraToolbarsDockArea)
            {
                // The dock area is only a way in to its ToolbarsManager. Every toolbar of that
                // manager is walked, so dock areas sharing one manager each process the same tools
                // again.
                UltraToolbarsDockArea area = (UltraToolbarsDockArea)control;
                UltraToolbarsManager tManager = area.ToolbarsManager;


                foreach (Infragistics.Win.UltraWinToolbars.UltraToolbar item in tManager.Toolbars)
                {
                    foreach (Infragistics.Win.UltraWinToolbars.ToolBase tbase in item.Tools)
                    {
                        // The ID has no control name, only the toolbar and tool keys, e.g. toolbar
                        // Principal and tool Guardar give
                        // "UltraToolbar.Principal.Guardar.Caption". Setting SharedProps changes
                        // every instance of that tool.
                        string resourceId = "UltraToolbar." + item.Key + "." + tbase.Key + ".Caption";
                        tbase.SharedProps.Caption = LanguageManager.Get(entity, resourceId, tbase.SharedProps.Caption);

                        string resourceIdTooltip = "UltraToolbar." + item.Key + "." + tbase.Key + ".ToolTipText";
                        tbase.SharedProps.ToolTipText = LanguageManager.Get(entity, resourceIdTooltip, tbase.SharedProps.ToolTipText);
                    }
                }
            }
            
		}

		/// <summary>
		/// Traduce los controles que contiene el formulario con las cadenas del idioma correspondiente.
		/// </summary>
		/// <param name="form">Formulario que se ha de traducir</param>
		public static void TranslateForm(Form form)
		{
            // Returns before touching anything when language management is inactive, as
            // TranslateControl does.
            if (!LanguageManager.IsLanguageManagementActive) return;

            // A PropertiesForm keeps its own title. GenerateResources also stores no "Form.Text"
            // resource for it.
            if (!(form is PropertiesForm))
            {
                // El título del formulario.
                form.Text = LanguageManager.Get(form, "Form.Text", form.Text);
            }

			// The whole tree is flattened first and the form is passed as entity for every
			// control. Controls nested inside a UserControl on the form are therefore looked up
			// under the form, not under that user control.
			ArrayList controlList = new ArrayList();

			foreach (Control control in form.Controls) 
				AppendControl(control, controlList);

			// Recorremos la colección de control y los traducimos
			foreach (Control control in controlList) 
				TranslateControl(form, control);
		}

		/// <summary>
		/// Traduce los controles sontenidos en el userControl con las cadenas del idioma correspondiente.
		/// </summary>
		/// <param name="userControl"></param>
		public static void TranslateUserControl(UserControl userControl)
		{
            // Works like TranslateForm without the title step, with the user control itself as
            // entity for all nested controls.
            if (!LanguageManager.IsLanguageManagementActive) return;
            
            ArrayList controlList = new ArrayList();
            
            foreach (Control control in userControl.Controls) 
            {
                AppendControl(control, controlList);
            }

			// Recorremos la colección de control y los traducimos
			foreach (Control control in controlList) 
			{
				// Every control in the flattened list, including those in nested containers, is
				// looked up under this userControl.
				TranslateControl(userControl, control);
			}

		}

		#endregion
		#region Métodos para traducción de grids

		/// <summary>
		/// Evento situado en el menu contextual para la traducción del grid.
		/// </summary>
		/// <param name="item">Item que contiene los parámetros para traducir</param>
		public static void OpenResources(Item item)
		{
			// Items of any other type are ignored without notice.
			if (!(item is ItemEntidad)) return;

			// Writes the shared static entidadID as a side effect. Convert.ToInt32 gives 0 for a
			// null value and throws for non-numeric data, and this method has no catch.
			entidadID = Convert.ToInt32(item.Columns["EntidadID"].Data);

			RecursoGridForm rgf = new RecursoGridForm(entidadID);
			// Always opened as an MDI child here, unlike OpenEntity, which checks for FrameForm
			// first.
			rgf.MdiParent = SystemManager.ApplicationForm;
			
			rgf.Show();
		}

		/// <summary>
		/// Evento situado en el menu contextual para la traducción del grid.
		/// </summary>
		/// <param name="item">Item que contiene los parámetros para traducir</param>
		public static void OpenDictionary(Item item)
		{
			if (!(item is ItemEntidad)) return;

			entidadID = Convert.ToInt32(item.Columns["EntidadID"].Data);

			// The entity ID is handed to the dictionary window the same way OpenResources hands it
			// to the resource window.
			DiccionarioGridForm dgf = new DiccionarioGridForm(entidadID);
			dgf.MdiParent = SystemManager.ApplicationForm;
			
			dgf.Show();
		}

		/// <summary>
		/// Evento situado en el menu contextual para la traducción del grid.
		/// </summary>
		/// <param name="item">Item que contiene los parámetros para traducir</param>
		public static void OpenEntity(Item item)
		{
			// Only ItemEntidad items carry the "Localizacion" column used below.
			if (!(item is ItemEntidad)) return;

			// Instanciamos un ResourceManager.
			ResourceManager rs = new ResourceManager();
			// Cargamos la instancia de la entidad
			object entidadInstance = rs.LoadType(item.Columns["Localizacion"].Data);

			// Only instances that are Forms are shown; any other loaded type is dropped.
			if(entidadInstance is Form) 
			{
				Form form = (Form) entidadInstance;

				// Para dar soporte a la ventana principal
				if (SystemManager.ApplicationForm is FrameForm)
				{
					// Only set under a FrameForm main window, because a form that is not an MDI
					// container cannot act as MdiParent. Otherwise the form opens as a top-level
					// window.
					form.MdiParent = SystemManager.ApplicationForm;
				}

				form.Show();
			}
		}


		#endregion
		#region Métodos para la generación de recursos


		/// <summary>
		/// Evento situado en el menu contextual para la generación de recursos.
		/// </summary>
		/// <param name="item">Item que contiene los parámetros para generar los recursos</param>
		public static void GenerateResources(Item item)
		{
            // Non-ItemEntidad items produce no resources and no message.
            if (!(item is ItemEntidad)) return;

            // Any exception from loading, walking or saving ends up in the error box below and is
            // not rethrown. Rows already added before a failure stay in the static datasets until
            // the next run clears them.
            try
			{
                entidadID = Convert.ToInt32(item.Columns["EntidadID"].Data);
				// The order matters: reset the counter, clear the datasets, then load existing
				// resources. AddResource then adds, and counts, only IDs not already stored.
				generatedResourcesCount = 0;

                // recursoData is replaced anyway by LoadResources. diccionarioData is only
                // cleared, never loaded, so it holds just this run's new rows.
                recursoData.Clear();
                diccionarioData.Clear();
				// Sincronizamos los recursos de la entidad
                LoadResources(entidadID);

				// Instanciamos un ResourceManager.
				ResourceManager rs = new ResourceManager();

				// Cargamos la instancia de la entidad
				object entidadInstance = rs.LoadType(item.Columns["Localizacion"].Data);


				// The branches are tested in order and the first matching type wins. The general
				// Form and UserControl cases come last.
				if(entidadInstance is GridForm) // Los GridForm
				{
					GridForm gridform = (GridForm) entidadInstance;

					// El título
					AddResource("GridFormTitle", gridform.Text);

					// Los ValueList
					foreach (ValueList vlist in gridform.GridLayout.ValueLists)
					{
						foreach(ValueListItem vitem in vlist.ValueListItems)
						{
							// GridForm IDs have no control-name prefix, unlike the
							// "UltraGrid.<name>." IDs built for grids on ordinary forms, e.g.
							// "ValueList.Estados.1".
							string resourceID = "ValueList." + vlist.Key + ".";
							if (vitem.DataValue != null)
							{
								resourceID += vitem.DataValue.ToString().Trim();
							}
							AddResource(resourceID, vitem.DisplayText);
						}
					}


					// Same band and column rules as grid translation (header only for Index above
					// 0, chaptered columns skipped), with shorter IDs.
					foreach (UltraGridBand band in gridform.GridLayout.Bands)
					{
						// Band
						if (band.Index > 0)
						{
							string resourceID = "Band." + band.Key + ".Caption";
							string resourceIDTooltip = "Band." + band.Key + ".ToolTipText";

							AddResource(resourceID, band.Header.Caption);
							AddResource(resourceIDTooltip, band.Header.ToolTipText);
						}

						// Column
						foreach (UltraGridColumn col in band.Columns)
						{
							if (!col.IsChaptered)
							{
								string resourceID = "Column." + band.Key + "." + col.Key + ".Caption";
								string resourceIDTooltip = "Column." + band.Key + "." + col.Key + ".ToolTipText";

								AddResource(resourceID, col.Header.Caption);
								AddResource(resourceIDTooltip, col.Header.ToolTipText);
							}
						}
					}

					// Each branch saves on its own. An instance matching no branch saves nothing
					// and shows no message.
					SaveResources();

				}
				else if(entidadInstance is GALVONIX.Core.Presentation.DropDown) // Los DropDown
				{
					GALVONIX.Core.Presentation.DropDown dropDown = (GALVONIX.Core.Presentation.DropDown) entidadInstance;

					foreach (UltraGridBand band in dropDown.UltraDropDown.DisplayLayout.Bands)
					{
						// Only the root band's visible columns are stored. Unlike UltraDropDown
						// controls on forms, the tooltip is stored as well as the caption.
						if (band.Index == 0)
						{
							// Column
							foreach (UltraGridColumn col in band.Columns)
							{
                                if (!col.Hidden)
                                {
                                    string resourceID = "Column." + band.Key + "." + col.Key + ".Caption";
                                    string resourceIDTooltip = "Column." + band.Key + "." + col.Key + ".ToolTipText";

                                    AddResource(resourceID, col.Header.Caption);
                                    AddResource(resourceIDTooltip, col.Header.ToolTipText);
                                }
							}
						}
					}

					SaveResources();
				}
				else if(entidadInstance is Item) // Los Espacios Principales
				{
					Item mainItem = (Item) entidadInstance;

                    // If reading ItemName throws, an empty value is stored, so the "ItemName"
                    // resource ID still gets created.
                    try
                    {
                        AddResource("ItemName", mainItem.ItemName);
                    }
                    catch (Exception)
                    {
                        AddResource("ItemName", "");
                    }

					ItemAttribute itemAttribute = Item.GetItemAttributes(mainItem);
					// "MenuNewName" exists only for items whose attribute allows editing.
					if(itemAttribute.AllowEdit)
					{
						AddResource("MenuNewName", itemAttribute.NewName);
					}

                    // Columnas
                    foreach (ItemColumn col in mainItem.Columns)
                    {
                        // Hidden columns get neither a caption nor domain resources. Domain IDs
                        // use the trimmed DataValue, e.g. column Estado with DataValue "A " gives
                        // "Domain.Estado.A".
                        if (col.IsVisible)
                        {
                            string columnResource = "Column." + col.ColumnName + ".Caption";
                            AddResource(columnResource, col.Caption);

                            foreach (ItemColumnDomain cd in col.Domain)
                            {
                                string columnDomain = "Domain." + col.ColumnName + "." + cd.DataValue.Trim();
                                AddResource(columnDomain, cd.DisplayValue);
                            }
                        }
                    }
                    // Los métodos
					foreach(ItemMethod itemMethod in mainItem.Methods)
					{
						// One resource per item method, keyed by MethodName and valued with its
						// menu text.
						string itemResource = "Menu." + itemMethod.MethodName + ".Caption";
						AddResource(itemResource, itemMethod.MenuName);
					}

					SaveResources();
				}
				else if(entidadInstance is Form) // Los Formularios (Edición, Novedad)
				{
					Form form = (Form) entidadInstance;

					// El título del formulario.
					if (!(entidadInstance is PropertiesForm))
					{
						AddResource("Form.Text", form.Text);	
					}
				
					// Flattened the same way as in TranslateForm. Passing entidadInstance as
					// entity lets the PropertiesForm exclusions in GenerateControlResources apply.
					ArrayList controlList = new ArrayList();

					foreach (Control control in form.Controls) 
						AppendControl(control, controlList);

					// Recorremos la colección de control y los traducimos
					foreach (Control control in controlList) 
						GenerateControlResources(entidadInstance, control);

					SaveResources();
				}
				else if (entidadInstance is UserControl) // Los UserControl
				{
					// Same flatten-and-generate walk as for forms, with no title resource.
					UserControl userControl = (UserControl) entidadInstance;

					ArrayList controlList = new ArrayList();

					foreach (Control control in userControl.Controls) 
						AppendControl(control, controlList);

					// Recorremos la colección de control y los traducimos
					foreach (Control control in controlList) 
						GenerateControlResources(entidadInstance, control);

					SaveResources();
				
				}

			}
			catch(Exception ex)
			{
				// The message shows only ex.Message. Nothing is saved when this path is taken.
				MessageBox.Show("No se han podido generar los recursos.\r\nDetalles:\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Genera los recursos del control al que hace referencia.
		/// </summary>
		/// <param name="control">Control que se ha de traducir.</param>
		private static void GenerateControlResources(object entity, Control control)
		{
			// Label
			if (control is UltraLabel)
			{
				// Each branch mirrors the matching branch of TranslateControl with identical IDs
				// and filters, so a change to one must be copied to the other or lookups stop
				// matching.
				AddResource("UltraLabel." + control.Name + ".Text", control.Text);
			}
			else if (control is UltraButton)
			{
                // Same PropertiesForm button exclusion as in TranslateControl.
                if (entity is PropertiesForm && (control.Name == "ubAceptar" || control.Name == "ubCancelar" || control.Name == "ubAplicar")) return;
				AddResource("UltraButton." + control.Name + ".Text", control.Text);
			}
			else if (control is UltraGroupBox)
			{
				AddResource("UltraGroupBox." + control.Name + ".Text", control.Text);
			}
            else if (control is UltraExpandableGroupBox)
            {
                AddResource("UltraExpandableGroupBox." + control.Name + ".Text", control.Text);
            }
			else if (control is UltraCheckEditor)
			{
				AddResource("UltraCheckEditor." + control.Name + ".Text", control.Text);
			}
			else if (control is UltraComboEditor)
			{
				UltraComboEditor ultraComboEditor = (UltraComboEditor)control;

				foreach (ValueListItem item in ultraComboEditor.Items)
				{
					string resourceID = "UltraComboEditor." + control.Name + ".";
					if (item.DataValue != null)
					{
						resourceID += item.DataValue.ToString().Trim();
					}
					AddResource(resourceID, item.DisplayText);
				}
			}
			else if (control is UltraOptionSet)
			{
				UltraOptionSet ultraOptionSet = (UltraOptionSet)control;

				foreach (ValueListItem item in ultraOptionSet.Items)
				{
					string resourceID = "UltraOptionSet." + control.Name + ".";
					if (item.DataValue != null)
					{
						resourceID += item.DataValue.ToString().Trim();
					}
					else
					{
						// "(null)" keeps null-valued option items distinct, as in
						// TranslateControl.
						resourceID += "(null)";
					}
					AddResource(resourceID, item.DisplayText);
				}
			}
			else if (control is UltraTabControl)
			{
				UltraTabControl tc = (UltraTabControl)control;
				
				foreach (UltraTab tab in tc.Tabs)
				{
                    // Same PropertiesForm "General" tab exclusion as in TranslateControl.
                    if (entity is PropertiesForm && control.Name == "ultraTabControl" && tab.Key == "General") continue;
					string resourceID = "UltraTabControl." + control.Name + "." + tab.Key + ".Text";
					AddResource(resourceID, tab.Text);

					string tooltipResourceID = "UltraTabControl." + control.Name + "." + tab.Key + ".ToolTipText";
					AddResource(tooltipResourceID, tab.ToolTipText);
				}

			}
			else if (control is UltraGrid)
			{
				UltraGrid gr = (UltraGrid)control;

				// Translate Ultragrid ValueList.
				foreach (ValueList vlist in gr.DisplayLayout.ValueLists)
				{
					foreach (ValueListItem vitem in vlist.ValueListItems)
					{
						string resourceID = "UltraGrid." + control.Name + ".ValueList." + vlist.Key + ".";
						if (vitem.DataValue != null)
						{
							resourceID += vitem.DataValue.ToString().Trim();
						}
						AddResource(resourceID, vitem.DisplayText);
					}
				}

				// Translate Ultragrid Band.
				foreach (UltraGridBand band in gr.DisplayLayout.Bands)
				{
					// Child bands only, matching the header rule used when translating.
					if (band.Index > 0)
					{
						string resourceID = "UltraGrid." + control.Name + ".Band." + band.Key + ".Caption";
						string resourceIDTooltip = "UltraGrid." + control.Name + ".Band." + band.Key + ".ToolTipText";

						AddResource(resourceID, band.Header.Caption);
						AddResource(resourceIDTooltip, band.Header.ToolTipText);
					}

					// Translate Ultragrid Column.
					foreach (UltraGridColumn col in band.Columns)
					{
						if (!col.IsChaptered)
						{
							string resourceID = "UltraGrid." + control.Name + ".Column." + band.Key + "." + col.Key + ".Caption";
							string resourceIDTooltip = "UltraGrid." + control.Name + ".Column." + band.Key + "." + col.Key + ".ToolTipText";

							AddResource(resourceID, col.Header.Caption);
							AddResource(resourceIDTooltip, col.Header.ToolTipText);
						}
					}
				}

			}
			else if (control is UltraCombo)
			{
				UltraCombo uc = (UltraCombo) control;

				foreach (UltraGridBand band in uc.DisplayLayout.Bands)
				{
					if (band.Index == 0)
					{
						// Translate Ultragrid Column.
						foreach (UltraGridColumn col in band.Columns)
						{
							// Caption only, no tooltip, matching TranslateControl's UltraCombo
							// branch.
							if (!col.Hidden)
							{
								string resourceID = "UltraCombo." + control.Name + ".Column." + band.Key + "." + col.Key + ".Caption";
							
								AddResource(resourceID, col.Header.Caption);
							}
						}
					}
				}
			}
			else if (control is UltraDropDown)
			{
				UltraDropDown udd = (UltraDropDown)control;

				foreach (UltraGridBand band in udd.DisplayLayout.Bands)
				{
					if (band.Index == 0)
					{
						// Translate Ultragrid Column.
						foreach (UltraGridColumn col in band.Columns)
						{
							if (!col.Hidden)
							{
								string resourceID = "UltraDropDown." + control.Name + ".Column." + band.Key + "." + col.Key + ".Caption";
							
								AddResource(resourceID, col.Header.Caption);
							}
						}
					}
				}
			}
			else if (control is UltraToolbarsDockArea)
			{
				UltraToolbarsDockArea area = (UltraToolbarsDockArea)control;
				UltraToolbarsManager tManager = area.ToolbarsManager;


				// Dock areas sharing a manager repeat these IDs, but AddResource keeps only the
				// first occurrence.
				foreach (Infragistics.Win.UltraWinToolbars.UltraToolbar item in tManager.Toolbars)
				{
					foreach (Infragistics.Win.UltraWinToolbars.ToolBase tbase in item.Tools)
					{
						string resourceId = "UltraToolbar." + item.Key + "." + tbase.Key + ".Caption";
						AddResource(resourceId, tbase.SharedProps.Caption);

						string resourceIdTooltip = "UltraToolbar." + item.Key + "." + tbase.Key + ".ToolTipText";
						AddResource(resourceIdTooltip, tbase.SharedProps.ToolTipText);
					}
				}

			}


		}


		#endregion

		#region Métodos privados Auxiliares

		/// <summary>
		/// Carga los recursos de la entidad.
		/// </summary>
		private static void LoadResources(int entidadID)
		{

			LanguageServices rs = new LanguageServices();
			// Replaces the whole dataset object with the service result, so the Clear done earlier
			// only matters if this call fails.
			recursoData = rs.GetRecursoDataByEntidadID(entidadID);
		}


		/// <summary>
		/// Guarda los recursos generados.
		/// </summary>
		private static void SaveResources()
		{
			LanguageServices rs = new LanguageServices();
			// Resources are written before dictionary rows, in that order, within the same call.
			rs.UpdateRecursoData(recursoData);
			rs.UpdateDiccionarioData(diccionarioData);

			// Shown even when no new resource was added, in which case the count is 0.
			MessageBox.Show("Se han generado " + generatedResourcesCount.ToString() + " recursos con éxito", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Añade un recurso al dataset de recursos y de diccionario.
		/// </summary>
		/// <param name="recursoID">Identificador del recurso.</param>
		/// <param name="valor">Valor del recurso.</param>
		private static void AddResource(string recursoID, string valor)
		{
			// Looks up the composite key (entidadID, recursoID) against both loaded rows and rows
			// added earlier in this run. An existing ID is skipped entirely: its dictionary value
			// is not updated even if the control text changed.
			if (recursoData.Recursos.FindByEntidadIDRecursoID(entidadID, recursoID) == null)
			{
				DataRow newRow = recursoData.Recursos.NewRow();

				// Asignar los valores de in nueva fila en dataRow
				newRow["EntidadID"] = entidadID;
				newRow["RecursoID"] = recursoID;

				//El nuevo recurso de la entidad
				recursoData.Recursos.Rows.Add(newRow);

				DataRow newDictionaryRow = diccionarioData.RecursosIdioma.NewRow();

				newDictionaryRow["EntidadID"] = entidadID;
				newDictionaryRow["RecursoID"] = recursoID;
				// Only this one language row is created per new resource; rows for other languages
				// are not added here.
				newDictionaryRow["IdiomaID"] = 1;		// Se inserta el recurso de la entidad en el idioma Español
				newDictionaryRow["Valor"] = valor;

				// El nuevo recurso en el diccionario
				diccionarioData.RecursosIdioma.Rows.Add(newDictionaryRow);
				// Counts only newly added resources, so repeated runs on an unchanged entity
				// report 0.
				generatedResourcesCount += 1;
			}
		}

		/// <summary>
		/// Appends the specified data control to the collection.
		/// </summary>
		/// <param name="control">Data control to add.</param>
		/// <param name="controlsList">Controls list.</param>
		private static void AppendControl(Control control, ArrayList controlList)
		{
			// Añadimos el control a la colección
            controlList.Add(control);

			// Depth-first pre-order: a parent comes before its children, e.g. group box gbDatos
			// holding label lblNombre yields [gbDatos, lblNombre]. The root form or user control
			// is never added itself.
			foreach (Control nestedControl in control.Controls) 
				AppendControl(nestedControl, controlList);
		}
		#endregion
	}
}
