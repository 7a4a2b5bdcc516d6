/*
 * Base properties dialog for an explorer item. It loads a DataSet through the item's data
 * provider, lets derived forms work with it, and saves it back. The constructor sets the mode: an
 * item alone means editing, while an item plus a parent means creating a new child. On Load it
 * translates texts, sets the title and icon, obtains the DataSet, and checks permission. It then
 * either adds a blank row, or loads data and calls InitializePropertiesMode. Accept and Apply both
 * run UpdateData, which saves pending changes and, for a new item, adds it under the parent and
 * switches to edit mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Language;
using GALVONIX.Core.Resources;
using GALVONIX.Core.Presentation.Language;

namespace GALVONIX.Core.Presentation.Explorer
{
	/// <summary>
	/// Summary description for PropertiesForm.
	/// </summary>
	public class PropertiesForm : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Panel panelButtons;
		protected Infragistics.Win.Misc.UltraButton ubAceptar;
		protected Infragistics.Win.Misc.UltraButton ubCancelar;
		protected Infragistics.Win.Misc.UltraButton ubAplicar;
    protected Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
    protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		protected System.Windows.Forms.Panel panelTab;    
		protected SmartPanel smartPanel;

		private ResourceManager resourceManager = new ResourceManager();
		private GALVONIX.Core.Explorer.Item currentItem = null;
		private GALVONIX.Core.Explorer.Item parentItem = null;
		private DataSet mainDataSet = null;
		private DataTable mainDataTable = null;
    /// <summary>
    /// Set by the constructor, then cleared after the first successful save of a new item, so later
    /// saves take the edit path.
    /// </summary>
    private bool isNewItem;
    /// <summary>
    /// Skips both permission checks when true. SetStandaloneMode must run before the Load event for
    /// InitializeSecurity to see it.
    /// </summary>
    private bool standaloneMode = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

    /// <summary>
    /// Leaves currentItem null, so Load only translates texts and sets up no data.
    /// </summary>
    public PropertiesForm()
    {
      InitializeComponent();
    }

    public PropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
		{
			InitializeComponent();
			isNewItem = false;
			this.currentItem = currentItem;
		}

		public PropertiesForm(GALVONIX.Core.Explorer.Item currentItem, 
													GALVONIX.Core.Explorer.Item parentItem)
		{
			InitializeComponent();
			isNewItem = true;
			this.currentItem = currentItem;
			this.parentItem = parentItem;			
		}

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    			
		private void InitializeComponent()
		{
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.smartPanel = new GALVONIX.Core.Presentation.SmartPanel();
      this.panelButtons = new System.Windows.Forms.Panel();
      this.ubAplicar = new Infragistics.Win.Misc.UltraButton();
      this.ubCancelar = new Infragistics.Win.Misc.UltraButton();
      this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
      this.panelTab = new System.Windows.Forms.Panel();
      this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.ultraTabPageControl1.SuspendLayout();
      this.panelButtons.SuspendLayout();
      this.panelTab.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
      this.ultraTabControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.smartPanel);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(444, 249);
      // 
      // smartPanel
      // 
      this.smartPanel.AutoScroll = true;
      this.smartPanel.BackColor = System.Drawing.Color.Transparent;
      this.smartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.smartPanel.Location = new System.Drawing.Point(0, 0);
      this.smartPanel.Name = "smartPanel";
      this.smartPanel.Size = new System.Drawing.Size(444, 249);
      this.smartPanel.TabIndex = 0;
      // 
      // panelButtons
      // 
      this.panelButtons.BackColor = System.Drawing.SystemColors.Control;
      this.panelButtons.Controls.Add(this.ubAplicar);
      this.panelButtons.Controls.Add(this.ubCancelar);
      this.panelButtons.Controls.Add(this.ubAceptar);
      this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelButtons.Location = new System.Drawing.Point(0, 288);
      this.panelButtons.Name = "panelButtons";
      this.panelButtons.Size = new System.Drawing.Size(472, 46);
      this.panelButtons.TabIndex = 0;
      // 
      // ubAplicar
      // 
      this.ubAplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ubAplicar.Location = new System.Drawing.Point(367, 9);
      this.ubAplicar.Name = "ubAplicar";
      this.ubAplicar.Size = new System.Drawing.Size(90, 27);
      this.ubAplicar.TabIndex = 2;
      this.ubAplicar.Text = "Aplicar";
      this.ubAplicar.Click += new System.EventHandler(this.ubAplicar_Click);
      // 
      // ubCancelar
      // 
      this.ubCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ubCancelar.Location = new System.Drawing.Point(261, 9);
      this.ubCancelar.Name = "ubCancelar";
      this.ubCancelar.Size = new System.Drawing.Size(90, 27);
      this.ubCancelar.TabIndex = 1;
      this.ubCancelar.Text = "Cancelar";
      this.ubCancelar.Click += new System.EventHandler(this.ubCancelar_Click);
      // 
      // ubAceptar
      // 
      this.ubAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ubAceptar.Location = new System.Drawing.Point(156, 9);
      this.ubAceptar.Name = "ubAceptar";
      this.ubAceptar.Size = new System.Drawing.Size(90, 27);
      this.ubAceptar.TabIndex = 0;
      this.ubAceptar.Text = "Aceptar";
      this.ubAceptar.Click += new System.EventHandler(this.ubAceptar_Click);
      // 
      // panelTab
      // 
      this.panelTab.Controls.Add(this.ultraTabControl);
      this.panelTab.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelTab.Location = new System.Drawing.Point(0, 0);
      this.panelTab.Name = "panelTab";
      this.panelTab.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
      this.panelTab.Size = new System.Drawing.Size(472, 288);
      this.panelTab.TabIndex = 4;
      // 
      // ultraTabControl
      // 
      this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
      this.ultraTabControl.Controls.Add(this.ultraTabPageControl1);
      this.ultraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraTabControl.Location = new System.Drawing.Point(12, 12);
      this.ultraTabControl.Name = "ultraTabControl";
      this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.ultraTabControl.Size = new System.Drawing.Size(448, 276);
      this.ultraTabControl.TabIndex = 0;
      ultraTab1.Key = "General";
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Text = "General";
      this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(444, 249);
      // 
      // PropertiesForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
      this.ClientSize = new System.Drawing.Size(472, 334);
      this.Controls.Add(this.panelTab);
      this.Controls.Add(this.panelButtons);
      this.Name = "PropertiesForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "PropertiesForm";
      this.Load += new System.EventHandler(this.PropertiesForm_Load);
      this.ultraTabPageControl1.ResumeLayout(false);
      this.panelButtons.ResumeLayout(false);
      this.panelTab.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
      this.ultraTabControl.ResumeLayout(false);
      this.ResumeLayout(false);

		}
				
		public DataSet MainDataSet
		{
			get {return mainDataSet;}
		}
		
		public DataTable MainDataTable
		{
			get {return mainDataTable;}
		}
		
		public bool IsNewItem
		{
			get {return isNewItem;}
		}
		
		public GALVONIX.Core.Explorer.Item ParentItem
		{
			get {return parentItem;}
		}
		
		public GALVONIX.Core.Explorer.Item CurrentItem
		{
			get {return currentItem;}
		}
		
		/// <summary>
		/// InitializeDataSet must run before InsertNewRow or LoadData, since both use mainDataSet
		/// and mainDataTable.
		/// </summary>
		private void PropertiesForm_Load(object sender, System.EventArgs e)
		{
			if (!this.DesignMode)
			{
				Translate();	
				
				if (currentItem != null)
        {
          InitializeTitleBar();
          InitializeDataSet();
          InitializeSecurity();

          if (isNewItem)
            InsertNewRow();
          else
          {
            LoadData();
            InitializePropertiesMode();
          }
        }
			}
		}	

		/// <summary>
		/// Closes only when the save succeeded; after an error the dialog stays open with the edits
		/// intact.
		/// </summary>
		private void ubAceptar_Click(object sender, System.EventArgs e)
		{
			if(UpdateData())
				this.Close();
		}

		private void ubCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void ubAplicar_Click(object sender, System.EventArgs e)
		{
			UpdateData();
		}

    /// <summary>
    /// Resolves the item's location to an entity ID and asks the thread's principal for the "Item
    /// Editar" right on it. A lookup failure shows an error and denies access. The current
    /// principal must be a CustomPrincipal, or the cast throws.
    /// </summary>
    private bool CanEdit(GALVONIX.Core.Explorer.Item item)
    {
      if (standaloneMode)
        return true;

      GALVONIX.Core.Security.Data.SecurityServices service = new GALVONIX.Core.Security.Data.SecurityServices();
      string location;
      int itemID;

      try
      {
        location = resourceManager.GetLocation(item);
        itemID = service.GetEntidadIDByLocalizacion(location);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message,
          LanguageManager.Get("MessageSecurityErrorCaption", "Error en la seguridad"),
          MessageBoxButtons.OK, MessageBoxIcon.Error);

        return false;
      }

      GALVONIX.Core.Security.CustomPrincipal customPrincipal;
      customPrincipal = (GALVONIX.Core.Security.CustomPrincipal)System.Threading.Thread.CurrentPrincipal;

      return customPrincipal.IsAuthorized("Item Editar", itemID);
    }

    /// <summary>
    /// Same lookup as CanEdit, but it asks for the "Item Crear" right on the new item itself.
    /// </summary>
    private bool CanCreate(GALVONIX.Core.Explorer.Item item)
    {
      if (standaloneMode)
        return true;

      GALVONIX.Core.Security.Data.SecurityServices service = new GALVONIX.Core.Security.Data.SecurityServices();
      string location;
      int itemID;

      try
      {
        location = resourceManager.GetLocation(item);
        itemID = service.GetEntidadIDByLocalizacion(location);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message,
          LanguageManager.Get("MessageSecurityErrorCaption", "Error en la seguridad"),
          MessageBoxButtons.OK, MessageBoxIcon.Error);

        return false;
      }

      GALVONIX.Core.Security.CustomPrincipal customPrincipal;
      customPrincipal = (GALVONIX.Core.Security.CustomPrincipal)System.Threading.Thread.CurrentPrincipal;

      return customPrincipal.IsAuthorized("Item Crear", itemID);
    }

    /// <summary>
    /// A denied check only disables Accept and Apply; Cancel still works and the data is still
    /// loaded.
    /// </summary>
    private void InitializeSecurity()
    {
      if(isNewItem)
      {
        if(!CanCreate(this.currentItem))
        {
          ubAceptar.Enabled = false;
          ubAplicar.Enabled = false;
        }
      }
      else
      {
        if (!CanEdit(this.currentItem))
        {
          ubAceptar.Enabled = false;
          ubAplicar.Enabled = false;
        }
      }
    }

    private void Translate()
    {
			LanguageResourceGenerator.TranslateForm(this);
			
			// Informacion general
      this.ultraTabControl.Tabs["General"].Text = LanguageManager.Get("TabGeneralCaption", "General");
      
			// Botones traducidos
			this.ubAceptar.Text = LanguageManager.Get("Aceptar", "Aceptar");
      this.ubAplicar.Text = LanguageManager.Get("Aplicar", "Aplicar");
      this.ubCancelar.Text = LanguageManager.Get("Cancelar", "Cancelar");
    }
		
    /// <summary>
    /// A new item shows the NewName from its item attributes, while an existing one shows its own
    /// name.
    /// </summary>
    private void InitializeTitleBar()
		{
			if (currentItem != null)
			{
        this.Icon = IconManager.GetSmallIcon(currentItem.Icon);

				if (isNewItem)
					this.Text = GALVONIX.Core.Explorer.Item.GetItemAttributes(currentItem).NewName;					
				else
					this.Text = currentItem.ItemName;
			}
		}

		private void InitializeDataSet()
		{
			ItemAttribute attributes = GALVONIX.Core.Explorer.Item.GetItemAttributes(currentItem);
			// The provider and load method come from the item's ItemAttribute, and the result is
			// cast to DataSet.
			mainDataSet = (DataSet)resourceManager.LoadTypeByMethodReturnType(attributes.DataProvider, attributes.LoadMethod);
			// With EnforceConstraints off, the DataSet raises no ConstraintException for unique or
			// foreign-key breaches, such as from the blank row that InsertNewRow adds.
			mainDataSet.EnforceConstraints = false;
			// Tables[name] gives null if no table has that name, and later calls on MainDataTable
			// then fail.
			mainDataTable = mainDataSet.Tables[attributes.MainDataTable];

		}
		
		/// <summary>
		/// Copies row 0's values into the item's columns whose names match ignoring case. DBNull
		/// becomes an empty string, and an empty table makes Rows[0] throw.
		/// </summary>
		private void LoadItemData()
		{
			foreach (ItemColumn itemColumn in this.currentItem.Columns)
			{
				foreach (DataColumn dataColumn in this.MainDataTable.Columns)
				{
					if (dataColumn.ColumnName.ToUpper() == itemColumn.ColumnName.ToUpper())
						itemColumn.Data = this.MainDataTable.Rows[0][dataColumn.ColumnName].ToString();
				}
			}
		}
		
		private void InsertNewRow()
		{
			this.MainDataTable.Rows.Add(this.MainDataTable.NewRow());
		}

		private void LoadData()
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			ItemAttribute attributes = GALVONIX.Core.Explorer.Item.GetItemAttributes(currentItem);

			try
			{
				// Calls the provider's load method with the item, then refills the existing
				// DataSet with Clear and Merge. This keeps mainDataSet and mainDataTable the same
				// objects that bindings refer to. If the call throws, the error is shown and the
				// DataSet keeps its previous contents.
				DataSet tempDataSet = (DataSet)resourceManager.Execute(attributes.DataProvider, attributes.LoadMethod, new object[]{this.currentItem});
				this.mainDataSet.Clear();
				this.mainDataSet.Merge(tempDataSet);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, LanguageManager.Get("MessageLoadDataErrorCaption","Error al cargar datos."), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		private bool UpdateData()
		{
			ItemAttribute attribute = GALVONIX.Core.Explorer.Item.GetItemAttributes(currentItem);
			CurrencyManager currencyManager = (CurrencyManager)BindingContext[mainDataSet, attribute.MainDataTable];
			// Pushes any pending edit in the bound controls into the row first; otherwise
			// HasChanges could miss the last value typed.
			currencyManager.EndCurrentEdit();

			try
			{
				// With no changes nothing is sent and the result is still true, so Accept closes
				// the form.
				if (mainDataSet.HasChanges())
				{
					this.resourceManager.Execute(attribute.DataProvider, attribute.UpdateMethod, new object[]{this.mainDataSet});
					// Marks the rows unchanged after the provider saves them, so a second Apply
					// with no new edits sends nothing. A later failure in this block leaves them
					// marked unchanged too.
					this.mainDataSet.AcceptChanges();

					if (isNewItem)
					{
						// LoadItemData fills the item's columns from the saved row before
						// AddNewItem receives it. isNewItem is cleared before
						// InitializePropertiesMode, so IsNewItem already reads false there.
						LoadItemData();
						this.currentItem = parentItem.AddNewItem(currentItem);
						isNewItem = false;
						InitializePropertiesMode();
						InitializeTitleBar();
						RefreshTree(true, this.currentItem);
					}
					else
					{
						this.currentItem.RefreshProperties();
						RefreshTree(false, this.currentItem);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, LanguageManager.Get("MessageSaveDataErrorCaption","Error al guardar los datos."), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}

    protected void SetStandaloneMode()
    {
      standaloneMode = true;
    }
    
    /// <summary>
    /// Hook for derived forms, called after existing data loads and after a new item's first save.
    /// </summary>
    protected virtual void InitializePropertiesMode()
    {			
		}
		
    /// <summary>
    /// Hook for derived forms, called after each successful save that had changes; newItem is true
    /// when the item was just added under its parent.
    /// </summary>
    protected virtual void RefreshTree(bool newItem, GALVONIX.Core.Explorer.Item currentItem)
    {
		}
	}
}
