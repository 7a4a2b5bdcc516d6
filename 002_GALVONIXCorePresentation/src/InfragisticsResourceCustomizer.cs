/*
 * Replaces the built-in user-interface text of the Infragistics WinForms control assemblies with
 * localized strings, using the static ResourceCustomizer that each assembly exposes. The main
 * entry point, CustomizeControls, checks the current language and then passes each assembly's
 * customizer to CustomizeResources, which looks up a LanguageManager entity keyed by that
 * assembly's resource type name and copies its non-empty values onto the matching keys. The other
 * public methods write fixed texts directly into the grid, tabbed MDI, toolbar and explorer bar
 * customizers, without consulting LanguageManager or the current language. Every method writes
 * into process-wide static customizers, so the text in force for a key is the one set by the last
 * call that touched it.
 */
using Infragistics.Win;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using GALVONIX.Core.Language;
namespace GALVONIX.Core.Presentation
{
    /// <summary>
    /// Holds only static methods and no state of its own; everything it changes lives in the
    /// Infragistics customizers, so calling any method more than once just writes the same keys
    /// again.
    /// </summary>
    public class InfragisticsResourceCustomizer
    {
        /// <summary>
        /// Loads translated control strings from the language store for the current language. No
        /// text is overridden here when the current language is Portugues. For any other language,
        /// each of the 14 control assemblies listed below is processed in turn, and an assembly
        /// with no stored entity is simply skipped inside CustomizeResources.
        /// </summary>
        public static void CustomizeControls()
        {
            // The comparison is against the single value Language.Portugues, so every other
            // language, including one added later, takes the customization path below.
            if (LanguageManager.CurrentLanguage != Language.Language.Portugues)
            {
                // Each call pairs an assembly's customizer with the assembly-qualified name of its
                // Resources type, in "Namespace.Resources, AssemblyName" form; that string is only
                // a lookup key for LanguageManager.GetEntidad and must match the key the stored
                // entity was saved under.
                CustomizeResources(Infragistics.Win.UltraWinDock.Resources.Customizer, "Infragistics.Win.UltraWinDock.Resources, Infragistics.Win.UltraWinDock");
                CustomizeResources(Infragistics.Win.UltraWinEditors.Resources.Customizer, "Infragistics.Win.UltraWinEditors.Resources, Infragistics.Win.UltraWinEditors");
                CustomizeResources(Infragistics.Win.UltraWinExplorerBar.Resources.Customizer, "Infragistics.Win.UltraWinExplorerBar.Resources, Infragistics.Win.UltraWinExplorerBar");
                CustomizeResources(Infragistics.Win.UltraWinGrid.Resources.Customizer, "Infragistics.Win.UltraWinGrid.Resources, Infragistics.Win.UltraWinGrid");
                // The Excel export component has its own customizer and key, separate from the
                // grid's on the previous line, so grid text and export text are translated from
                // two different entities.
                CustomizeResources(Infragistics.Win.UltraWinGrid.ExcelExport.Resources.Customizer, "Infragistics.Win.UltraWinGrid.ExcelExport.Resources, Infragistics.Win.UltraWinGrid.ExcelExport");
                // The shared assembly's customizer is filled in the same way as the
                // control-specific ones; its strings come from a separate entity and are not taken
                // from any of the others.
                CustomizeResources(Infragistics.Shared.Resources.Customizer, "Infragistics.Shared.Resources, Infragistics.Shared");
                CustomizeResources(Infragistics.Win.UltraWinStatusBar.Resources.Customizer, "Infragistics.Win.UltraWinStatusBar.Resources, Infragistics.Win.UltraWinStatusBar");
                CustomizeResources(Infragistics.Win.UltraWinTabControl.Resources.Customizer, "Infragistics.Win.UltraWinTabControl.Resources, Infragistics.Win.UltraWinTabControl");
                CustomizeResources(Infragistics.Win.UltraWinTabbedMdi.Resources.Customizer, "Infragistics.Win.UltraWinTabbedMdi.Resources, Infragistics.Win.UltraWinTabbedMdi");
                CustomizeResources(Infragistics.Win.UltraWinToolbars.Resources.Customizer, "Infragistics.Win.UltraWinToolbars.Resources, Infragistics.Win.UltraWinToolbars");
                CustomizeResources(Infragistics.Win.UltraWinTree.Resources.Customizer, "Infragistics.Win.UltraWinTree.Resources, Infragistics.Win.UltraWinTree");
                // Both the core Infragistics.Win assembly and the Misc assembly below get their
                // own entity, so a string belonging to one of them is not found through the
                // other's key.
                CustomizeResources(Infragistics.Win.Resources.Customizer, "Infragistics.Win.Resources, Infragistics.Win");
                CustomizeResources(Infragistics.Win.Misc.Resources.Customizer, "Infragistics.Win.Misc.Resources, Infragistics.Win.Misc");
                // Last in the sequence; none of these 14 calls depends on another, because each
                // one writes only into its own customizer.
                CustomizeResources(Infragistics.Win.Printing.Resources.Customizer, "Infragistics.Win.Printing.Resources, Infragistics.Win.Printing");
            }
        }

