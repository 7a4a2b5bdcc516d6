// Stand-in for Infragistics (Misc): label, button, group boxes, panel and splitter on their WinForms counterparts.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        private AppearanceBase appearance;

        /// <summary>Colours, bold and horizontal alignment are applied to the label.</summary>
        public AppearanceBase Appearance
        {
            // Editing the appearance returned here changes nothing on screen, since only assigning
            // one applies it, unlike Infragistics, which redraws when the appearance changes.
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set
            {
                appearance = value;
                if (value == null) return;
                value.ApplyTo(this);
                if (value.TextHAlign == HAlign.Center) TextAlign = ContentAlignment.MiddleCenter;
                else if (value.TextHAlign == HAlign.Right) TextAlign = ContentAlignment.MiddleRight;
                else if (value.TextHAlign == HAlign.Left) TextAlign = ContentAlignment.MiddleLeft;
                Image image = value.GetImage(null);
                if (image != null) { Image = image; ImageAlign = ContentAlignment.MiddleLeft; }
            }
        }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
    }

    public class UltraButton : Button
    {
        private AppearanceBase appearance;

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set { appearance = value; if (value != null) { value.ApplyTo(this); Image = value.GetImage(null); } }
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public AppearanceBase Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraExpandableGroupBox : UltraGroupBox
    {
    }

    /// <summary>A panel whose client area is the panel itself.</summary>
    public class UltraPanel : Panel
    {
        /// <summary>
        /// Gives back the panel itself in this stub. In Infragistics, the client area is a separate
        /// child control inside the panel.
        /// </summary>
        public Panel ClientArea { get { return this; } }
    }

    public class UltraSplitter : Splitter
    {
        public int RestoreExtent { get; set; }
    }
}
