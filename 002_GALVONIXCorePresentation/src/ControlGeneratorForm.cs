/*
 * Lets a developer pick a DataSet type at design time and generate a labelled editor control for
 * each chosen column inside the designed control. On load, a type picker runs, and LoadDataSet
 * instantiates the chosen type and fills columnData with one row per source column for editing in
 * the grid. GetControlType and GetControlName propose defaults, and changing a row's control type
 * renames it. Accepting runs GenerateControls, which creates components through the designer host
 * and stacks them vertically. The data bindings button instead writes C# binding statements for
 * the active rows to a text file; both paths return early until a DataSet has loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using GALVONIX.Core.Presentation.Editors;

namespace GALVONIX.Core.Presentation
{
	public class ControlGeneratorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used to create components and to test whether component names already exist. Only the
		/// two-argument constructor sets it; the parameterless one leaves it null.
		/// </summary>
		private System.ComponentModel.Design.IDesignerHost host;
		/// <summary>
		/// Container that receives every generated label and editor.
		/// </summary>
		private System.Windows.Forms.Control baseControl;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Panel panelGrid;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private Infragistics.Win.Misc.UltraButton ubAceptar;
		private Infragistics.Win.Misc.UltraButton ubCancelar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// One row per source column, holding the user's choices. Stays null until LoadDataSet
		/// runs, and the generate and save paths check for that.
		/// </summary>
		private System.Data.DataSet columnData = null;
		private Infragistics.Win.Misc.UltraButton ubDataBindings;

		/// <summary>
		/// Leaves host and baseControl unset, and GenerateControls depends on both.
		/// </summary>
		public ControlGeneratorForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public ControlGeneratorForm(System.ComponentModel.Design.IDesignerHost host, System.Windows.Forms.Control baseControl)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.host = host;
			this.baseControl = baseControl;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlGeneratorForm));
			this.panelButtons = new System.Windows.Forms.Panel();
			this.ubDataBindings = new Infragistics.Win.Misc.UltraButton();
			this.ubCancelar = new Infragistics.Win.Misc.UltraButton();
			this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
			this.panelGrid = new System.Windows.Forms.Panel();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panelButtons.SuspendLayout();
			this.panelGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.ubDataBindings);
			this.panelButtons.Controls.Add(this.ubCancelar);
			this.panelButtons.Controls.Add(this.ubAceptar);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(12, 278);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(400, 40);
			this.panelButtons.TabIndex = 0;
			// 
			// ubDataBindings
			// 
			this.ubDataBindings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ubDataBindings.Location = new System.Drawing.Point(0, 8);
			this.ubDataBindings.Name = "ubDataBindings";
			this.ubDataBindings.Size = new System.Drawing.Size(112, 23);
			this.ubDataBindings.TabIndex = 2;
			this.ubDataBindings.Text = "Enlace de datos";
			this.ubDataBindings.Click += new System.EventHandler(this.ubDataBindings_Click);
			// 
			// ubCancelar
			// 
			this.ubCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ubCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubCancelar.Location = new System.Drawing.Point(324, 8);
			this.ubCancelar.Name = "ubCancelar";
			this.ubCancelar.Size = new System.Drawing.Size(75, 23);
			this.ubCancelar.TabIndex = 1;
			this.ubCancelar.Text = "Cancelar";
			// 
			// ubAceptar
			// 
			this.ubAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ubAceptar.Location = new System.Drawing.Point(236, 8);
			this.ubAceptar.Name = "ubAceptar";
			this.ubAceptar.Size = new System.Drawing.Size(75, 23);
			this.ubAceptar.TabIndex = 0;
			this.ubAceptar.Text = "Aceptar";
			this.ubAceptar.Click += new System.EventHandler(this.ubAceptar_Click);
			// 
			// panelGrid
			// 
			this.panelGrid.Controls.Add(this.ultraGrid);
			this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGrid.Location = new System.Drawing.Point(12, 12);
			this.panelGrid.Name = "panelGrid";
			this.panelGrid.Size = new System.Drawing.Size(400, 266);
			this.panelGrid.TabIndex = 2;
			// 
			// ultraGrid
			// 
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGrid.DisplayLayout.Appearance = appearance10;
			this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
			this.ultraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance1.BackColor2 = System.Drawing.SystemColors.Control;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
			this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
			appearance3.BackColor = System.Drawing.SystemColors.Highlight;
			appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance4.BorderColor = System.Drawing.Color.Silver;
			appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance4;
			this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			appearance11.TextHAlignAsString = "Left";
			this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
			this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
			this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ultraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ultraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid.Location = new System.Drawing.Point(0, 0);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(400, 266);
			this.ultraGrid.TabIndex = 0;
			this.ultraGrid.Text = "ultraGrid1";
			this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
			// 
			// ControlGeneratorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.ubCancelar;
			this.ClientSize = new System.Drawing.Size(424, 318);
			this.Controls.Add(this.panelGrid);
			this.Controls.Add(this.panelButtons);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ControlGeneratorForm";
			this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Añadir Controles";
			this.Load += new System.EventHandler(this.ControlGeneratorForm_Load);
			this.panelButtons.ResumeLayout(false);
			this.panelGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Asks for a DataSet type as soon as the form opens. If the picker is cancelled or returns
		/// no type, the grid stays empty and Aceptar only closes the form.
		/// </summary>
		private void ControlGeneratorForm_Load(object sender, System.EventArgs e)
		{
			using (TypeSelectorForm typeSelectorForm = new TypeSelectorForm(null, typeof(DataSet))) 
			{
				if (typeSelectorForm.ShowDialog() == DialogResult.OK) 
				{
					if (typeSelectorForm.SelectedType != null) 
					{
						LoadDataSet(typeSelectorForm.SelectedType);
					}
				}
			}
		}

		private void ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Only a change of control type triggers renaming. The name is rebuilt from
			// ColumnName, so any name the user typed into ControlName is replaced.
			if (e.Cell.Column.Key == "ControlType") 
			{
				e.Cell.Row.Cells["ControlName"].Value = GetControlName((System.Type)e.Cell.Row.Cells["ControlType"].Value, e.Cell.Row.Cells["ColumnName"].Value.ToString());
			}
		}

		private void ubDataBindings_Click(object sender, System.EventArgs e)
		{
			SaveBindingInfo();
		}

		private void ubAceptar_Click(object sender, System.EventArgs e)
		{
			// Controls are generated before the form closes. Cancelar carries DialogResult Cancel
			// and closes without generating anything.
			GenerateControls();
			this.Close();
		}

		private void LoadDataSet(Type dataSetType)
		{
			// Activator needs a public parameterless constructor on the chosen type. The instance
			// is only read for its name and its table and column schema.
			DataSet dataSet = (DataSet)Activator.CreateInstance(dataSetType);
			this.Text = this.Text + " a partir de " + dataSet.DataSetName;
			columnData = new DataSet("ColumnData");
			DataTable dataTable = columnData.Tables.Add("Columns");
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add("Active", typeof(Boolean));
			dataColumn.Caption = "";
			dataColumn = dataTable.Columns.Add("TableName", typeof(String));
			dataColumn.Caption = "Table Name";
			dataColumn = dataTable.Columns.Add("ColumnName", typeof(String));
			dataColumn.Caption = "Column Name";
			dataColumn = dataTable.Columns.Add("ColumnType", typeof(System.Type));
			dataColumn.Caption = "Column Type";
			dataColumn = dataTable.Columns.Add("ControlCaption", typeof(String));
			dataColumn.Caption = "Control Caption";
			dataColumn = dataTable.Columns.Add("ControlName", typeof(String));
			dataColumn.Caption = "Control Name";
			dataColumn = dataTable.Columns.Add("ControlType", typeof(System.Type));
			dataColumn.Caption = "Control Type";
			DataRow dataRow;
			// Rows follow table order, then column order. GenerateControls walks the rows in this
			// same order, so it also fixes the vertical order of the generated controls.
			foreach (DataTable srcTable in dataSet.Tables) 
			{
				foreach (DataColumn srcColumn in srcTable.Columns) 
				{
					dataRow = dataTable.NewRow();
					// Every row starts inactive, so nothing is generated until the user ticks it.
					dataRow["Active"] = false;
					dataRow["TableName"] = srcTable.TableName;
					dataRow["ColumnName"] = srcColumn.ColumnName;
					dataRow["ColumnType"] = srcColumn.DataType;
					dataRow["ControlCaption"] = srcColumn.Caption;
					dataRow["ControlType"] = GetControlType(srcColumn.DataType);
					// ControlType is read back from the row, so the name matches the type just
					// stored. For example, a string column Name gets UltraTextEditor and the name
					// uteName.
					dataRow["ControlName"] = GetControlName((System.Type)dataRow["ControlType"], srcColumn.ColumnName);
					dataTable.Rows.Add(dataRow);
				}
			}
			// Configuración del UltraGrid
			ultraGrid.DataSource = columnData;
			ultraGrid.DataMember = "Columns";
			Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = ultraGrid.DisplayLayout.Bands[0];
			// These three source-derived fields can be focused but not edited. Active,
			// ControlCaption, ControlName and ControlType stay editable.
			gridBand.Columns["TableName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			gridBand.Columns["ColumnName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			gridBand.Columns["ColumnType"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			// These six types are the only choices the drop-down offers, and each one has a prefix
			// in GetControlName.
			Infragistics.Win.ValueList valueList = ultraGrid.DisplayLayout.ValueLists.Add("Controls");
			valueList.ValueListItems.Add(typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor), "UltraTextEditor");
			valueList.ValueListItems.Add(typeof(Infragistics.Win.UltraWinEditors.UltraNumericEditor), "UltraNumericEditor");
			valueList.ValueListItems.Add(typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor), "UltraDateTimeEditor");
			valueList.ValueListItems.Add(typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor), "UltraCheckEditor");
			valueList.ValueListItems.Add(typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor), "UltraComboEditor");
			valueList.ValueListItems.Add(typeof(Infragistics.Win.UltraWinGrid.UltraCombo), "UltraCombo");
			gridBand.Columns["ControlType"].ValueList = valueList;
			gridBand.Columns["ControlType"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			foreach (UltraGridColumn gridColumn in gridBand.Columns)
			{
				gridColumn.PerformAutoResize();
			}
		}

		/// <summary>
		/// Matches exact types only: string, Int32 and DateTime get their own editors. Anything
		/// else, such as Boolean, Int64 or Decimal, falls back to a text editor.
		/// </summary>
		private System.Type GetControlType(System.Type columnType)
		{
			if (columnType == typeof(string)) 
			{
				return typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor);
			}
			else if (columnType == typeof(int)) 
			{
				return typeof(Infragistics.Win.UltraWinEditors.UltraNumericEditor);
			}
			else if (columnType == typeof(DateTime)) 
			{
				return typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor);
			}
			else 
			{
				return typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor);
			}
		}

		/// <summary>
		/// Prefixes the column name according to the control type. The checks are independent but
		/// the types differ, so at most one prefix applies, and a type outside the six leaves the
		/// name unchanged. For example, UltraNumericEditor with Quantity gives uneQuantity.
		/// </summary>
		private string GetControlName(System.Type controlType, string columnName)
		{
			string controlName = columnName;
			if (controlType == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor)) 
			{
				controlName = "ute" + controlName;
			}
			if (controlType == typeof(Infragistics.Win.UltraWinEditors.UltraNumericEditor)) 
			{
				controlName = "une" + controlName;
			}
			if (controlType == typeof(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)) 
			{
				controlName = "udte" + controlName;
			}
			if (controlType == typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor)) 
			{
				controlName = "uche" + controlName;
			}
			if (controlType == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor)) 
			{
				controlName = "uce" + controlName;
			}
			if (controlType == typeof(Infragistics.Win.UltraWinGrid.UltraCombo)) 
			{
				controlName = "uc" + controlName;
			}
			return controlName;
		}

		/// <summary>
		/// Measures each active caption plus its trailing colon through the PreferredSize of a
		/// throwaway UltraLabel and keeps the widest. The result is capped at 192 pixels and is 0
		/// when no row is active.
		/// </summary>
		private int GetLabelWidth()
		{
			int labelWidth = 0;
			Infragistics.Win.Misc.UltraLabel label = null;
			foreach (DataRow row in columnData.Tables["Columns"].Rows) 
			{
				if (Convert.ToBoolean(row["Active"])) 
				{
					label = new Infragistics.Win.Misc.UltraLabel();
					label.Text = row["ControlCaption"].ToString() + ":";
					if (label.PreferredSize.Width > labelWidth)
					{
						labelWidth = label.PreferredSize.Width;
					}
				}
			}
			if (labelWidth > 192) labelWidth = 192;
			return labelWidth;
		}

		/// <summary>
		/// Returns the name unchanged if the host's container has no component by that name.
		/// Otherwise it tries suffixes starting at 2: if uteName and uteName2 both exist, the
		/// result is uteName3.
		/// </summary>
		private string GetUniqueComponentName(string name)
		{
			string uniqueName = name;
			int index = 1;
			while (host.Container.Components[uniqueName] != null)
			{
				index++;
				uniqueName = name + index.ToString();
			}
			return uniqueName;
		}

		private void GenerateControls()
		{
			if (columnData == null) return;
			Infragistics.Win.Misc.UltraLabel ultraLabel = null;
			Control control = null;
			// The first active row sits at (24, 24), and each later one moves down 24 pixels. With
			// labelWidth 100, editors start at x = 24 + 100 + 4 = 128, leaving a 4-pixel gap after
			// the label.
			int top = 24;
			int left = 24;
			int labelWidth = GetLabelWidth();
			int labelHeight = 21;
			int controlLeft = left + labelWidth + 4;
			foreach (DataRow row in columnData.Tables["Columns"].Rows) 
			{
				if (Convert.ToBoolean(row["Active"])) 
				{
					// Check editors show their own caption, so they get no separate label and
					// start at the left margin.
					if ((System.Type)row["ControlType"] == typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor)) 
					{
						// Creating through the host sites the component in the designer's
						// container, which is also where GetUniqueComponentName looks for name
						// clashes.
						control = (Control)host.CreateComponent((System.Type)row["ControlType"], GetUniqueComponentName(row["ControlName"].ToString()));
						control.Text = row["ControlCaption"].ToString();
						control.Location = new Point(left, top);
						baseControl.Controls.Add(control);
					}
					else 
					{
						// Label names come from ColumnName with the prefix ul, not from
						// ControlName.
						ultraLabel = (Infragistics.Win.Misc.UltraLabel)host.CreateComponent(typeof(Infragistics.Win.Misc.UltraLabel), GetUniqueComponentName("ul" + row["ColumnName"].ToString()));
						ultraLabel.Location = new Point(left, top);
						ultraLabel.Text = row["ControlCaption"].ToString() + ":";
						ultraLabel.Width = labelWidth;
						ultraLabel.Height = labelHeight;
						ultraLabel.Appearance.TextVAlign = VAlign.Middle;
						baseControl.Controls.Add(ultraLabel);
						control = (Control)host.CreateComponent((System.Type)row["ControlType"], GetUniqueComponentName(row["ControlName"].ToString()));
						control.Location = new Point(controlLeft, top);
						baseControl.Controls.Add(control);
					}
					// Only active rows advance top, so skipped rows leave no gaps.
					top += 24;
				}
			}
		}

		/// <summary>
		/// Builds one binding statement per active row, joined by CRLF, for example
		/// this.uteName.DataBindings.Add("Text", this.MainDataSet, "Customers.Name"); The bound
		/// property is Text for text editors, Checked for check editors and Value for every other
		/// type.
		/// </summary>
		private void SaveBindingInfo()
		{
			if (columnData == null) return;
			string bindingInfo = "";
			foreach (DataRow row in columnData.Tables["Columns"].Rows) 
			{
				if (Convert.ToBoolean(row["Active"])) 
				{
					if (bindingInfo.Length > 0) bindingInfo += "\r\n";
					// Uses the ControlName cell as it stands, without any suffix
					// GetUniqueComponentName may add.
					bindingInfo += "this." + row["ControlName"].ToString() + ".DataBindings.Add(\"";
					if ((System.Type)row["ControlType"] == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
						bindingInfo += "Text";
					else if ((System.Type)row["ControlType"] == typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor))
						bindingInfo += "Checked";
					else 
						bindingInfo += "Value";
					bindingInfo += "\", this.MainDataSet, \"" + row["TableName"].ToString() + "." + row["ColumnName"].ToString() + "\");";
				}
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Ficheros de texto (*.txt)|*.txt" ;
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.Title = "Guardar código de enlace de datos como";

			// The dialog appears even when no row is active, and an empty file is written in that
			// case. File.CreateText replaces an existing file once the overwrite prompt is
			// accepted.
			if (saveFileDialog.ShowDialog() == DialogResult.OK) 
			{
				System.IO.StreamWriter streamWriter = System.IO.File.CreateText(saveFileDialog.FileName);
				streamWriter.Write(bindingInfo);
				streamWriter.Close();
			}
		}
	}
}
