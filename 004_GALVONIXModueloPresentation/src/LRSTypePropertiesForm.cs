/*
 * Edits a single LRSType row, MainDataTable.Rows[0], supplied through the PropertiesForm base. On
 * load, a new row is seeded with its parent's base type and the next free code; an existing row
 * has its stored image bytes and ARGB color restored into the picture box and color picker. Load
 * then fits labels and group visibility to the base type and its phase, fills the base-type combo,
 * and binds the editors to MainDataSet. Image, color and condition values are not bound, so their
 * handlers write straight into row 0.
 */
namespace GALVONIX.Moduelo.Presentation
{
    // Usings
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using GALVONIX.Core.Presentation;
    using GALVONIX.Core.Presentation.Explorer;
    using GALVONIX.Core.Explorer;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using GALVONIX.Moduelo.Common.DataSets;
    using GALVONIX.Moduelo.Services;

    public partial class LRSTypePropertiesForm:PropertiesForm
    {
        public LRSTypePropertiesForm()
        {
            InitializeComponent();
        }

        public LRSTypePropertiesForm(Item currentItem) : base(currentItem)
        {
            InitializeComponent();
        }

        public LRSTypePropertiesForm(Item currentItem, Item parentItem) : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row values are set before the data bindings at the end are added, so the bound editors
        /// show the seeded code and base type from the start.
        /// </summary>
        private void LRSTypePropertiesForm_Load(object sender, EventArgs e)
        {
            LRSBaseTypeServices lrsBaseTypeServices = new LRSBaseTypeServices();
            LRSTypeServices lrsTypeServices = new LRSTypeServices();

            string lrsBaseTypeID, phase;
            LRSBaseTypeData lrsBaseTypeDataDomain;           

            if(IsNewItem)
            {                          
                // Assumes ParentItem is set and has an LRSBaseTypeID column whenever the item is
                // new.
                MainDataTable.Rows[0]["LRSBaseTypeID"] = ParentItem.Columns["LRSBaseTypeID"].Data;
                MainDataTable.Rows[0]["LRSTypeID"] = lrsTypeServices.GetNextLRSTypeID();
            }
            else
            {
                //Carga de imagen
                if (MainDataTable.Rows[0]["Image"] != DBNull.Value)
                {
                    // The Image column holds raw file bytes, which are decoded back into a Bitmap
                    // here.
                    byte[] image = (byte[])MainDataTable.Rows[0]["Image"];

                    MemoryStream ms = new MemoryStream(image);
                    Bitmap imageArray = new Bitmap(ms);

                    upbImage.Image = imageArray;
                }

                //Carga de color
                if (MainDataTable.Rows[0]["Color"] != DBNull.Value)
                {
                    // Color is stored as a signed ARGB integer; for example, -65536 becomes opaque
                    // red.
                    Color color = Color.FromArgb(Convert.ToInt32(MainDataTable.Rows[0]["Color"]));
                    ultraColorPicker.Color = color; 
                    upbImage.BackColor = color;
                }
            }

            lrsBaseTypeID = MainDataTable.Rows[0]["LRSBaseTypeID"].ToString();
            // Any phase other than "OP", including an unknown one, selects the after-closure text.
            phase = lrsBaseTypeServices.GetPhase(lrsBaseTypeID);

            //Condicionales para adaptar la ventana al modo en que se encuentra
            if(phase == "OP")
            {
                ulPhase.Text = "During landfill operation";
            }
            else
            {
                ulPhase.Text = "After landfill closure";
            }

            // Only these four codes show the well group: VI codes keep every field, VE codes hide
            // the recirculation conditions and the perforated surface, and every other code hides
            // the well group instead.
            if (lrsBaseTypeID == "OPVI" || lrsBaseTypeID == "ACVI")
            {
                ulMaximunFlowPerCell.Text = "Maximum well recirculation flow (m3/d):";
            }
            else if(lrsBaseTypeID == "OPVE" || lrsBaseTypeID == "ACVE")
            {
                ulMaximunFlowPerCell.Text = "Maximum well extraction flow (m3/d):";

                //Se deshabilitan los parámetros que no corresponden a los pozos de extracción
                ugbCondition.Visible = false;
                ulPerforatedLateralSurface.Visible = false;
                unePerforatedLateralSurface.Visible = false;
            }
            else
            {
                ugbWell.Visible = false;
            }

            //Se oculta o se muestra la información sobre condiciones de recirculación
            if(MainDataTable.Rows[0]["RunOffCondition"] == DBNull.Value)
            {
                ucheRunOffCondition.Checked = false;
                uneRunOffCondition.Enabled = false;
            }
            else
            {
                ucheRunOffCondition.Checked = true;
                uneRunOffCondition.Enabled = true;
            }

            if (MainDataTable.Rows[0]["LeachateCondition"] == DBNull.Value)
            {
                ucheLeachateCondition.Checked = false;
                uneLeachateCondition.Enabled = false;
            }
            else
            {
                ucheLeachateCondition.Checked = true;
                uneLeachateCondition.Enabled = true;
            }


            GridPainter.DomainMakeUp(ucLRSBaseType);
            lrsBaseTypeDataDomain = lrsBaseTypeServices.GetLRSBaseTypeDataDomain();            
            // The merged domain rows fill the designer's dataset, whose LRSBaseType table feeds
            // the combo, showing Name and keeping LRSBaseTypeID as its value.
            lrsBaseTypeData.Merge(lrsBaseTypeDataDomain);            
            // The second argument false gives an ascending sort by Name.
            ucLRSBaseType.DisplayLayout.Bands[0].SortedColumns.Add("Name", false);
            ucLRSBaseType.DataBind();

            uneLRSTypeID.DataBindings.Add("Value", this.MainDataSet, "LRSType.LRSTypeID");
            ucLRSBaseType.DataBindings.Add("Value", this.MainDataSet, "LRSType.LRSBaseTypeID");
            uteName.DataBindings.Add("Text", this.MainDataSet, "LRSType.Name");
            uteDescription.DataBindings.Add("Text", this.MainDataSet, "LRSType.Description");
            uneMaximunFlowPerCell.DataBindings.Add("Value", this.MainDataSet, "LRSType.MaximunFlowPerCell");
            uneRunOffCondition.DataBindings.Add("Value", this.MainDataSet, "LRSType.RunOffCondition");
            uneLeachateCondition.DataBindings.Add("Value", this.MainDataSet, "LRSType.LeachateCondition");
            unePerforatedLateralSurface.DataBindings.Add("Value", this.MainDataSet, "LRSType.PerforatedLateralSurface");
            uneWellRadius.DataBindings.Add("Value", this.MainDataSet, "LRSType.WellRadius");
            uneWellDepth.DataBindings.Add("Value", this.MainDataSet, "LRSType.WellDepth");
            this.ActiveControl = uteName;
        }

