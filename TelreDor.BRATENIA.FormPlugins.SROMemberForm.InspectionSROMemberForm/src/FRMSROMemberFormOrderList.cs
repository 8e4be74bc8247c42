/*
 * Lists inspection orders in a journal grid, filtered by company, INN, work object, execution
 * status, inspection period and closing date. LoadData binds the status combo box and sets up the
 * grid's data source. RefreshView then reads the eight filters from the panel controls, packs them
 * into named parameters and reloads the grid from DataAccess.LoadSROMemberFormOrderByFilter. Rows
 * can be edited and saved but not added, copied or deleted, and opening one for editing passes an
 * extra order-tab flag. The toolbar button prints the last document attached to the selected row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Properties;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    [EditForm("Карточка проверки")]
    [FormKey("Журнал предписаний")]
    public partial class FRMSROMemberFormOrderList : AdvancedJournalForm
    {
        /// <summary>
        /// Resolved through the base form's GetDataAccess on every read instead of being stored in
        /// a field.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Reports SROInspectionListController as the content adapter, the same type the Controller
        /// property requests through ProvideController.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(SROInspectionListController); }
        }

        private SROInspectionListController Controller
        {
            get { return ProvideController<SROInspectionListController>(); }
        }

        /// <summary>
        /// Null when the look-up has no selection; the cast expects SelectedValue to be an int or
        /// null.
        /// </summary>
        private int? FilterSROMemberForm
        {
            get { return (int?)lluSROMemberForm.SelectedValue; }
        }

        private string FilterINN
        {
            get { return edtINN.Text; }
        }

        private int? FilterBuildingObject
        {
            get { return  (int?)lluBuildingObject.SelectedValue; }
        }

        /// <summary>
        /// Turns the combo's NullableId into a tri-state: 1 gives true (executed) and 2 gives false
        /// (not executed). The "all" entry has a null NullableId, so it falls to default and yields
        /// null, meaning no status filter. This only works after LoadData has set ValueMember to
        /// NullableId.
        /// </summary>
        private bool? FilterOrderStatus
        {
            get
            {
                var filterOrderStatus = (int?) cmbOrderStatus.SelectedValue;

                switch (filterOrderStatus)
                {
                    case 1:
                        return true;

                    case 2:
                        return false;

                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// The date bounds start as null, since the designer leaves the pickers unchecked with
        /// NullableValue set to null.
        /// </summary>
        private DateTime? FilterStageDateFrom
        {
            get { return dtpStageDateFrom.NullableValue; }
        }

        private DateTime? FilterStageDateTo
        {
            get { return dtpStageDateTo.NullableValue; }
        }

        private DateTime? FilterCloseDateFrom
        {
            get { return dtpCloseDateFrom.NullableValue; }
        }

        private DateTime? FilterCloseDateTo
        {
            get { return dtpCloseDateTo.NullableValue; }
        }

        public FRMSROMemberFormOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new list is built on each read. Id is the entry's position, while NullableId holds the
        /// value the combo returns, so "all" can map to null.
        /// </summary>
        private List<DictionaryProperty> OrderExecutionStatusList
        {
            get
            {
                return new List<DictionaryProperty>
                {
                    new DictionaryProperty {Id = 0, NullableId = null, Value = "Все"},
                    new DictionaryProperty
                    {
                        Id = 1,
                        NullableId = 1,
                        Value = "Исполнено"
                    },
                    new DictionaryProperty
                    {
                        Id = 2,
                        NullableId = 2,
                        Value = "Не исполнено"
                    }
                };
            }
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        /// <summary>
        /// While the form is hidden, no query is sent.
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible)
            {
                return;
            }

            try
            {
                var oParameterList = new FormParameterList();

                // Filters left empty are passed as null values under their parameter names.
                oParameterList.Add(new Parameter("SROMemberFormId", FilterSROMemberForm));
                oParameterList.Add(new Parameter("INN", FilterINN));
                oParameterList.Add(new Parameter("BuildingObjectId", FilterBuildingObject));
                oParameterList.Add(new Parameter("StageDateFrom", FilterStageDateFrom));
                oParameterList.Add(new Parameter("StageDateTo", FilterStageDateTo));
                oParameterList.Add(new Parameter("OrderClosureStatus", FilterOrderStatus));
                oParameterList.Add(new Parameter("OrderCloseDateFrom", FilterCloseDateFrom));
                oParameterList.Add(new Parameter("OrderCloseDateTo", FilterCloseDateTo));

                ReloadDataSource(DataAccess.LoadSROMemberFormOrderByFilter(oParameterList));
            }
            catch (Exception e)
            {
            }
        }

        public override StateEntity CreateNew()
        {
            return new T_SROMemberFormInspection();
        }

        /// <summary>
        /// The combo is bound before InitDataSource, so the status filter already returns
        /// NullableId values once the grid is set up.
        /// </summary>
        public override void LoadData()
        {
            cmbOrderStatus.DataSource = OrderExecutionStatusList;
            cmbOrderStatus.DisplayMember = "Value";
            cmbOrderStatus.ValueMember = "NullableId";

            InitDataSource<T_SROMemberFormInspection>();
        }

        /// <summary>
        /// Sends the inspection rows from TruncateDataSources in one call. Returns false if that
        /// throws and true otherwise.
        /// </summary>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveSROMemberFormInspectionLists(TruncateDataSources<T_SROMemberFormInspection>());
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Rows can be opened for editing but cannot be added, copied or deleted from this journal.
        /// </summary>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Keeps the base edit parameters and appends ShowOrderTab set to true.
        /// </summary>
        public override FormParameterList GetEditParametrList()
        {
            var oParameterList = base.GetEditParametrList();

            oParameterList.Add(new Parameter("ShowOrderTab", true));

            return oParameterList;
        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise asks the controller to print the row's
        /// last attached document of the inspection prescription stereotype.
        /// </summary>
        private void btnShowDocument_Click(object sender, EventArgs e)
        {
            var oCurrentOrder = GetCurrentItem<T_SROMemberFormInspection>();

            if (oCurrentOrder == null)
            {
                return;
            }

            Controller.PrintLastAttachedDocument(oCurrentOrder, Common.Consts.DocumentStereotypes.InspectionPrescription);
        }
    }
}
