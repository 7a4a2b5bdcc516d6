using System;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.Presentation.Editors;
using GALVONIX.Core.Configuration;

namespace GALVONIX.Core.Presentation.Security
{
    public class EntidadGridForm: GridForm
    {
        private GALVONIX.Core.Security.Data.DataSets.EntidadData entidadData;
        private IContainer components=null;

        public EntidadGridForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components!=null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2=new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1=new Infragistics.Win.UltraWinGrid.UltraGridBand("TiposEntidad",-1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5=new Infragistics.Win.UltraWinGrid.UltraGridColumn("PuedeSerMenu",-1,(object)145261688);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEntidadNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8=new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TiposEntidadEntidadesFK");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TiposEntidadPermisosTipoEntidadFK");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2=new Infragistics.Win.UltraWinGrid.UltraGridBand("TiposEntidadEntidadesFK",0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12=new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13=new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14=new Infragistics.Win.UltraWinGrid.UltraGridColumn("Localizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15=new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.Appearance appearance3=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7=new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3=new Infragistics.Win.UltraWinGrid.UltraGridBand("TiposEntidadPermisosTipoEntidadFK",0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17=new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.Appearance appearance8=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14=new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1=new Infragistics.Win.ValueList(145261688);
            Infragistics.Win.ValueListItem valueListItem1=new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2=new Infragistics.Win.ValueListItem();

            this.entidadData=new GALVONIX.Core.Security.Data.DataSets.EntidadData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entidadData)).BeginInit();
            this.SuspendLayout();

            this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;

            this.GridForm_Fill_Panel.Location=new System.Drawing.Point(0,54);
            this.GridForm_Fill_Panel.Size=new System.Drawing.Size(640,239);

            this._GridForm_Toolbars_Dock_Area_Left.Location=new System.Drawing.Point(0,54);
            this._GridForm_Toolbars_Dock_Area_Left.Size=new System.Drawing.Size(0,239);
            this._GridForm_Toolbars_Dock_Area_Right.Location=new System.Drawing.Point(640,54);
            this._GridForm_Toolbars_Dock_Area_Right.Size=new System.Drawing.Size(0,239);
            this._GridForm_Toolbars_Dock_Area_Top.Size=new System.Drawing.Size(640,54);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size=new System.Drawing.Size(640,0);

            this.gridFormStatusBar.Location=new System.Drawing.Point(0,212);
            this.gridFormStatusBar.Size=new System.Drawing.Size(640,27);