        /// <summary>
        /// Reads the whole chosen file, checks that it decodes as a Bitmap, and only then stores
        /// the original bytes, not re-encoded ones, in the row.
        /// </summary>
        private void ubLoadImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog;
            FileStream fileStream;
            byte[] document;
            MemoryStream ms;
            Bitmap imageArray;

            openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileStream = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                document = new byte[fileStream.Length];
                fileStream.Read(document, 0, (int)fileStream.Length);
                fileStream.Close();
                try
                {
                    ms = new MemoryStream(document);
                    imageArray = new Bitmap(ms);
                }
                catch (ArgumentException)
                {
                    // A file that fails to decode leaves both the row and the shown image
                    // unchanged.
                    MessageBox.Show("The selected file is not a valid image.", "Load image",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MainDataTable.Rows[0]["Image"] = document;
                upbImage.Image = imageArray;
            }
        }

        private void ubRemoveImage_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, and only Yes clears the image; Cancel and No do the
            // same.
            if (MessageBox.Show("Are you sure about remove the current image ?", "Remove image",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                MainDataTable.Rows[0]["Image"] = DBNull.Value;
                upbImage.Image = null;
            }
        }

        /// <summary>
        /// Keeps the picture box background in step with the chosen color and saves it as ARGB,
        /// mapping Color.Empty to DBNull.
        /// </summary>
        private void ultraColorPicker_ColorChanged(object sender, EventArgs e)
        {
            int newBaseColor;

            Color baseColor = ultraColorPicker.Color;

            //Se aplica el color al PictureBox que contiene la impresión artística
            upbImage.BackColor = baseColor;

            newBaseColor = baseColor.ToArgb();
            // Color.Empty has ARGB 0, so a fully transparent black with ARGB 0 is also stored as
            // DBNull.
            if (newBaseColor == Color.Empty.ToArgb())
            {
                MainDataTable.Rows[0]["Color"] = DBNull.Value;
            }
            else
            {
                MainDataTable.Rows[0]["Color"] = newBaseColor;
            }
        }

        /// <summary>
        /// Unchecking clears the threshold in both the row and the editor, so no hidden value is
        /// saved with the box off; checking only enables the editor and leaves it empty until
        /// typed.
        /// </summary>
        private void ucheRunOffCondition_CheckedChanged(object sender, EventArgs e)
        {
            if(ucheRunOffCondition.Checked)
            {
                uneRunOffCondition.Enabled = true;
            }
            else
            {
                uneRunOffCondition.Enabled = false;
                MainDataTable.Rows[0]["RunOffCondition"] = DBNull.Value;
                uneRunOffCondition.Value = null;
            }
        }

        /// <summary>
        /// Works the same way as the run-off condition, but for the leachate threshold.
        /// </summary>
        private void ucheLeachateCondition_CheckedChanged(object sender, EventArgs e)
        {
            if (ucheLeachateCondition.Checked)
            {
                uneLeachateCondition.Enabled = true;
            }
            else
            {
                uneLeachateCondition.Enabled = false;
                MainDataTable.Rows[0]["LeachateCondition"] = DBNull.Value;
                uneLeachateCondition.Value = null;
            }
        }

        /// <summary>
        /// Called by the base form for existing items; the code stays read-only there, and the
        /// designer's disabled fore color keeps it readable.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            uneLRSTypeID.Enabled = false;
        }
    }
}
