/*
 * Write-only properties let a caller push a bold main-task line, a detail line and a bar value.
 * Each text or value setter repaints only its own control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Modeless window that shows the progress of a long task run on the UI thread. Every setter
    /// repaints at once, because no message pumping happens while the task runs.
    /// </summary>
    public class ProgressForm : Form
    {
        private Label lblMainTask;
        private Label lblTask;
        private ProgressBar progressBar;

        public ProgressForm(string title)
        {
            InitializeComponent();
            this.Text = title;
        }

        public string CurrentMainTask
        {
            set
            {
                lblMainTask.Text = value;
                lblMainTask.Refresh();
            }
        }

        public string CurrentTask
        {
            set
            {
                lblTask.Text = value;
                lblTask.Refresh();
            }
        }

        /// <summary>
        /// A value outside Minimum..Maximum is clipped to the nearest limit.
        /// </summary>
        public int CurrentProgress
        {
            set
            {
                // ProgressBar throws on an out-of-range Value, so the value is clamped first: with
                // Minimum 0 and Maximum 100, 120 shows as 100 and -5 shows as 0.
                progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, value));
                progressBar.Refresh();
            }
        }

        public int Minimum
        {
            // Set Minimum and Maximum before CurrentProgress, because the clamp uses whatever
            // limits are in force at that moment.
            set { progressBar.Minimum = value; }
        }

        public int Maximum
        {
            set { progressBar.Maximum = value; }
        }

        private void InitializeComponent()
        {
            this.lblMainTask = new Label();
            this.lblTask = new Label();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblMainTask
            // 
            this.lblMainTask.Font = new Font(this.Font, FontStyle.Bold);
            this.lblMainTask.Location = new Point(12, 12);
            this.lblMainTask.Name = "lblMainTask";
            this.lblMainTask.Size = new Size(376, 20);
            // 
            // lblTask
            // 
            this.lblTask.Location = new Point(12, 36);
            this.lblTask.Name = "lblTask";
            this.lblTask.Size = new Size(376, 20);
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(12, 62);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(376, 22);
            // 
            // ProgressForm
            // 
            this.ClientSize = new Size(400, 98);
            this.ControlBox = false;
            this.Controls.Add(this.lblMainTask);
            this.Controls.Add(this.lblTask);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