            this.gridPrincipal.DataMember="TiposEntidad";
            this.gridPrincipal.DataSource=this.entidadData;
            appearance2.BackColor=System.Drawing.Color.AliceBlue;
            appearance2.BackColor2=System.Drawing.Color.SteelBlue;
            appearance2.BackGradientStyle=Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance=appearance2;
            ultraGridColumn5.Header.VisiblePosition=2;
            ultraGridColumn5.Style=Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.Header.VisiblePosition=0;
            ultraGridColumn6.Hidden=true;
            ultraGridColumn6.Width=60;
            ultraGridColumn7.Header.Caption="Tipo de Entidad";
            ultraGridColumn7.Header.VisiblePosition=1;
            ultraGridColumn7.Width=164;
            ultraGridColumn8.Header.VisiblePosition=3;
            ultraGridColumn8.Style=Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn8.Width=267;
            ultraGridColumn9.Header.VisiblePosition=4;
            ultraGridColumn10.Header.VisiblePosition=5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            ultraGridColumn11.Header.VisiblePosition=0;
            ultraGridColumn11.Hidden=true;
            ultraGridColumn12.CellActivation=Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition=1;
            ultraGridColumn12.Hidden=true;
            ultraGridColumn12.Width=48;
            ultraGridColumn13.Header.Caption="Entidad";
            ultraGridColumn13.Header.VisiblePosition=2;
            ultraGridColumn13.Width=218;
            ultraGridColumn14.Header.VisiblePosition=3;
            ultraGridColumn14.Width=268;
            ultraGridColumn15.Header.VisiblePosition=4;
            ultraGridColumn15.Style=Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn15.Width=94;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            appearance3.TextHAlignAsString="Left";
            ultraGridBand2.Header.Appearance=appearance3;
            ultraGridBand2.HeaderVisible=true;
            appearance4.BorderColor=System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance=appearance4;
            appearance5.BackColor=System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance=appearance5;
            appearance6.BackColor=System.Drawing.Color.LavenderBlush;
            appearance6.BorderColor=System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance=appearance6;
            appearance7.BackColor=System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance=appearance7;
            ultraGridColumn16.Header.VisiblePosition=0;
            ultraGridColumn16.Hidden=true;
            ultraGridColumn17.Header.VisiblePosition=1;
            ultraGridColumn17.Width=217;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17});
            appearance8.TextHAlignAsString="Left";
            ultraGridBand3.Header.Appearance=appearance8;
            ultraGridBand3.HeaderVisible=true;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance9.BackColor=System.Drawing.Color.SteelBlue;
            appearance9.ForeColor=System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance=appearance9;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew=Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing=Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.gridPrincipal.DisplayLayout.Override.AllowRowFiltering=Infragistics.Win.DefaultableBoolean.True;
            appearance10.BackColor=System.Drawing.Color.AliceBlue;
            appearance10.BackColor2=System.Drawing.Color.SteelBlue;
            appearance10.BackGradientStyle=Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance=appearance10;
            appearance11.BorderColor=System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance=appearance11;
            appearance12.BackColor=System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance=appearance12;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction=Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance13.BackColor=System.Drawing.Color.AliceBlue;
            appearance13.BorderColor=System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance=appearance13;
            appearance14.BackColor=System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance=appearance14;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle=Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo=Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            valueListItem1.DataValue=((byte)(1));
            valueListItem1.DisplayText="Si";
            valueListItem2.DataValue=((byte)(0));
            valueListItem2.DisplayText="No";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            valueList1.Key="EnMenu";
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.gridPrincipal.Size=new System.Drawing.Size(640,212);
            this.gridPrincipal.InitializeLayout+=new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.ClickCellButton+=new CellEventHandler(this.gridPrincipal_ClickCellButton);

            this.entidadData.DataSetName="EntidadData";
            this.entidadData.Locale=new System.Globalization.CultureInfo("en-US");
            this.entidadData.SchemaSerializationMode=System.Data.SchemaSerializationMode.IncludeSchema;

            this.AutoScaleBaseSize=new System.Drawing.Size(6,15);
            this.ClientSize=new System.Drawing.Size(640,293);
            this.DataProvider="GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            this.FormIcon="Entidad";
            this.LoadMethod="GetEntidadData";
            this.LoadQueryType=QueryType.DirectQuery;
            this.MainDataSet=this.entidadData;
            this.MainDataTable=this.entidadData.TiposEntidad;
            this.Name="EntidadGridForm";
            this.Text="Entidades";
            this.UpdateMethod="UpdateEntidadData";
            this.Load+=new System.EventHandler(this.EntidadGridForm_Load);

            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entidadData)).EndInit();
            this.ResumeLayout(false);
        }

        private void EntidadGridForm_Load(object sender,EventArgs e)
        {
            this.DirectQueryDataSource=ConfigurationManager.GetSecurityDataSourceID();
        }

        #endregion

        private void gridPrincipal_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.gridPrincipal.DisplayLayout.Bands[2].Columns["PermisoID"].Style=Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            this.gridPrincipal.DisplayLayout.Bands[2].Columns["PermisoID"].ValueList=DropDowns.PermisoDD;
        }

        private void gridPrincipal_ClickCellButton(object sender,CellEventArgs e)
        {
            TextEditorForm.Edit(e.Cell);
        }
    }
}
