/*
 * Lists the public classes assignable to a base type from every assembly loaded in the current
 * AppDomain, sorted by full name. When categories are given, only types whose
 * TypeCategoryAttribute carries all of the requested flags are listed. LoadTypes rebuilds both the
 * name-to-Type table and the list box. The constructor calls it first, and each Categories
 * assignment calls it again while trying to keep the current selection. SelectedType maps the
 * selected name back through the table.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using GALVONIX.Core.Design;

namespace GALVONIX.Core.Presentation.Editors
{
	/// <summary>
	/// Selección de un tipo público de los ensamblados cargados que deriva del tipo base dado y,
	/// si se indican categorías, las tiene en su TypeCategoryAttribute.
	/// </summary>
	public class TypeSelectorForm : System.Windows.Forms.Form
	{
		private Type baseType;
		/// <summary>
		/// Default turns the category filter off entirely.
		/// </summary>
		private TypeCategories categories = TypeCategories.Default;

		#region Controles
		private System.Windows.Forms.ListBox lbTypes;
		private Infragistics.Win.Misc.UltraButton ubAceptar;
		private Infragistics.Win.Misc.UltraButton ubCancelar;
		#endregion

		/// <param name="selectedType">Tipo seleccionado al abrir; null si ninguno.</param>
		/// <param name="baseType">Tipo del que deben derivar los tipos de la lista.</param>
		public TypeSelectorForm(Type selectedType, Type baseType)
		{
			InitializeComponent();

			this.baseType = baseType;
			LoadTypes();
			// List items are FullName strings, so a preselection only takes effect if that type
			// passed the filters.
			if (selectedType != null && this.lbTypes.Items.Contains(selectedType.FullName))
				this.lbTypes.SelectedItem = selectedType.FullName;
		}

		public TypeCategories Categories
		{
			get { return categories; }
			set
			{
				// The selection is captured before LoadTypes clears the list, and it is restored
				// only if the same name is still listed.
				object selected = this.lbTypes.SelectedItem;
				categories = value;
				LoadTypes();
				if (selected != null && this.lbTypes.Items.Contains(selected))
					this.lbTypes.SelectedItem = selected;
			}
		}

		/// <summary>
		/// El tipo elegido; null si no hay selección.
		/// </summary>
		public Type SelectedType
		{
			get
			{
				if (this.lbTypes.SelectedItem == null) return null;
				return (Type)types[this.lbTypes.SelectedItem];
			}
		}

		/// <summary>
		/// Keyed by FullName, so the first type found under a name wins and later same-named types
		/// from other assemblies are skipped.
		/// </summary>
		private Hashtable types = new Hashtable();

		private void LoadTypes()
		{
			types.Clear();
			this.lbTypes.Items.Clear();
			ArrayList names = new ArrayList();

			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] assemblyTypes;
				try
				{
					assemblyTypes = assembly.GetExportedTypes();
				}
				catch (Exception)
				{
					// Ensamblados dinámicos o con dependencias que no se pueden cargar.
					continue;
				}

				foreach (Type type in assemblyTypes)
				{
					if (!type.IsClass || !baseType.IsAssignableFrom(type) || types.ContainsKey(type.FullName))
						continue;
					if (categories != TypeCategories.Default)
					{
						TypeCategoryAttribute attribute = (TypeCategoryAttribute)Attribute.GetCustomAttribute(type, typeof(TypeCategoryAttribute));
						// A type is kept only if it has every requested flag. For example, with
						// requested A|B, an attribute of A gives A, which is not A|B, so the type
						// is dropped, while A|B|C passes.
						if (attribute == null || (attribute.TypeCategories & categories) != categories)
							continue;
					}
					types.Add(type.FullName, type);
					names.Add(type.FullName);
				}
			}

			// The names are sorted here once, because the list box has Sorted set to false.
			names.Sort();
			this.lbTypes.Items.AddRange(names.ToArray());
		}

		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent()
		{
			this.lbTypes = new System.Windows.Forms.ListBox();
			this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
			this.ubCancelar = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// lbTypes
			// 
			this.lbTypes.Location = new System.Drawing.Point(12, 12);
			this.lbTypes.Name = "lbTypes";
			this.lbTypes.Size = new System.Drawing.Size(400, 290);
			this.lbTypes.Sorted = false;
			this.lbTypes.TabIndex = 0;
			this.lbTypes.DoubleClick += new System.EventHandler(this.lbTypes_DoubleClick);
			// 
			// ubAceptar
			// 
			this.ubAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ubAceptar.Location = new System.Drawing.Point(217, 312);
			this.ubAceptar.Name = "ubAceptar";
			this.ubAceptar.Size = new System.Drawing.Size(90, 27);
			this.ubAceptar.TabIndex = 1;
			this.ubAceptar.Text = "&Aceptar";
			// 
			// ubCancelar
			// 
			this.ubCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubCancelar.Location = new System.Drawing.Point(322, 312);
			this.ubCancelar.Name = "ubCancelar";
			this.ubCancelar.Size = new System.Drawing.Size(90, 27);
			this.ubCancelar.TabIndex = 2;
			this.ubCancelar.Text = "&Cancelar";
			// 
			// TypeSelectorForm
			// 
			this.AcceptButton = this.ubAceptar;
			this.CancelButton = this.ubCancelar;
			this.ClientSize = new System.Drawing.Size(424, 351);
			this.Controls.Add(this.ubCancelar);
			this.Controls.Add(this.ubAceptar);
			this.Controls.Add(this.lbTypes);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TypeSelectorForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Seleccionar tipo";
			this.ResumeLayout(false);
		}
		#endregion

		private void lbTypes_DoubleClick(object sender, EventArgs e)
		{
			// A double-click with nothing selected leaves the dialog open.
			if (this.lbTypes.SelectedItem != null)
				this.DialogResult = DialogResult.OK;
		}
	}
}
