/*
 * Edits one landfill cell type held in the first row of the "CellType" table. On load, a new item
 * gets default values (its base type from the parent item, the next ID from CellTypeServices, and
 * fixed process rates and fractions). An existing item instead has its stored image and color
 * copied into the controls, and gets the default moisture hydrolysis curve if its own is blank.
 * The editors are then data-bound to the row's columns, and the curve text is drawn on a chart.
 * Image and color are not bound: the event handlers write them into the row directly. Validation,
 * the test button and the chart refresh all parse the curve text the same way, with
 * MoistureHydrolysisCurve.AddPositions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Windows.Forms;

using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Moduelo.Services;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinEditors;
using GALVONIX.Moduelo.Simulation;
using GALVONIX.Modelling;

namespace GALVONIX.Moduelo.Presentation
{
	public partial class CellTypeLandfillPropertiesForm : PropertiesForm
	{
		#region Methods

		/// <summary>
		/// The row values are set before any binding is added, so each bound editor starts with its
		/// default or stored value.
		/// </summary>
		private void CellTypePropertiesForm_Load(object sender, EventArgs e)
		{
			CellTypeServices cellTypeServices = new CellTypeServices();

			if (this.IsNewItem) //Is New Item
			{
				//	Default Values
				this.MainDataTable.Rows[0]["CellBaseType"] = this.ParentItem.Columns["CellBaseType"].Data;
				// The ID comes from the services layer. In properties mode the ID editor is
				// disabled by InitializePropertiesMode, so the user cannot change an existing ID.
				this.MainDataTable.Rows[0]["CellTypeID"] = cellTypeServices.GetNextCellTypeID();
				this.MainDataTable.Rows[0]["CoverThickness"] = 0.2;
				this.MainDataTable.Rows[0]["ReadilyHydrolisisTime"] = 0;
				this.MainDataTable.Rows[0]["SlowlyHydrolisisTime"] = 1;
				this.MainDataTable.Rows[0]["MethanogenesisTime"] = 0;
				this.MainDataTable.Rows[0]["ReadilyHydrolisisRate"] = 0.0007;
				this.MainDataTable.Rows[0]["SlowlyHydrolisisRate"] = 0.0001;
				this.MainDataTable.Rows[0]["AcetogenesisRate"] = 0.005;
				this.MainDataTable.Rows[0]["AMethanogenesisRate"] = 0.005;
				this.MainDataTable.Rows[0]["HMethanogenesisRate"] = 50;
				this.MainDataTable.Rows[0]["IntermediateCarbonFraction"] = 0.76;
				this.MainDataTable.Rows[0]["HydrolisisCarbonFraction"] = 0.2;
				this.MainDataTable.Rows[0]["AcetogenesisCarbonFraction"] = 0.68;
				this.MainDataTable.Rows[0]["MoistureHydrolysisCurve"] = CellType.DefaultMoistureHydrolysisCurve;
			}
			else //Is Edit Mode
			{
				// The Image column holds the raw bytes of an image file, as written by
				// ubLoadImage_Click, and GDI+ decodes them here. A Bitmap built from a stream
				// needs that stream for as long as the bitmap is used, so the stream is not closed
				// here.
				if (this.MainDataTable.Rows[0]["Image"] != DBNull.Value)
				{
					byte[] image = (byte[])this.MainDataTable.Rows[0]["Image"];
					MemoryStream imageStream = new MemoryStream(image);
					Bitmap bitmap = new Bitmap(imageStream);
					this.upbImage.Image = bitmap;
				}

				if (this.MainDataTable.Rows[0]["Color"] != DBNull.Value)
				{
					// The color is stored as a signed ARGB integer. For example, opaque red
					// (0xFFFF0000) is stored as -65536, and FromArgb turns it back into the same
					// color.
					Color color = Color.FromArgb(Convert.ToInt32(this.MainDataTable.Rows[0]["Color"]));

					this.ultraColorPicker.Color = color;
					this.upbImage.BackColor = color;
				}

				// A null or whitespace-only curve is replaced here so that the
				// UpdateMoistureHydrolysisCurve call at the end of Load has text to parse.
				if (this.MainDataTable.Rows[0]["MoistureHydrolysisCurve"] == DBNull.Value || Convert.ToString(this.MainDataTable.Rows[0]["MoistureHydrolysisCurve"]).Trim().Length == 0)
				{
					this.MainDataTable.Rows[0]["MoistureHydrolysisCurve"] = CellType.DefaultMoistureHydrolysisCurve;
				}
			}

			// Each binding names a column as "CellType.<column>" in MainDataSet. Numeric editors
			// bind "Value" and text editors bind "Text".
			this.uneCellTypeID.DataBindings.Add("Value", this.MainDataSet, "CellType.CellTypeID");
			this.uceCellBaseType.DataBindings.Add("Value", this.MainDataSet, "CellType.CellBaseType");
			this.uteName.DataBindings.Add("Text", this.MainDataSet, "CellType.Name");
			this.uteDescription.DataBindings.Add("Text", this.MainDataSet, "CellType.Description");

			this.uneMinimumInfiltrationRate.DataBindings.Add("Value", this.MainDataSet, "CellType.MinimumInfiltrationRate");
			this.uneMaximumInfiltrationRate.DataBindings.Add("Value", this.MainDataSet, "CellType.MaximumInfiltrationRate");
			this.uneHortonParameter.DataBindings.Add("Value", this.MainDataSet, "CellType.HortonParameter");
			this.uneEvaporationDepth.DataBindings.Add("Value", this.MainDataSet, "CellType.EvaporationDepth");
			this.uneHygroscopicMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.HygroscopicMoisture");
			this.uneInitialCapacityMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialCapacityMoisture");
			this.uneInitialSaturationMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialSaturationMoisture");
			this.uneInitialResidualMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialResidualMoisture");
			this.uneCoverThickness.DataBindings.Add("Value", this.MainDataSet, "CellType.CoverThickness");
			this.uneCoverCapacityMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.CoverCapacityMoisture");
			this.uneCoverSaturationMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.CoverSaturationMoisture");
			this.uneCoverResidualMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.CoverResidualMoisture");
			this.uneMaximumSurfaceAccumulation.DataBindings.Add("Value", this.MainDataSet, "CellType.MaximumSurfaceAccumulation");
			this.uneHHydraulicConductivity.DataBindings.Add("Value", this.MainDataSet, "CellType.HHydraulicConductivity");
			this.uneVHydraulicConductivity.DataBindings.Add("Value", this.MainDataSet, "CellType.VHydraulicConductivity");
			this.uneVHydraulicConductivityCover.DataBindings.Add("Value", this.MainDataSet, "CellType.VHydraulicConductivityCover");
			this.unePreferentialChanelsFraction.DataBindings.Add("Value", this.MainDataSet, "CellType.PreferentialChanelsFraction");
			this.uneHydraulicConductivityRatio.DataBindings.Add("Value", this.MainDataSet, "CellType.HydraulicConductivityRatio");
			this.uneMinimumResidualMoisture.DataBindings.Add("Value", this.MainDataSet, "CellType.MinimumResidualMoisture");
			this.uneResidualMoistureLoadInfluence.DataBindings.Add("Value", this.MainDataSet, "CellType.ResidualMoistureLoadInfluence");
			this.uneInitialMoistureContent.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialMoistureContent");
			this.uneInitialDensity.DataBindings.Add("Value", this.MainDataSet, "CellType.InitialDensity");
			this.uneCompressionRatio.DataBindings.Add("Value", this.MainDataSet, "CellType.CompressionRatio");
			this.uneMassLossRatio.DataBindings.Add("Value", this.MainDataSet, "CellType.MassLossRatio");
			this.uneSpecificHeatCapacity.DataBindings.Add("Value", this.MainDataSet, "CellType.SpecificHeatCapacity");
			this.uneThermalConductivity.DataBindings.Add("Value", this.MainDataSet, "CellType.ThermalConductivity");
			this.uneOxygenUptakeRate.DataBindings.Add("Value", this.MainDataSet, "CellType.OxygenUptakeRate");
			this.uneAerobicHeatGeneration.DataBindings.Add("Value", this.MainDataSet, "CellType.AerobicHeatGeneration");
			this.uneAnaerobicHeatGeneration.DataBindings.Add("Value", this.MainDataSet, "CellType.AnaerobicHeatGeneration");
			this.uneCompactionLiftThickness.DataBindings.Add("Value", this.MainDataSet, "CellType.CompactionLiftThickness");
			this.uneLiftsTimeInterval.DataBindings.Add("Value", this.MainDataSet, "CellType.LiftsTimeInterval");

			this.uneReadilyHydrolisisTime.DataBindings.Add("Value", this.MainDataSet, "CellType.ReadilyHydrolisisTime");
			this.uneSlowlyHydrolisisTime.DataBindings.Add("Value", this.MainDataSet, "CellType.SlowlyHydrolisisTime");
			this.uneMethanogenesisTime.DataBindings.Add("Value", this.MainDataSet, "CellType.MethanogenesisTime");
			this.uneReadilyHydrolisisRate.DataBindings.Add("Value", this.MainDataSet, "CellType.ReadilyHydrolisisRate");
			this.uneSlowlyHydrolisisRate.DataBindings.Add("Value", this.MainDataSet, "CellType.SlowlyHydrolisisRate");
			this.uneAcetogenesisRate.DataBindings.Add("Value", this.MainDataSet, "CellType.AcetogenesisRate");
			this.uneAMethanogenesisRate.DataBindings.Add("Value", this.MainDataSet, "CellType.AMethanogenesisRate");
			this.uneHMethanogenesisRate.DataBindings.Add("Value", this.MainDataSet, "CellType.HMethanogenesisRate");
			this.uneIntermediateCarbonFraction.DataBindings.Add("Value", this.MainDataSet, "CellType.IntermediateCarbonFraction");
			this.uneHydrolisisCarbonFraction.DataBindings.Add("Value", this.MainDataSet, "CellType.HydrolisisCarbonFraction");
			this.uneAcetogenesisCarbonFraction.DataBindings.Add("Value", this.MainDataSet, "CellType.AcetogenesisCarbonFraction");
			// The curve is bound as plain text. uteMoistureHydrolysisCurve_Validating checks that
			// text when the editor loses focus.
			this.uteMoistureHydrolysisCurve.DataBindings.Add("Text", this.MainDataSet, "CellType.MoistureHydrolysisCurve");

			this.ActiveControl = this.uteName;

			// The curve is drawn last because it reads the editor's Text, which holds the row's
			// curve only after the binding above has been added.
			this.UpdateMoistureHydrolysisCurve();
		}

		#endregion

		#region Events

		/// <summary>
		/// A value of 0 from ToArgb means fully transparent black, and Color.Empty also gives 0.
		/// That case is stored as DBNull, meaning the row has no color. Any other color is stored
		/// as its ARGB integer, which Load reads back.
		/// </summary>
		private void ultraColorPicker_ColorChanged(object sender, EventArgs e)
		{
			Color selectedColor = this.ultraColorPicker.Color;

			this.upbImage.BackColor = selectedColor;
			if (selectedColor.ToArgb() == 0)
			{
				this.MainDataSet.Tables["CellType"].Rows[0]["Color"] = DBNull.Value;
			}
			else
			{
				this.MainDataSet.Tables["CellType"].Rows[0]["Color"] = selectedColor.ToArgb();
			}
		}

		/// <summary>
		/// The file is read fully into memory, and the bytes are then checked by decoding them
		/// before they are stored.
		/// </summary>
		private void ubLoadImage_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();

			fileDialog.Filter = "Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
			fileDialog.FilterIndex = 1;
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				FileStream filestream = new FileStream(fileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				byte[] image = new byte[filestream.Length];

				filestream.Read(image, 0, (int)filestream.Length);
				filestream.Close();
				// The bytes are stored only after they decode. If the file is not a readable image,
				// the row keeps its previous value.
				try
				{
					MemoryStream imageStream = new MemoryStream(image);
					Bitmap bitmap = new Bitmap(imageStream);
					// The original file bytes are stored, not a re-encoded bitmap, so the row
					// keeps the file's own format.
					this.MainDataSet.Tables["CellType"].Rows[0]["Image"] = image;
					this.upbImage.Image = bitmap;
				}
				catch (ArgumentException)
				{
					MessageBox.Show("The selected file is not a valid image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void ubRemoveImage_Click(object sender, EventArgs e)
		{
			// Button2 (No) is the default button, so pressing Enter does not remove the image.
			// Only Yes clears it; No and Cancel leave the row and picture unchanged.
			if (MessageBox.Show("Are you sure about remove the current image ?",
				"Remove image", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				this.MainDataTable.Rows[0]["Image"] = DBNull.Value;
				this.upbImage.Image = null;
			}
		}

		/// <summary>
		/// A blank curve is first reset to the default. The text is then parsed into a throwaway
		/// curve only to check it. On success the chart is redrawn. Any exception cancels
		/// validation, which keeps focus in the editor, and shows the parser's message next to the
		/// editor.
		/// </summary>
		private void uteMoistureHydrolysisCurve_Validating(object sender, CancelEventArgs e)
		{
			if (this.uteMoistureHydrolysisCurve.Text == null || this.uteMoistureHydrolysisCurve.Text.Trim().Length == 0)
			{
				this.uteMoistureHydrolysisCurve.Text = CellType.DefaultMoistureHydrolysisCurve;
			}
			try
			{
				MoistureHydrolysisCurve mhc = new MoistureHydrolysisCurve();

				mhc.AddPositions(this.uteMoistureHydrolysisCurve.Text);
				this.UpdateMoistureHydrolysisCurve();
			}
			catch (Exception ex)
			{
				e.Cancel = true;
				this.errorProvider.SetError(this.uteMoistureHydrolysisCurve, ex.Message);
			}
		}

		/// <summary>
		/// Runs only after validation passes, and clears the error left by an earlier failed
		/// attempt.
		/// </summary>
		private void uteMoistureHydrolysisCurve_Validated(object sender, EventArgs e)
		{
			this.errorProvider.SetError(this.uteMoistureHydrolysisCurve, "");
		}

		/// <summary>
		/// Restores the default curve text and redraws the chart straight away, without waiting for
		/// validation.
		/// </summary>
		private void ubMoistureHydrolysisDefaultValue_Click(object sender, EventArgs e)
		{
			this.uteMoistureHydrolysisCurve.Text = CellType.DefaultMoistureHydrolysisCurve;
			this.UpdateMoistureHydrolysisCurve();
		}

		/// <summary>
		/// Parses the current editor text, which may not have been validated yet, and shows the
		/// hydrolysis value that GetYValue returns for the test moisture. Parse or evaluation
		/// errors are only shown in a message box and do not block the form.
		/// </summary>
		private void ubTestMoistureHydrolysisCurve_Click(object sender, EventArgs e)
		{
			// An empty numeric editor can report null or DBNull, so both are treated as having no
			// test value.
			if (this.uneTestMoistureHydrolysisCurveValue.Value == null || this.uneTestMoistureHydrolysisCurveValue.Value == DBNull.Value)
			{
				MessageBox.Show("You must provide a moisture value for testing.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			try
			{
				MoistureHydrolysisCurve mhc = new MoistureHydrolysisCurve();

				mhc.AddPositions(this.uteMoistureHydrolysisCurve.Text);

				double hydrolysisValue = mhc.GetYValue(Convert.ToDouble(this.uneTestMoistureHydrolysisCurveValue.Value));

				MessageBox.Show(string.Format("Hydrolysis (%) = {0}", hydrolysisValue), "Moisture hydrolysis curve test", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, "Error testing moisture hydrolysis curve", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void ubSaveMoistureHydrolysisCurve_Click(object sender, EventArgs e)
		{
			this.SaveAsImageMoistureHydrolysisCurve();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// In properties mode the cell type ID can be viewed but not edited.
		/// </summary>
		protected override void InitializePropertiesMode()
		{
			this.uneCellTypeID.Enabled = false;
		}

		/// <summary>
		/// Rebuilds the chart from the curve text. Any exception from AddPositions passes to the
		/// caller, so invalid text leaves the previous chart in place.
		/// </summary>
		void UpdateMoistureHydrolysisCurve()
		{
			MoistureHydrolysisCurve mhc = new MoistureHydrolysisCurve();

			mhc.AddPositions(this.uteMoistureHydrolysisCurve.Text);

			// The old series are cleared first, so repeated calls replace the single curve instead
			// of adding more series.
			this.ucMoistureHydrolysisCurve.Series.Clear();

			XYSeries xySeries = new XYSeries();
			xySeries.Label = "Moisture Hydrolysis Curve";
			xySeries.Key = "MoistureHydrolysisCurve";

			// Points are added in the order AddPositions stored them, so the chart shows the curve
			// as it was parsed.
			foreach (Position2D position in mhc.Positions)
			{
				XYDataPoint point = new XYDataPoint();

				point.ValueX = position.X;
				point.ValueY = position.Y;

				xySeries.Points.Add(point);
			}

			this.ucMoistureHydrolysisCurve.Series.Add(xySeries);
		}

		/// <summary>
		/// Exports the moisture hydrolysis chart as an image file, in the format chosen in the save
		/// dialog.
		/// </summary>
		private void SaveAsImageMoistureHydrolysisCurve()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();

			saveFileDialog.Title = "Save graphic as...";
			saveFileDialog.Filter = "Windows Bitmap (*.bmp)|*.bmp|JPEG Complaint (*.jpg)|*.jpg|Compuserve Graphics Interchange (*.gif)|*.gif|Portable Network Graphics (*.png)|*.png|Tagged Image File Format (*.tiff)|*.tiff";
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.RestoreDirectory = true;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Image Format
				ImageFormat imageFormat = ImageFormat.Bmp; //Default

				// FilterIndex is 1-based and follows the order of the Filter string. Index 1, or
				// any index not listed, keeps the Bmp default.
				switch (saveFileDialog.FilterIndex)
				{
					case 2: //JPEG Complaint (*.jpg)
						imageFormat = ImageFormat.Jpeg;
						break;
					case 3: //Compuserve Graphics Interchange (*.gif)
						imageFormat = ImageFormat.Gif;
						break;
					case 4: //Portable Network Graphics (*.png)
						imageFormat = ImageFormat.Png;
						break;
					case 5: //Tagged Image File Format (*.tiff)
						imageFormat = ImageFormat.Tiff;
						break;
				}

				// The format comes only from the chosen filter, not from the file name's
				// extension. For example, "curve.png" saved with filter 1 is written as a bitmap.
				this.ucMoistureHydrolysisCurve.SaveTo(saveFileDialog.FileName, imageFormat);
			}
		}
		#endregion
	}
}
