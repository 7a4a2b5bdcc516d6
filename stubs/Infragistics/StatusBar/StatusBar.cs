// Stand-in for Infragistics (UltraWinStatusBar): a StatusStrip whose panels are found by key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum ViewStyle { Default, Standard, OutlookExpress, Office2003, Office2007, Advanced, VisualStudio2005 }
    public enum PanelSizingMode { Default, Fixed, Automatic, Spring, Adjustable }
    public enum PanelStyle { Default, Text, AutoStatusText, Button, StateButton, ControlContainer, Date, Time, KeyState, MDIList, Progress, CursorPosition }

    public class UltraStatusPanel
    {
        private PanelSizingMode sizingMode;
        private PanelStyle style;
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public UltraStatusPanel()
        {
            Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        public string Key { get; set; }
        public string Text { get { return Label.Text; } set { Label.Text = value; } }
        /// <summary>
        /// This is stored only and the label never wraps. In Infragistics, a true value wraps the
        /// panel text.
        /// </summary>
        public DefaultableBoolean WrapText { get; set; }
        public string DateTimeFormat { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set { sizingMode = value; Label.Spring = value == PanelSizingMode.Spring; }
        }

        /// <summary>Date and Time panels show the current time in DateTimeFormat.</summary>
        public PanelStyle Style
        {
            get { return style; }
            set { style = value; ShowTime(); }
        }

        internal void ShowTime()
        {
            if (style == PanelStyle.Time || style == PanelStyle.Date)
                Label.Text = DateTime.Now.ToString(string.IsNullOrEmpty(DateTimeFormat) ? (style == PanelStyle.Time ? "T" : "d") : DateTimeFormat);
        }
    }

    public class StatusPanelsCollection : IEnumerable
    {
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();
        private readonly UltraStatusBar bar;

        internal StatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

        public int Count { get { return panels.Count; } }
        public UltraStatusPanel this[int index] { get { return panels[index]; } }

        public UltraStatusPanel this[string key]
        {
            get
            {
                UltraStatusPanel panel = panels.Find(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
                if (panel == null) throw new KeyNotFoundException("Panel '" + key + "' not found.");
                return panel;
            }
        }

        public void AddRange(UltraStatusPanel[] range)
        {
            foreach (UltraStatusPanel panel in range) { panels.Add(panel); bar.Items.Add(panel.Label); }
        }

        public IEnumerator GetEnumerator() { return panels.GetEnumerator(); }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly StatusPanelsCollection panels;
        private readonly Timer clock = new Timer { Interval = 1000 };

        public UltraStatusBar()
        {
            panels = new StatusPanelsCollection(this);
            SizingGrip = false;
            clock.Tick += delegate { foreach (UltraStatusPanel panel in panels) panel.ShowTime(); };
        }

        public StatusPanelsCollection Panels { get { return panels; } }
        /// <summary>
        /// This is stored only, so the bar keeps the plain StatusStrip look. Infragistics draws the
        /// bar in the chosen style.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// The clock starts only here, and only if a Date or Time panel exists at this point. A
        /// panel given one of those styles later shows the time once and then stays fixed, unlike
        /// Infragistics, whose date and time panels keep themselves current.
        /// </summary>
        public void EndInit()
        {
            foreach (UltraStatusPanel panel in panels)
                if (panel.Style == PanelStyle.Time || panel.Style == PanelStyle.Date) { panel.ShowTime(); clock.Start(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) clock.Dispose();
            base.Dispose(disposing);
        }
    }
}
