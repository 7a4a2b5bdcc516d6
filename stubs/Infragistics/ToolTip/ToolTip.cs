// Stand-in for Infragistics (UltraWinToolTip): titled tooltips shown with a WinForms ToolTip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager() { toolTip.Popup += OnPopup; }

        public UltraToolTipManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Control ContainingControl { get; set; }
        public AppearanceBase Appearance { get; set; }
        /// <summary>
        /// Appearance and DisplayStyle are stored only, so the WinForms ToolTip draws every tip in
        /// its own style. Infragistics applies both when it draws a tip.
        /// </summary>
        public ToolTipDisplayStyle DisplayStyle { get; set; }

        public int InitialDelay
        {
            get { return toolTip.InitialDelay; }
            set { toolTip.InitialDelay = value; }
        }

        /// <summary>The text is given to the ToolTip now; title and icon are set when it pops up.</summary>
        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            infos[control] = info;
            toolTip.SetToolTip(control, info == null || info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText);
        }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            return infos.TryGetValue(control, out info) ? info : null;
        }

        private void OnPopup(object sender, PopupEventArgs e)
        {
            UltraToolTipInfo info = e.AssociatedControl == null ? null : GetUltraToolTip(e.AssociatedControl);
            toolTip.ToolTipTitle = info == null ? "" : info.ToolTipTitle ?? "";
            toolTip.ToolTipIcon = info != null && info.ToolTipImage == ToolTipImage.Info ? ToolTipIcon.Info
                : info != null && info.ToolTipImage == ToolTipImage.Warning ? ToolTipIcon.Warning
                : info != null && info.ToolTipImage == ToolTipImage.Error ? ToolTipIcon.Error : ToolTipIcon.None;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
