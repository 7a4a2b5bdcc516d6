/*
 * Edits one LCS period through the properties form's shared data set. On load, a new item first
 * gets its parent's LCSTypeID and the next period ID for that type written into the first row of
 * MainDataTable. After that, the four editors are bound to LCSPeriod columns, so they show those
 * values.
 */
using System;

using GALVONIX.Core.Presentation.Explorer;
using System.Windows.Forms;


namespace GALVONIX.Moduelo.Presentation
{
    public partial class LCSPeriodPropertiesForm : PropertiesForm
    {
        #region Contructors

        public LCSPeriodPropertiesForm()
        {
            InitializeComponent();
        }

        public LCSPeriodPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            :base(currentItem)
        {
            InitializeComponent();
        }

        public LCSPeriodPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
            : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void LCSPeriodPropertiesForm_Load(object sender, EventArgs e)
        {
            GALVONIX.Moduelo.Services.LCSTypeServices typeServices = new Services.LCSTypeServices();

            if (this.IsNewItem)
            {
                // The row has to be filled before the bindings below, or the editors open empty.
                this.MainDataTable.Rows[ 0 ][ "LCSTypeID" ] = this.ParentItem.Columns[ "LCSTypeID" ].Data;
                // Period IDs are counted within each LCS type, so the request passes the parent's
                // LCSTypeID converted to int.
                this.MainDataTable.Rows[ 0 ][ "PeriodID" ] = typeServices.GetNextPeriodID( Convert.ToInt32( this.ParentItem.Columns[ "LCSTypeID" ].Data ) );
            }

            //bind each element control with a data table column
            this.unePeriodID.DataBindings.Add( "Value", this.MainDataSet, "LCSPeriod.PeriodID" );
            this.udteInitialDate.DataBindings.Add( "Value", this.MainDataSet, "LCSPeriod.InitialDate" );
            this.udteFinalDate.DataBindings.Add( "Value", this.MainDataSet, "LCSPeriod.FinalDate" );
            this.uneMaximumCapacityFraction.DataBindings.Add( "Value", this.MainDataSet, "LCSPeriod.MaximumCapacityFraction" );

            // Focus opens on the initial date, since the period ID comes already filled.
            this.ActiveControl = this.udteInitialDate;
        }

        protected override void InitializePropertiesMode()
        {
            // The period ID is locked here, and the designer's ControlText disabled colour keeps
            // it readable.
            this.unePeriodID.Enabled = false;
        }

        #endregion
    }
}
