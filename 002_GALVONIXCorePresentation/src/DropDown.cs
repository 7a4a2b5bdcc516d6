using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using GALVONIX.Core.Exceptions;
using GALVONIX.Core.Language;
using GALVONIX.Core.Resources;

using GALVONIX.Core.Presentation.Editors;

using Infragistics.Win.UltraWinGrid;


namespace GALVONIX.Core.Presentation
{
	/// <summary>
	/// Desplegable con contenido paralelo a ValueList
	/// </summary>
	public class DropDown : System.Windows.Forms.UserControl
	{
		private System.Data.DataSet mainDataSet;
		protected System.Data.DataTable mainDataTable;
		private string columnDisplay;
		private string columnValue;
		private string columnOrder;
		private string dataProvider;
		private string loadMethod;
		private GridColor makeUpColor;
		protected Infragistics.Win.UltraWinGrid.UltraDropDown ultraDropDown;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Constructor.
		/// </summary>
		public DropDown()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Detiene la operación del control.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Código generado por el Diseñador
		/// <summary> 
		/// Método necesario para la compatibilidad con el Diseñador.
		/// No se puede modificar el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.ultraDropDown = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DisplayMember = "";
            this.ultraDropDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraDropDown.Location = new System.Drawing.Point(0, 0);
            this.ultraDropDown.Name = "ultraDropDown";
            this.ultraDropDown.Size = new System.Drawing.Size(248, 296);
            this.ultraDropDown.TabIndex = 0;
            this.ultraDropDown.Text = "ultraDropDown1";
            this.ultraDropDown.ValueMember = "";
            this.ultraDropDown.Visible = false;
            this.ultraDropDown.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraDropDown_InitializeLayout);
            // 
            // DropDown
            // 
            this.Controls.Add(this.ultraDropDown);
            this.Name = "DropDown";
            this.Size = new System.Drawing.Size(248, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#region Propiedades
		/// <summary>
		/// Desplegable ultragrid en el control.
		/// </summary>
		public Infragistics.Win.UltraWinGrid.UltraDropDown UltraDropDown
		{
			get {return this.ultraDropDown;}
		}
		#region MainDataSet
		/// <summary>
		/// DataSet con el que está relacionado el control
		/// </summary>
		[Category("Data"), Description("El DataSet asociado al desplegable.")]
		public System.Data.DataSet MainDataSet
		{
			get{return mainDataSet;}

			set
			{
				mainDataSet = value;					
				
                this.ultraDropDown.DataSource = mainDataSet;
			}
		}
		#endregion
		#region MainDataTable
		/// <summary>
		/// DataTable del DataSet con el que está relacionado el
		/// control
		/// </summary>
		[Category("Data"), Description("La DataTable del DataSet asociada al desplegable.")]
		public System.Data.DataTable MainDataTable
		{
			get{return this.mainDataTable;}

			set
			{
				this.mainDataTable = value;

                // DataTable.ToString returns the table name unless a display expression is set.
                // Assigning null throws here.
                this.ultraDropDown.DataMember = this.mainDataTable.ToString();
				
			}
		}
		#endregion

		#region ColumnDisplay
		/// <summary>
		/// DataColumn de '_mainDataTable' que se muestra.
		/// </summary>
		[
		Editor(typeof(DataColumnSelectorEditor),typeof(System.Drawing.Design.UITypeEditor)), 
		BaseDataTable("MainDataTable"), 
		Category("Data"), Description("La DataColumn cuyo valor se muestra.")
		]
		public string ColumnDisplay
		{
			// Reads the grid's DisplayMember, not the stored field that the load step uses.
			get{return this.ultraDropDown.DisplayMember;}

			set
			{
				this.columnDisplay = value;

                this.ultraDropDown.DisplayMember = this.columnDisplay;
			}
		}
		#endregion
		#region ColumnValue
		/// <summary>
		///  DataColumn de '_mainDataTable' cuyo valor se toma
		/// </summary>
		[
		Editor(typeof(DataColumnSelectorEditor),typeof(System.Drawing.Design.UITypeEditor)), 
		BaseDataTable("MainDataTable"), 
		Category("Data"), Description("La DataColumn cuyo valor se almacena.")
		]
		public string ColumnValue
		{
			get{return this.ultraDropDown.ValueMember;}

			set
			{
				this.columnValue = value;

                this.ultraDropDown.ValueMember = this.columnValue;
			}
		}
		#endregion
		#region ColumnOrder
		/// <summary>
		/// Campo de ordenación de los registros
		/// </summary>
		[
		Editor(typeof(DataColumnSelectorEditor),typeof(System.Drawing.Design.UITypeEditor)), 
		BaseDataTable("MainDataTable"), 
		Category("Data"), Description("La DataColumn con la que se ordenan los registros.")
		]
		public string ColumnOrder
		{
			// Read only when the layout loads, so a change takes effect on the next load.
			get{return this.columnOrder;}

			set
			{
				this.columnOrder = value;
			}
		}
		#endregion
		#region DataProvider
		/// <summary>
		/// Tipo que actúa como proveedor de datos para el control.
		/// </summary>
		[
		Editor(typeof(TypeSelectorEditor),typeof(System.Drawing.Design.UITypeEditor)), 
		BaseType(typeof(object), Core.Design.TypeCategories.RULES), 
		Category("Data"), Description("El tipo que actúa como proveedor de datos para el desplegable.")
		]
		public string DataProvider
		{
			get{return this.dataProvider;}

			set
			{
				this.dataProvider = value;
			}
		}
		#endregion
		#region LoadMethod
		/// <summary>
		/// Nombre del método usado para recuperar datos del back-end.
		/// </summary>
		[
		Editor(typeof(MethodSelectorEditor),typeof(System.Drawing.Design.UITypeEditor)), 
		BaseMethod("DataProvider", Core.Design.MethodCategories.TABLESETRESOURCE), 
		Category("Data"), Description("El método utilizado para recuperar datos.")
		]
		public string LoadMethod
		{
			get{return this.loadMethod;}

			set
			{
				this.loadMethod = value;
			}
		}
		#endregion
		#region MakeUpColor
		/// <summary>
		/// Color representativo del dominio del que el
		/// control representa parte del modelo.
		/// </summary>
		[Category("Data"), Description("El estilo de color que queremos aplicar al desplegable."), DefaultValue(GridColor.Amarillo)]
		public GridColor MakeUpColor
		{
			get {return this.makeUpColor;}

			set
			{
				this.makeUpColor = value;

				// The style is applied again every time the property is set.
				GridPainter.DomainMakeUp(this.ultraDropDown, this.makeUpColor);
			}
		}
		#endregion
		#endregion
		#region Events
		/// <summary>
		/// Permite establecer opciones antes de mostrar
		/// datos en el desplegable.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraDropDown_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Skipping the load at design time stops the designer from calling the data provider.
			if (!this.DesignMode)
			{
				// 1. Cambia el cursor al de espera
				Cursor.Current = Cursors.WaitCursor;

				// 2. Mete en el dataset los datos recuperados desde el 
				//    proveedor de datos ('DataProvider' con la ejecución
				//    del método 'LoadMethod'
				ResourceManager resourceDataLoader = new ResourceManager();
				//   2.1. Toma datos para el dataset	
                DataSet fillingSet = mainDataSet.Clone();
				try
				{
					// The clone made above is discarded and the provider's result is used instead.
					// A result that is not a DataSet ends up in the catch below.
					fillingSet = (System.Data.DataSet)resourceDataLoader.Execute(this.DataProvider, this.LoadMethod, null);
					//   2.2. Carga los datos en el dataset sin restricciones			
                    mainDataSet.Clear();
                    // Constraints are switched off before the merge so that loaded rows are not
                    // rejected by keys or relations defined in the DataSet. They stay off after
                    // the load.
                    mainDataSet.EnforceConstraints = false;
                    mainDataSet.Merge(fillingSet);

					// 3. Añade en la tabla principal una primera fila
					//    en blanco, para FK nulo.
					DataRow blankRow = this.MainDataTable.NewRow();

					// The blank row is added after the merge, so the clear above cannot remove it.
					// DBNull lets a record with a null foreign key show the empty entry.
					blankRow[this.columnValue] = DBNull.Value;

					blankRow[this.columnDisplay] = "";

					this.MainDataTable.Rows.Add(blankRow);

					// 4. Realiza el data binding definitivo
					this.ultraDropDown.DataBind();

					// 5. Ordena presentación (por el campo que sea)			
					if(this.columnOrder != null && this.columnOrder.Trim().Length>0)
					{
						// Only the first band is sorted. The name must match a column of that
						// band, or the error is reported by the catch below.
						this.ultraDropDown.DisplayLayout.Bands[0].Columns[this.columnOrder].SortIndicator = SortIndicator.Ascending;
					}
					
					// 6. Traduce al idioma del sistema
					Translate();
				}
				catch (System.Exception ex)
				{
                    // Any failure while loading, binding, sorting or translating ends here, so the
                    // control keeps whatever state it had reached.
                    MessageBox.Show(ex.Message, "Error al cargar datos en el desplegable.\r\nDetalles:\r\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			
			}
		}
		#endregion
		/// <summary>
		/// Traduce los textos a mostrar (captions y tooltiptexts).
		/// </summary>
		private void Translate()
		{
			// Runs after DataBind, so the bands and columns come from the bound schema.
			foreach(UltraGridBand band in this.ultraDropDown.DisplayLayout.Bands)
			{
				//  Bands (headers:captions y toolbartips)
				string section1 = "Band."+band.Key+".";
				//  Captions
				band.Header.Caption = LanguageManager.Get(this, section1+"Caption", band.Header.Caption);
				//  ToolTipTexts
				band.Header.ToolTipText = LanguageManager.Get(this, section1+"ToolTipText", band.Header.ToolTipText);

				foreach(UltraGridColumn col in band.Columns)
				{
					//  Columns (headers:captions y toolbartips)
					string section2 = "Column."+band.Key+"."+col.Key+".";
					//  Captions
					col.Header.Caption = 
						LanguageManager.Get(this, section2+"Caption", col.Header.Caption);
					//  ToolTipTexts
					col.Header.ToolTipText = 
						LanguageManager.Get(this, section2+"ToolTipText", col.Header.ToolTipText);
				}	
			}
		}
	}
}
