/*
 * Modal prompt for a whole number from 1 to 1,000,000, read through FillingOrder after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Asks for the first filling order given to the selected cells.
    /// </summary>
    public class NewFillingOrderForm : Form
    {
        private Label lblFillingOrder;
        private NumericUpDown nudFillingOrder;
        private Button btnOK;
        private Button btnCancel;

        public NewFillingOrderForm()
        {
            InitializeComponent();
        }

        public int FillingOrder
        {
            // The spinner's limits of 1 and 1,000,000 keep the value within int range, so the
            // conversion cannot overflow.
            get { return Convert.ToInt32(nudFillingOrder.Value); }
        }

        private void InitializeComponent()
        {
            this.lblFillingOrder = new Label();
            this.nudFillingOrder = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudFillingOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFillingOrder
            // 
            this.lblFillingOrder.Location = new Point(12, 15);
            this.lblFillingOrder.Name = "lblFillingOrder";
            this.lblFillingOrder.Size = new Size(110, 20);
            this.lblFillingOrder.Text = "New filling order:";
            // 
            // nudFillingOrder
            // 
            this.nudFillingOrder.Location = new Point(128, 12);
            this.nudFillingOrder.Maximum = 1000000;
            this.nudFillingOrder.Minimum = 1;
            this.nudFillingOrder.Name = "nudFillingOrder";
            this.nudFillingOrder.Size = new Size(100, 20);
            this.nudFillingOrder.TabIndex = 0;
            this.nudFillingOrder.Value = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(72, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(153, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // NewFillingOrderForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(240, 81);
            this.Controls.Add(this.lblFillingOrder);
            this.Controls.Add(this.nudFillingOrder);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewFillingOrderForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change filling order";
            ((System.ComponentModel.ISupportInitialize)(this.nudFillingOrder)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
