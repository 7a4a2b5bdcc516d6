using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using GALVONIX.Core.Presentation;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Main window of Moduelo: the core frame window with this module's title and the option
    /// panes of the 3-D model view (ModelView3DForm finds them by key). The panes start closed;
    /// the view's "ModelViewOptions" tool opens them.
    /// </summary>
    public class ModueloFrameForm : FrameForm
    {
        public ModueloFrameForm()
        {
            // An empty location keeps the built-in About window.
            this.aboutFormLocation = "";
            this.Load += new EventHandler(this.ModueloFrameForm_Load);

            // The panes hold WPF-typed fields; where WPF is missing (Mono) their types can't load,
            // and the window opens without them, as there is no 3-D view to serve either.
            try
            {
                AddModelViewPanes();
            }
            catch (TypeLoadException)
            {
            }
        }

        private void AddModelViewPanes()
        {
            DockAreaPane modelViewArea = new DockAreaPane(DockedLocation.DockedRight);
            modelViewArea.Size = new System.Drawing.Size(260, 400);
            modelViewArea.Panes.AddRange(new DockablePaneBase[] {
                CreatePane("ModelViewMaterialSelector", "Model view options", new ModelViewMaterialSelector()),
                CreatePane("ModelViewVisibilitySelector", "Model view visibility", new ModelViewVisibilitySelector()),
                CreatePane("ModelViewCellDetails", "Cell details", new ModelViewCellDetails())});
            this.frameFormDockManager.DockAreas.Add(modelViewArea);
        }

        private static DockableControlPane CreatePane(string key, string text, Control control)
        {
            DockableControlPane pane = new DockableControlPane(control);
            pane.Key = key;
            pane.Text = text;
            pane.Closed = true;
            return pane;
        }

        /// <summary>
        /// The core window sets its own title while loading, so the module title is set after it.
        /// </summary>
        private void ModueloFrameForm_Load(object sender, EventArgs e)
        {
            this.FormTitle = "Moduelo";
        }
    }
}
