/*
 * Restores each registered Infragistics grid's saved display layout for the current user, and
 * writes that layout back when the grid's parent form closes. The static entry points lazily
 * create one shared LayoutManager instance. That instance holds the user ID, the layout service
 * and the list of grids registered but not yet saved. Registering a grid loads its stored layout
 * and then hooks its form's FormClosing event. On closing, each grid of that form is serialised,
 * stored under its layoutID and dropped from the list. Clearing deletes stored rows and drops list
 * entries, so closing forms do not write them back.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;

using GALVONIX.Core.Layout.Data;
using GALVONIX.Core.Layout.Data.DataSets;
using GALVONIX.Core.Configuration;
using GALVONIX.Core.Security;


using GALVONIX.Core.Resources;

namespace GALVONIX.Core.Presentation
{
	/// <summary>
	/// Situa los grids de la aplicación donde el usuario los guardó la última vez
	/// </summary>
	public class LayoutManager
	{
        #region Fields
        /// <summary>
        /// Taken from the thread's CustomIdentity at construction; every load, save and delete is
        /// keyed by this user plus the layoutID.
        /// </summary>
        private int currentUserID;

        private LayoutServices srvLayout;
        /// <summary>
        /// LayoutElement entries (form, grid, layoutID) that are registered but not yet saved or
        /// cleared; a form's entries leave the list when it closes or its layout is cleared.
        /// </summary>
        private ArrayList layoutElements;

        /// <summary>
        /// Shared instance created on first use by the static methods; it stays null if
        /// construction throws, so the next call tries again.
        /// </summary>
        private static LayoutManager layoutManager = null;

        private bool isLayoutManagementActive = false;
        #endregion
		#region Constructor
		public LayoutManager()
		{
            // Defaults to OFF, so a missing setting or a failing configuration read leaves layout
            // management disabled.
            string strLayout = "OFF";

            try
            {
                strLayout = Convert.ToString(ConfigurationManager.GetValue("LayoutManagement"));
            }
            catch(System.Exception)
            {
            }

            // Only the exact text "ON" enables it; "on" or any other value keeps it off.
            isLayoutManagementActive = (!string.IsNullOrEmpty(strLayout) && strLayout == "ON");

            // The current principal must be a CustomPrincipal with a CustomIdentity; otherwise the
            // cast throws and no instance is kept.
            CustomPrincipal cp = (CustomPrincipal)System.Threading.Thread.CurrentPrincipal;
            CustomIdentity ci = (CustomIdentity)cp.Identity;

            this.currentUserID = ci.UserID;

            srvLayout = new LayoutServices();
            layoutElements = new ArrayList();
        }
		#endregion
        #region ManageLayout
        /// <summary>
        /// Exceptions from creating the instance or from registering, such as a failing layout
        /// load, are swallowed, so the grid keeps its current layout.
        /// </summary>
        public static void ManageLayout(Infragistics.Win.UltraWinGrid.UltraGrid grid, string layoutID)
        {
            try
            {
                if (layoutManager == null)
                    layoutManager = new LayoutManager();

                layoutManager.Register(grid, layoutID);
            }
            catch (System.Exception)
            {
            }
        }
        #endregion
        #region ClearLayout
        public static void ClearLayout(Form currentForm)
        {
            if (layoutManager == null)
                layoutManager = new LayoutManager();

            layoutManager.ClearFormLayout(currentForm);
        }
        #endregion
        #region ClearAllLayouts
        public static void ClearAllLayouts()
        {
            if (layoutManager == null)
                layoutManager = new LayoutManager();

            layoutManager.ClearAllFormsLayout();
        }
        #endregion
        #region Register Grid Into LayoutManager
		/// <summary>
		/// Registra el layout del grid proporcionado para ser recuperado/guardado en la próxima/última ejecución
		/// </summary>
		/// <param name="grid">Grid por cuyo layout estamos interesados</param>
		/// <param name="layoutID">ID por el que el layout del grid será registrado para futuros accesos</param>
        private void Register(UltraGrid grid, string layoutID)
		{
            // When disabled, nothing is loaded and the form is not hooked, so nothing is saved
            // either.
            if(!this.isLayoutManagementActive)
                return;

            MemoryStream memStream = LoadLayout(layoutID);

            // si existe una secuencia de bytes para ese layout, cargo el layout del grid con ella
            if(memStream != null)
            {
                grid.DisplayLayout.Load(memStream);
            }   

            // obtenemos el formulario del grid y añado un manejador para el evento cierre del formulario
            // que guardará la secuencia de bytes del layout del grid en la BD tras el cierre del formulario
            Form form = GetParentForm(grid);
            // A grid with no Form among its ancestors is neither tracked nor saved. Each call adds
            // another FormClosing handler, but the first handler to run saves and removes all of
            // that form's entries, so later ones find nothing.
            if(form != null)
            {
                form.FormClosing += new FormClosingEventHandler(parentForm_FormClosing);
                layoutElements.Add(new LayoutElement(form,grid,layoutID));

                if (form is GridForm)
                {
                    GridForm gridForm = (GridForm)form;

                    gridForm.InitializeToolbarStateButtons();
                }
            }
		}
        #endregion

        #region Auxiliar Methods
        /// <summary>
        /// Walks up from the control's parent, not the control itself, and returns the first Form
        /// found, or null when the chain ends without one.
        /// </summary>
        private Form GetParentForm(Control currentControl)
        {
            do
            {
                currentControl = currentControl.Parent;
                
            }while(currentControl != null && !(currentControl is Form));

            if (currentControl == null)
                return null;

            return (Form)currentControl;
        }
        #endregion
        #region Layout Management (Load & Save)
        private MemoryStream LoadLayout(string layoutID)
        {
            LayoutData layout = srvLayout.GetLayoutDataByID(this.currentUserID, layoutID);
            // Only exactly one stored row counts; none or several give null, leaving the grid's
            // current layout untouched.
            if (layout.Layouts.Rows.Count == 1)
            {
                byte[] stream = (byte[])layout.Layouts.Rows[0]["LayoutStream"];

                MemoryStream memStream = new MemoryStream(stream);

                return memStream;
            }
            else
            {
                return null;
            }
        }

        private void SaveLayout(string layoutID, MemoryStream layoutStream)
        {
            // ToArray copies the whole stream whatever its position, so the freshly written stream
            // need not be rewound.
            srvLayout.UpdateLayoutDataByID(this.currentUserID, layoutID, layoutStream.ToArray());
        }
        #endregion
        #region Clear Layout
        private void ClearFormLayout(Form form)
        {
            if (form == null)
                return;

            // Matches are removed in a second pass because changing the ArrayList inside its own
            // foreach would throw.
            ArrayList layoutElementsToRemove = new ArrayList();

            foreach (LayoutElement layoutElement in this.layoutElements)
            {
                if (layoutElement.ParentForm == form)
                {
                    // Deleting the row and dropping the entry means the form's later FormClosing
                    // finds nothing to save, so the cleared layout is not written back.
                    srvLayout.DeleteLayoutByID(this.currentUserID, layoutElement.LayoutID);
                    layoutElementsToRemove.Add(layoutElement);
                }
            }
            
            foreach (LayoutElement layoutElement in layoutElementsToRemove)
            {
                this.layoutElements.Remove(layoutElement);
            }
            
        }

        private void ClearAllFormsLayout()
        {
            // Deletes every stored layout of the user and forgets all registrations, so no open
            // form saves again on close.
            srvLayout.DeleteLayoutByUsuarioID(this.currentUserID);
            this.layoutElements.Clear();
        }
        #endregion
        #region MANEJADORES DE EVENTOS

        /// <summary>
        /// Manejador de eventos para guardar el layout del grid asociado al formulario cerrado. Es invocado por este mismo evento en el formulario del grid
        /// </summary>
        /// <param name="sender">Se espera recibir un formulario</param>
        /// <param name="e">Parametros del evento de cierre del formulario</param>
        private void parentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ArrayList layoutElementsToRemove = new ArrayList();

                foreach (LayoutElement layoutElement in this.layoutElements)
                {
                    if (layoutElement.ParentForm == sender)
                    {
                        if (layoutElement.Element is UltraGrid)
                        {
                            UltraGrid grid = (UltraGrid)layoutElement.Element;
                            MemoryStream layoutStream = new MemoryStream();
                            grid.DisplayLayout.Save(layoutStream);
                            SaveLayout(layoutElement.LayoutID, layoutStream);
                            layoutElementsToRemove.Add(layoutElement);
                        }
                    }

                }

                foreach (LayoutElement layoutElement in layoutElementsToRemove)
                {
                    this.layoutElements.Remove(layoutElement);
                }
            }
            catch (System.Exception)
            {
                // Any failure drops every registration, including those of other open forms, which
                // then save nothing when they close.
                this.layoutElements.Clear();
            }

        }
        #endregion
    }
}