        /// <summary>
        /// Copies every usable string of one stored entity into one customizer. For example, an
        /// entity holding RecursoID "DefaultAction_Expand" with Valor "Expandir" makes the
        /// customizer return "Expandir" for that key. The localizacion argument is only passed to
        /// GetEntidad and is never parsed here.
        /// </summary>
        public static void CustomizeResources(Infragistics.Shared.ResourceCustomizer customizer, string localizacion)
        {
            // GetEntidad is expected to resolve the entity for the current language from the key;
            // this method gets the whole resource list in a single call.
            GALVONIX.Core.Language.Entidad entidad = GALVONIX.Core.Language.LanguageManager.GetEntidad(localizacion);
            // A null entity means nothing was stored under this key, and the method returns
            // without touching the customizer.
            if (entidad != null)
            {
                // Resources are applied in the order the entity lists them, so if two entries
                // share a RecursoID, the later one is written last.
                foreach (Recurso resource in entidad.Recursos)
                {
                    // Null and zero-length values are skipped, so a blank translation never
                    // replaces a string with empty text; for that key the customizer keeps
                    // whatever it held before.
                    if (resource.Valor != null && resource.Valor.Length > 0)
                    {
                        // RecursoID must be the library's own resource key name exactly; a key the
                        // library never asks for is stored but has no visible effect.
                        customizer.SetCustomizedString(resource.RecursoID, resource.Valor);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a fixed set of Spanish texts into the grid customizer, independent of
        /// LanguageManager and of the current language. If CustomizeControls runs after this and
        /// the grid entity holds a non-empty value for the same key, that later value is the one
        /// shown, and running this method last reverses that.
        /// </summary>
        public static void CustomizeUltraWinGrid()
        {
            // The same static grid customizer that CustomizeControls fills from the store; keeping
            // it in a local only shortens the calls below.
            Infragistics.Shared.ResourceCustomizer customizer = Infragistics.Win.UltraWinGrid.Resources.Customizer;
            //Infragistics.Win.UltraWinGrid
            customizer.SetCustomizedString("AccessibleActionPush", "Empujar");
            // The "AccessibleName_" and "DefaultAction_" strings are the names and action verbs
            // that the grid reports to accessibility clients, not captions drawn on screen.
            customizer.SetCustomizedString("AccessibleName_AddNewBoxArea", "Area Añadir Nuevo");
            customizer.SetCustomizedString("AccessibleName_AddRow", "Añadir Fila");
            customizer.SetCustomizedString("AccessibleName_Caption", "Título");
            customizer.SetCustomizedString("AccessibleName_ChildBands", "Filas hijas");
            customizer.SetCustomizedString("AccessibleName_ColumnHeaders", "Cabeceras de columna");
            customizer.SetCustomizedString("AccessibleName_DataArea", "Area de datos");
            customizer.SetCustomizedString("AccessibleName_GroupByBox", "Zona de agrupación");
            // Composite format string: the grid fills the {0} and {1} placeholders when it builds
            // the text, so both placeholders have to stay in any translation, though their order
            // can change.
            customizer.SetCustomizedString("AccessibleName_Row", "{0} fila {1}");
            customizer.SetCustomizedString("AccessibleName_RowColRegion", "Región de scroll");
            customizer.SetCustomizedString("AccessibleName_TemplateAddRow", "Plantilla añadir fila");
            customizer.SetCustomizedString("AddNewBoxDefaultPrompt", "Añadir ...");
            // Shown when filtering leaves no rows visible; the leading 0 is literal text, not a
            // placeholder.
            customizer.SetCustomizedString("AllRowsFilteredOut", "0 Elementos.");
            customizer.SetCustomizedString("ColumnsUITypeEditorList_None_Entry", "Ninguno");
            // Messages in the "DataError" group are raised while a cell value is committed or a
            // row is added, updated or deleted; the ones with {0} get error detail filled in by
            // the grid.
            customizer.SetCustomizedString("DataErrorCellUpdateDateNotInMinMaxRange", "Valor ilegal: El valor especificado no cumple con las restricciones de fecha máxima y mínima.");
            // Here {0} sits at the end, after the text about the column, so the filled-in value is
            // appended to the sentence.
            customizer.SetCustomizedString("DataErrorCellUpdateEmptyValueNotAllowed", "La columna no puede estar vacía {0}.");
            customizer.SetCustomizedString("DataErrorCellUpdateInvalidDataValue", "Valor de datos ilegal");
            customizer.SetCustomizedString("DataErrorCellUpdateInvalidDateFormat", "Formato de datos ilegal");
            // Two placeholders, filled in order, for the source value and the target type of the
            // failed conversion.
            customizer.SetCustomizedString("DataErrorCellUpdateUnableToConvert", "No es posible convertir de: {0} a {1}");
            customizer.SetCustomizedString("DataErrorCellUpdateUnableToUpdateValue", "No es posible actualizar el valor: {0}");
            customizer.SetCustomizedString("DataErrorDeleteRowUnableToDelete", "No es posible borrar la fila: {0}");
            customizer.SetCustomizedString("DataErrorMessageTitle", "Error en los datos");
            customizer.SetCustomizedString("DataErrorRowAddMessage", "No es posible añadir la fila: {0}");
            customizer.SetCustomizedString("DataErrorRowUpdateUnableToUpdateRow", "No es posible actualizar la fila: {0}");
            customizer.SetCustomizedString("DefaultAction_Cell", "Activar");
            customizer.SetCustomizedString("DefaultAction_Cell_Editable", "Editar");
            customizer.SetCustomizedString("DefaultAction_Collapse", "Colapsar");
            customizer.SetCustomizedString("DefaultAction_Expand", "Expandir");
            customizer.SetCustomizedString("DefaultAction_Row", "Activar");
            customizer.SetCustomizedString("DefaultAction_RowColRegion", "Activar");
            customizer.SetCustomizedString("DefaultAction_SortColumn", "Ordenar");
            // {0} receives the number of rows selected for deletion, for example "Ha seleccionado
            // borrar 3 filas"; the single-row case below has its own key with the count written
            // out.
            customizer.SetCustomizedString("DeleteMultipleRowsPrompt", "Ha seleccionado borrar {0} filas. Seleccione Sí para borrar las filas o No para salir.");
            customizer.SetCustomizedString("DeleteRowsMessageTitle", "Borrar filas");
            customizer.SetCustomizedString("DeleteSingleRowPrompt", "Ha seleccionado borrar 1 fila. Seleccione Sí para borrar la fila o No para salir.");
            customizer.SetCustomizedString("DesignTime_SampleData_String", "Texto");
            customizer.SetCustomizedString("ErrMSgEditorValNotValid", "El valor en el editor no es válido.");
            // In WinForms captions an ampersand marks the next letter as the Alt access key and
            // underlines it, so "&Añadir" is triggered with Alt+A; to show a literal ampersand it
            // would have to be doubled.
            customizer.SetCustomizedString("FilterDialogAddConditionButtonText", "&Añadir una condición");
            customizer.SetCustomizedString("FilterDialogAndRadioText", "Condiciones Y");
            customizer.SetCustomizedString("FilterDialogCancelButtonText", "&Cancelar");
            customizer.SetCustomizedString("FilterDialogDeleteButtonText", "&Borrar condiciones");
            // The mnemonic sits on the n ("Si&n"), not the S, so this caption gets its own access
            // key instead of taking a letter already used elsewhere in the filter dialog.
            customizer.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "Si&n filtros");
            customizer.SetCustomizedString("FilterDialogOkButtonText", "&Aceptar");
            customizer.SetCustomizedString("FilterDialogOrRadioText", "Condiciones O");
            // The brackets belong to the displayed text of the header fix/unfix swap items.
            customizer.SetCustomizedString("FixedHeaders_FixHeaderSwapItem", "[Fijar Cabecera]");
            customizer.SetCustomizedString("FixedHeaders_UnfixAllHeadersSwapItem", "[Liberar Todas las Cabeceras]");
            customizer.SetCustomizedString("FixedHeaders_UnfixHeaderSwapItem", "[Liberar Cabecera]");
            // Three variants of the group-by prompt are supplied because the grid picks a
            // different key for normal view, multi-band card view and single-band card view.
            customizer.SetCustomizedString("GroupByBoxDefaultPrompt", "Arrastrar una cabecera aquí para agrupar por esa columna.");
            customizer.SetCustomizedString("GroupByBoxDefaultPromptMultiBandCardView", "Arrastrar una cabecera o etiqueta de ficha aquí para agrupar por esa columna.");
            customizer.SetCustomizedString("GroupByBoxDefaultPromptSingleBandCardView", "Arrastrar una etiqueta de ficha aquí para agrupar por esa columna.");
            // Tooltip for the buttons in the group-by area; clicking one reverses the sort
            // direction of that grouping.
            customizer.SetCustomizedString("GroupByButtonToolTip", "Click para cambiar el sentido de ordenación");
            // The "Outlook_GroupByMode_Description_" strings label the date buckets the grid
            // creates when rows are grouped by date in Outlook style, from older dates through
            // today to later months.
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_BeyondNextMonth", "Después del próximo mes");
            // A composite format with a custom .NET specifier: "dddd" turns the date in {0} into
            // the full day name of the current culture, for example "lunes" under a Spanish
            // culture, so this entry is a format rather than a translation.
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_DayOfWeekFormatString", "{0:dddd}");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_EarlierThisMonth", "Al comienzo de este mes");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_LastMonth", "El mes pasado");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_LastWeek", "La semana pasada");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_LaterThisMonth", "A finales de este mes");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_NextMonth", "El próximo mes");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_NextWeek", "La próxima semana");
            // The same word is also used for the column editor's None entry and the summary
            // dialog's None option; each is a separate key and has to be changed on its own.
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_None", "Ninguno");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_Older", "Anterior");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_ThreeWeeksAgo", "Hace tres semanas");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_ThreeWeeksAway", "Dentro de tres semanas");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_Today", "Hoy");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_TwoWeeksAgo", "Hace dos semanas");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_TwoWeeksAway", "Dentro de dos semanas");
            customizer.SetCustomizedString("Outlook_GroupByMode_Description_Yesterday", "Ayer");
            customizer.SetCustomizedString("PropertyPageCaptionGroupsAndColumns", "Grupos y Columnas");
            // Special filter-list entries: blanks, database nulls and empty text are three
            // different cases with three separate keys.
            customizer.SetCustomizedString("RowFilterDialogBlanksItem", "(Blancos)");
            customizer.SetCustomizedString("RowFilterDialogDBNullItem", "(Nulos)");
            customizer.SetCustomizedString("RowFilterDialogEmptyTextItem", "(Texto Vacio)");
            customizer.SetCustomizedString("RowFilterDialogOperandHeaderCaption", "Operando");
            customizer.SetCustomizedString("RowFilterDialogOperatorHeaderCaption", "Operador");
            customizer.SetCustomizedString("RowFilterDialogTitlePrefix", "Introduzca criterio de filtro para");
            // The operator symbols are set explicitly, keeping the grid's comparison operators
            // shown as mathematical signs rather than words.
            customizer.SetCustomizedString("RowFilterDropDown_Operator_Equals", "=");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_GreaterThan", ">");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_GreaterThanOrEqualTo", ">=");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_LessThan", "<");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_LessThanOrEqualTo", "<=");
            // These longer operators for pattern, substring and regular-expression matching are
            // given words, unlike the symbol operators above.
            customizer.SetCustomizedString("RowFilterDropDown_Operator_Like", "Es como");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_Match", "Cumple con");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_NotEquals", "!=");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_Contains", "Contiene");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_DoesNotContain", "No contiene");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_DoesNotEndWith", "No acaba en");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_DoesNotMatch", "No cumple con");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_DoesNotStartWith", "No empieza con");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_EndsWith", "Acaba en");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "Empieza con");
            customizer.SetCustomizedString("RowFilterDropDown_Operator_NotLike", "No es como");
            // Keys without the "_Operator_" part label entries of the filter drop-down list
            // itself, so "Es como" appears both here and in the operator list under different
            // keys.
            customizer.SetCustomizedString("RowFilterDropDownAllItem", "(Todos)");
            customizer.SetCustomizedString("RowFilterDropDownBlanksItem", "(Blancos)");
            customizer.SetCustomizedString("RowFilterDropDownCustomItem", "(Personalizado)");
            // Word forms of the comparison operators that the drop-down shows next to the symbol
            // forms set earlier.
            customizer.SetCustomizedString("RowFilterDropDownEquals", "Es igual a");
            customizer.SetCustomizedString("RowFilterDropDownGreaterThan", "Es mayor que");
            customizer.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Es mayor o igual que");
            customizer.SetCustomizedString("RowFilterDropDownLessThan", "Es menor que");
            customizer.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Es menor o igual que");
            customizer.SetCustomizedString("RowFilterDropDownLike", "Es como");
            customizer.SetCustomizedString("RowFilterDropDownMatch", "Cumple con");
            customizer.SetCustomizedString("RowFilterDropDownNonBlanksItem", "(NoBlancos)");
            customizer.SetCustomizedString("RowFilterDropDownNotEquals", "No es igual a");
            // Caption and messages for a malformed pattern; in the two with {0}, the grid places
            // the offending pattern into the text.
            customizer.SetCustomizedString("RowFilterPatternCaption", "Patrón de búsqueda inválido");
            customizer.SetCustomizedString("RowFilterPatternError", "Error parseando patrón {0}. Por favor, introduzca un patrón de búsqueda válido.");
            customizer.SetCustomizedString("RowFilterPatternException", "Patrón de búsqueda inválido {0}.");
            // The regular-expression messages mirror the pattern ones: one caption plus two texts
            // with a {0} placeholder for the expression that failed to parse.
            customizer.SetCustomizedString("RowFilterRegexError", "Error parseando expresión regular {0}. Por favor, introduzca una expresión regular válida.");
            customizer.SetCustomizedString("RowFilterRegexErrorCaption", "Expresión regular inválida");
            customizer.SetCustomizedString("RowFilterRegexException", "Expresión regular inválida {0}.");
            // Ampersands give the summary dialog buttons their own access keys, C for cancel and A
            // for accept, which must stay distinct within the dialog.
            customizer.SetCustomizedString("SummaryDialog_Button_Cancel", "&Cancelar");
            customizer.SetCustomizedString("SummaryDialog_Button_OK", "&Aceptar");
            // Options listed in the summary selection dialog; the "SummaryType" keys below are a
            // separate set naming the summary kinds, so a change to one wording usually has to be
            // repeated in the other.
            customizer.SetCustomizedString("SummaryDialogAverage", "Media");
            customizer.SetCustomizedString("SummaryDialogCount", "Contador");
            customizer.SetCustomizedString("SummaryDialogMaximum", "Máximo");
            customizer.SetCustomizedString("SummaryDialogMinimum", "Mínimo");
            customizer.SetCustomizedString("SummaryDialogNone", "Ninguno");
            customizer.SetCustomizedString("SummaryDialogSum", "Suma");
            // "Contador" here and in SummaryDialogCount is the label for the count summary, not a
            // numeric value.
            customizer.SetCustomizedString("SummaryTypeAverage", "Media");
            customizer.SetCustomizedString("SummaryTypeCount", "Contador");
            customizer.SetCustomizedString("SummaryTypeCustom", "Personalizado");
            customizer.SetCustomizedString("SummaryTypeMaximum", "Máximo");
            customizer.SetCustomizedString("SummaryTypeMinimum", "Mínimo");
            customizer.SetCustomizedString("SummaryTypeSum", "Suma");
            // Reported when a summary's display format cannot be applied: {0} is the format that
            // failed and {1} carries further detail.
            customizer.SetCustomizedString("SummaryValueInvalidDisplayFormat", "Formato de visualización inválido: {0}. Más información: {1}");
        }

        /// <summary>
        /// Sets the Spanish captions of the tabbed MDI context menu directly on that assembly's
        /// customizer, independent of LanguageManager and the current language.
        /// </summary>
        public static void CustomizeUltraWinTabbedMdi()
        {
            // Same static customizer that CustomizeControls fills from the store under the
            // TabbedMdi key, so a stored value and this fixed one overwrite each other depending
            // on call order.
            Infragistics.Shared.ResourceCustomizer customizer = Infragistics.Win.UltraWinTabbedMdi.Resources.Customizer;
            // Access keys are spread so no two items of this menu share one: cancel uses the a
            // ("C&ancelar") because &C is taken by close on the next line.
            customizer.SetCustomizedString("MenuItemCancel", "C&ancelar");
            customizer.SetCustomizedString("MenuItemClose", "&Cerrar");
            // The next and previous group items use g and t, leaving M, H and V free for other
            // entries in the same menu.
            customizer.SetCustomizedString("MenuItemMoveToNextGroup", "Mover al Grupo Si&guiente");
            customizer.SetCustomizedString("MenuItemMoveToPreviousGroup", "Mover al Grupo An&terior");
            customizer.SetCustomizedString("MenuItemNewHorizontalGroup", "Nuevo Grupo Hori&zontal");
            customizer.SetCustomizedString("MenuItemNewVerticalGroup", "Nuevo Grupo &Vertical");
        }
        /// <summary>
        /// Sets the Spanish texts of the toolbar MDI window commands and the "more items" and "more
        /// windows" dialogs, again as fixed values outside the language store.
        /// </summary>
        public static void CustomizeUltraWinToolBars()
        {
            // The toolbar customizer; its keys can also be filled by CustomizeControls through the
            // Toolbars entity, and the later write for a key wins.
            Infragistics.Shared.ResourceCustomizer customizer = Infragistics.Win.UltraWinToolbars.Resources.Customizer;
            // The "MdiCommand" strings are captions of the window-arrangement commands the toolbar
            // manager offers for MDI child windows.
            customizer.SetCustomizedString("MdiCommandArrangeIcons", "&Organizar Iconos");
            customizer.SetCustomizedString("MdiCommandCascade", "En &Cascada");
            // Close-all uses the e ("C&errar") so it does not clash with &Cascada on the previous
            // line, which already has the C.
            customizer.SetCustomizedString("MdiCommandCloseWindows", "C&errar Todas las Ventanas");
            customizer.SetCustomizedString("MdiCommandMinimizeWindows", "Minimizar Todas las Ventanas");
            customizer.SetCustomizedString("MdiCommandTileHorizontal", "Disposición Hori&zontal");
            customizer.SetCustomizedString("MdiCommandTileVertical", "Disposición &Vertical");
            // Dialog buttons and titles for the list of tools that do not fit on a toolbar; the
            // title and the prompt show the same text but are separate keys.
            customizer.SetCustomizedString("MoreItemsDlgClose", "&Cerrar");
            // No ampersand: this is a window title, where a mnemonic would not be used.
            customizer.SetCustomizedString("MoreItemsDlgTitle", "Más Elementos...");
            customizer.SetCustomizedString("MoreItemsDlgTitleOK", "&Aceptar");
            customizer.SetCustomizedString("MoreItemsPrompt", "Más Elementos...");
            customizer.SetCustomizedString("MoreWindowsDlgActivate", "&Activar");
            customizer.SetCustomizedString("MoreWindowsDlgArrangeIcons", "Organizar Iconos");
            customizer.SetCustomizedString("MoreWindowsDlgCascade", "En Casca&da");
            customizer.SetCustomizedString("MoreWindowsDlgClose", "C&errar");
            customizer.SetCustomizedString("MoreWindowsDlgCloseWindows", "&Cerrar Ventana(s)");
            customizer.SetCustomizedString("MoreWindowsDlgMinWindows", "Minimizar Ventana(s)");
            customizer.SetCustomizedString("MoreWindowsDlgMoreWindows", "Más Ventanas...");
            customizer.SetCustomizedString("MoreWindowsDlgTileHorz", "Disposición &Horizontal");
            customizer.SetCustomizedString("MoreWindowsDlgTileVert", "Disposición &Vertical");
            // The prompt has the same wording as MoreWindowsDlgMoreWindows but is a separate key,
            // so both have to be changed to keep them alike.
            customizer.SetCustomizedString("MoreWindowsPrompt", "Más Ventanas...");
            // Design-time caption for adding a toolbar; the ellipsis shows that it opens a further
            // prompt.
            customizer.SetCustomizedString("NewToolbarButtonCaption", "Nueva Barra de Herramientas...");
            // Placeholder shown in place of a tool that has not been added yet; the brackets are
            // part of the displayed text.
            customizer.SetCustomizedString("NewToolPlaceHolderCaption", "[Insertar Nueva Herramienta]");
        }
        /// <summary>
        /// Writes fixed texts into the explorer bar customizer, independent of LanguageManager and
        /// of the current language. It covers runtime messages and menus as well as designer and
        /// import dialogs. Some entries below are Spanish and others stay in English.
        /// </summary>
        public static void CustomizeUltraWinExplorerBars()
        {
            // Same static customizer that CustomizeControls fills from the store under the
            // ExplorerBar key.
            Infragistics.Shared.ResourceCustomizer customizer = Infragistics.Win.UltraWinExplorerBar.Resources.Customizer;
            // Accessible names reported for the scroll buttons of the list bar, not visible
            // captions.
            customizer.SetCustomizedString("AccessibleName_ListBarScrollButton_ScrollDown", "Scroll Down");
            customizer.SetCustomizedString("AccessibleName_ListBarScrollButton_ScrollUp", "Scroll Up");
            // Confirmation texts for removing a group or an item; {0} receives the name of the
            // group or item being removed, inside the quotes.
            customizer.SetCustomizedString("ConfirmGroupRemove", "Está seguro de que desea eliminar el grupo '{0}'?");
            customizer.SetCustomizedString("ConfirmGroupRemoveTitle", "Confirmar borrado del grupo");
            customizer.SetCustomizedString("ConfirmItemRemove", "Está seguro de que desea eliminar el elemento '{0}'?");
            customizer.SetCustomizedString("ConfirmItemRemoveTitle", "Confirmar borrado del elemento");
            // Context menu entries for adding groups and items and for switching between large and
            // small image styles, each with or without text.
            customizer.SetCustomizedString("ContextMenu_AddGroup", "Añadir grupo");
            customizer.SetCustomizedString("ContextMenu_AddItem", "Añadir elemento");
            customizer.SetCustomizedString("ContextMenu_LargeImages", "Imagenes grandes");
            customizer.SetCustomizedString("ContextMenu_LargeImagesWithText", "Imagenes grandes con texto");
            customizer.SetCustomizedString("ContextMenu_LargeImagesWithTextBelow", "Imagenes grandes con texto debajo");
            customizer.SetCustomizedString("ContextMenu_RemoveGroup", "Eliminar grupo...");
            customizer.SetCustomizedString("ContextMenu_RemoveItem", "Eliminar elemento...");
            customizer.SetCustomizedString("ContextMenu_RenameGroup", "Cambiar nombre al grupo...");
            customizer.SetCustomizedString("ContextMenu_RenameItem", "Cambiar nombre al elemento...");
            customizer.SetCustomizedString("ContextMenu_SmallImages", "Imagenes pequeñas");
            customizer.SetCustomizedString("ContextMenu_SmallImagesWithText", "Imagenes pequeñas con texto");
            // The "CustomVerb_" strings label the commands the control offers in its designer,
            // separate from the runtime context menu keys above, so the same wording is kept in
            // two places.
            customizer.SetCustomizedString("CustomVerb_AddGroup", "Añadir grupo");
            customizer.SetCustomizedString("CustomVerb_AddItem", "Añadir elemento");
            // The control's name is kept inside the caption, so only the word around it is
            // changeable text.
            customizer.SetCustomizedString("CustomVerb_DisplayDesignerDialog", "UltraExplorerBar Designer...");
            customizer.SetCustomizedString("CustomVerb_LoadLayout", "Load Layout...");
            customizer.SetCustomizedString("CustomVerb_RemoveGroup", "Remove Group");
            customizer.SetCustomizedString("CustomVerb_RemoveItem", "Remove Item");
            customizer.SetCustomizedString("CustomVerb_SaveLayout", "Save Layout...");
            customizer.SetCustomizedString("DefaultAction_Collapse", "Collapse");
            customizer.SetCustomizedString("DefaultAction_Expand", "Expand");
            customizer.SetCustomizedString("DefaultAction_Press", "Press");
            customizer.SetCustomizedString("DefaultGroupName", "New Group");
            customizer.SetCustomizedString("DefaultItemName", "New Item");
            // Angle brackets show that this entry selects all groups at once rather than naming
            // one group.
            customizer.SetCustomizedString("DesignerDialog_cbo_Margins_AllGroups", "<All Groups>");
            customizer.SetCustomizedString("DesignerDialog_cbo_Margins_Groups", "Around Groups");
            customizer.SetCustomizedString("DesignerDialog_cbo_Margins_ItemAreaInner", "Around Items (Inner)");
            customizer.SetCustomizedString("DesignerDialog_cbo_Margins_ItemAreaOuter", "Around Items (Outer)");
            // Designer dialog captions keep their ampersand access keys; within one tab the marked
            // letters need to differ, as in "&Add Group" and "A&dd Item".
            customizer.SetCustomizedString("DesignerDialog_ch_SupportThemes", "&Use XP Themes");
            customizer.SetCustomizedString("DesignerDialog_cmd_AddGroup", "&Add Group");
            customizer.SetCustomizedString("DesignerDialog_cmd_AddItem", "A&dd Item");
            customizer.SetCustomizedString("DesignerDialog_cmd_Close", "&Close");
            customizer.SetCustomizedString("DesignerDialog_cmd_LoadLayout", "&Load Layout");
            customizer.SetCustomizedString("DesignerDialog_cmd_RemoveGroup", "&Remove Group");
            customizer.SetCustomizedString("DesignerDialog_cmd_RemoveItem", "R&emove Item");
            customizer.SetCustomizedString("DesignerDialog_cmd_ResetMargins", "R&eset to defaults");
            customizer.SetCustomizedString("DesignerDialog_cmd_SaveLayout", "&Save Layout");
            customizer.SetCustomizedString("DesignerDialog_cmd_StartImport", "&Start");
            customizer.SetCustomizedString("DesignerDialog_grp_ColumnSpanning", "Column Spanning");
            customizer.SetCustomizedString("DesignerDialog_grp_ExplorerBarLayout", "Column Layout (ExplorerBar style only)");
            customizer.SetCustomizedString("DesignerDialog_grp_GroupStyle", "Group Style");
            customizer.SetCustomizedString("DesignerDialog_grp_LoadLayout", "Load a previously saved control layout");
            customizer.SetCustomizedString("DesignerDialog_grp_Margins", "&Margins");
            customizer.SetCustomizedString("DesignerDialog_grp_SaveLayout", "Save the current control layout");
            customizer.SetCustomizedString("DesignerDialog_lbl_AcceptsFocus", "&Accepts Focus");
            customizer.SetCustomizedString("DesignerDialog_lbl_BottomMargin", "&Bottom");
            customizer.SetCustomizedString("DesignerDialog_lbl_ColumnCount", "&Number of columns for groups");
            customizer.SetCustomizedString("DesignerDialog_lbl_ControlStyle", "&Control Style (behavior)");
            customizer.SetCustomizedString("DesignerDialog_lbl_GroupLayout", "&Group");
            // A long help label split into two keys, shown as two lines; both halves need to
            // change together.
            customizer.SetCustomizedString("DesignerDialog_lbl_GroupStyle1", "This will set the default style (large icons, small icons etc.) for all groups.");
            customizer.SetCustomizedString("DesignerDialog_lbl_GroupStyle2", "It can be overridden for individual groups via the Group's Settings.Style property.");
            customizer.SetCustomizedString("DesignerDialog_lbl_ImportDesc1", "The following list contains all the listbar controls found on the current form.");
            customizer.SetCustomizedString("DesignerDialog_lbl_ImportDesc2", "Select the &Listbar control you would like to import and follow the steps listed in the right-hand pane.");
            // The three import steps are numbered inside the texts themselves, and step 1 also
            // carries the &1 access key.
            customizer.SetCustomizedString("DesignerDialog_lbl_ImportStep1", "&1. Check each Group and Item you want to import");
            customizer.SetCustomizedString("DesignerDialog_lbl_ImportStep2", "2. Indicate whether current Groups and Items should be cleared before importing");
            customizer.SetCustomizedString("DesignerDialog_lbl_ImportStep3", "3. Start the import");
            customizer.SetCustomizedString("DesignerDialog_lbl_LeftMargin", "&Left");
            customizer.SetCustomizedString("DesignerDialog_lbl_LoadLayout", "Includes all Groups, Items, Appearances, Margins etc.");
            customizer.SetCustomizedString("DesignerDialog_lbl_MarginGroup", "In Group:");
            customizer.SetCustomizedString("DesignerDialog_lbl_RightMargin", "&Right");
            customizer.SetCustomizedString("DesignerDialog_lbl_SaveLayout", "Includes all Groups, Items, Appearances, Margins etc.");
            customizer.SetCustomizedString("DesignerDialog_lbl_TopMargin", "&Top");
            customizer.SetCustomizedString("DesignerDialog_lbl_ViewStyle", "&View Style (look)");
            customizer.SetCustomizedString("DesignerDialog_lblColumnSpacing", "&Spacing between columns");
            customizer.SetCustomizedString("DesignerDialog_lblColumnsSpanned", "&Columns Spanned");
            customizer.SetCustomizedString("DesignerDialog_lblGroupSpacing", "S&pacing between groups");
            customizer.SetCustomizedString("DesignerDialog_op_ClearGroups", "&Clear Groups and Items before importing");
            customizer.SetCustomizedString("DesignerDialog_op_RetainGroups", "&Retain current Groups and Items");
            // Parentheses show that this entry stands for a separator in the designer's list
            // rather than a real group or item.
            customizer.SetCustomizedString("DesignerDialog_Separator_Text", "(Separator)");
            customizer.SetCustomizedString("DesignerDialog_tab_ControlStyles", "Control Styles");
            customizer.SetCustomizedString("DesignerDialog_tab_GroupsAndItems", "Groups and Items");
            customizer.SetCustomizedString("DesignerDialog_tab_Import", "Import Groups/Items");
            customizer.SetCustomizedString("DesignerDialog_tab_LoadSaveLayout", "Load/Save Layout");
            customizer.SetCustomizedString("DesignerDialog_tab_MarginsAndSpacing", "Margins/Spacing");
            customizer.SetCustomizedString("DesignerDialog_Title", "UltraExplorerBar Designer");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_CantMoveEntry", "Can't move selected entry");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_CantMoveGroupDown", "Can't move selected Group down");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_CantMoveGroupUp", "Can't move selected Group up");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_CantMoveItemDown", "Can't move selected Item down");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_CantMoveItemUp", "Can't move selected Item up");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_MoveGroupDown", "Move selected Group down");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_MoveGroupUp", "Move selected Group up");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_MoveItemDown", "Move selected Item down");
            customizer.SetCustomizedString("DesignerDialog_Tooltip_MoveItemUp", "Move selected Item up");
            customizer.SetCustomizedString("DesignerDialog_tv_Root", "UltraExplorerBar Control");
            // {0} receives the error text, inside the brackets; the loading and saving messages
            // below follow the same pattern, each with its own title key.
            customizer.SetCustomizedString("ErrorCreatingStream", "Error [{0}] encountered while creating stream!");
            customizer.SetCustomizedString("ErrorCreatingStreamTitle", "Error Creating Stream");
            customizer.SetCustomizedString("ErrorLoadingStream", "Error [{0}] encountered while loading layout from stream!");
            customizer.SetCustomizedString("ErrorLoadingStreamTitle", "Error Saving Layout");
            customizer.SetCustomizedString("ErrorSavingStream", "Error [{0}] encountered while saving layout to stream!");
            customizer.SetCustomizedString("GroupContextMenuAddItem", "Add Item");
            customizer.SetCustomizedString("Import_CompletedTitle", "Import Completed");
            customizer.SetCustomizedString("Import_Error", "Import completed with the following error [{0}]. Some Groups and/or Items may not have been imported.");
            // Note appended to the import result when keys were renamed during import; the
            // brackets are part of the text.
            customizer.SetCustomizedString("Import_Note", "[Note: one or more imported Groups and/or Items had their keys altered due to a conflict with an existing key]");
            customizer.SetCustomizedString("Import_Successful", "Groups and Items successfully imported.");
            customizer.SetCustomizedString("LayoutFileNotFound", "The layout file '{0}' was not found!");
            customizer.SetCustomizedString("LayoutFileNotFoundTitle", "Layout File Not Found");
            customizer.SetCustomizedString("ListbarImportCancelled", "The import was cancelled. No Groups or Items were imported.");
            customizer.SetCustomizedString("ListbarImportCancelledTitle", "Import Cancelled");
            // Asked when importing a horizontally oriented list bar; the question ends the message
            // because the user answers it to continue or stop.
            customizer.SetCustomizedString("ListbarImportOrientationError", "Please note: The Orientation property of the UltraListBar control being imported is set to Horizontal. UltraExplorerBar does not support Horizontal orientation. Do you want to continue?");
            customizer.SetCustomizedString("ListbarImportOrientationErrorTitle", "Orientation Property Not Supported");
            customizer.SetCustomizedString("LoadSaveDialog_cmd_Cancel", "Cancel");
            customizer.SetCustomizedString("LoadSaveDialog_cmd_Load", "L&oad");
            customizer.SetCustomizedString("LoadSaveDialog_cmd_Save", "&Save");
            // Follows the .NET file dialog filter format, where the parts are separated by "|" and
            // alternate between a description and its pattern, so this gives two choices: .bin
            // files and all files.
            customizer.SetCustomizedString("LoadSaveDialog_FileDialogFilter_Binary", "Binary Files (*.bin) | *.bin| All Files (*.*) | *.*");
            customizer.SetCustomizedString("LoadSaveDialog_FileDialogFilter_Xml", "XML Files (*.xml) | *.xml| All Files (*.*) | *.*");
            customizer.SetCustomizedString("LoadSaveDialog_grp_SelectFormat", "Select Format");
            customizer.SetCustomizedString("LoadSaveDialog_lbl_LayoutFilename", "&Layout Filename");
            customizer.SetCustomizedString("LoadSaveDialog_LoadTitle", "Load Layout");
            customizer.SetCustomizedString("LoadSaveDialog_op_Binary", "&Binary");
            customizer.SetCustomizedString("LoadSaveDialog_op_XML", "&XML");
            customizer.SetCustomizedString("LoadSaveDialog_SaveTitle", "Save Layout");
            // The Navigation Pane Options entry appears in both the navigation context menu and
            // the quick customize menu, under two keys with the same text.
            customizer.SetCustomizedString("NavigationContextMenu_NavigationPaneOptions", "Na&vigation Pane Options...");
            customizer.SetCustomizedString("NavigationContextMenu_OpenInNewWindow", "Open in New &Window");
            customizer.SetCustomizedString("NavigationPaneOptionsDialog_CancelButton", "Cancel");
            customizer.SetCustomizedString("NavigationPaneOptionsDialog_Caption", "Navigation Pane Options");
            customizer.SetCustomizedString("NavigationPaneOptionsDialog_Label", "Display &buttons in this order");
            customizer.SetCustomizedString("NavigationPaneOptionsDialog_MoveDownButton", "Move &Down");
            customizer.SetCustomizedString("NavigationPaneOptionsDialog_MoveUpButton", "Move &Up");
            customizer.SetCustomizedString("NavigationPaneOptionsDialog_OKButton", "OK");
            customizer.SetCustomizedString("NavigationPaneOptionsDialog_ResetButton", "&Reset");
            // Tooltip of the quick customize button, whose menu entries follow.
            customizer.SetCustomizedString("NavigationQuickCustomizeButton_Tooltip", "Configure buttons");
            customizer.SetCustomizedString("NavigationQuickCustomizeMenu_AddOrRemoveButtons", "&Add or Remove Buttons");
            customizer.SetCustomizedString("NavigationQuickCustomizeMenu_NavigationPaneOptions", "Na&vigation Pane Options...");
            customizer.SetCustomizedString("NavigationQuickCustomizeMenu_ShowFewerButtons", "Show &Fewer Buttons");
            // Last key set; nothing else runs after it, and later callers of this method overwrite
            // any value the language store put on the same keys.
            customizer.SetCustomizedString("NavigationQuickCustomizeMenu_ShowMoreButtons", "Show &More Buttons");
        }
        
    }
}
