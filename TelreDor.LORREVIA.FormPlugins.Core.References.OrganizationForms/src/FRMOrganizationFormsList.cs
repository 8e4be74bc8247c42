/*
 * Editable grid of organization forms built on ListBindingForm. LoadData sets up a data source
 * typed to T_OrganizationForm. RefreshView fills that source from DataAccess, and Save sends the
 * base form's added, updated and deleted rows back through DataAccess in one call. CreateNew
 * supplies the empty entity for each new row. OnEntityValidate checks each row for a code, a short
 * name and a full name.
 */
using System;
using System.Linq;
using System.Text;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.LORREVIA.FormPlugins.Core.References.OrganizationForms.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;

namespace TelreDor.LORREVIA.FormPlugins.Core.References.OrganizationForms
{
    [FormKey("Классификатор организационных форм")]
    public partial class FRMOrganizationFormsList : ListBindingForm
    {
        // DataAccess по умолчанию
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        public FRMOrganizationFormsList()
        {
            InitializeComponent();
        }

        protected override Type ContentAdapterType
        {
            get
            {
                return typeof(OrganizationFormController);
            }
        }

        public override void LoadData()
        {
            InitDataSource<T_OrganizationForm>();
        }

        public override bool Save()
        {
            try
            {
                // Any exception raised while the base form collects the three change lists or
                // while DataAccess saves them makes Save return false. If no exception occurs,
                // Save returns true.
                var res = DataAccess.SaveOrganizationFormLists(base.GetAddedList<T_OrganizationForm>(), base.GetUpdatedList<T_OrganizationForm>(), base.GetDeletedList<T_OrganizationForm>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override void RefreshView()
        {
            // While the form is not visible, no data is loaded and the grid keeps its current
            // rows.
            if (!this.Visible)
                return;

            try
            {
                ReloadDataSource(DataAccess.LoadOrganizationFormByFilter());
            }
            catch (Exception)
            {
            }

        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {

            T_OrganizationForm sst = e.StateEntity as T_OrganizationForm;

            // Messages for every empty required field collect here, one per line. For example, row
            // 3 with an empty Code and ShortName gives one error, "Строка № 3:", followed by both
            // messages.
            StringBuilder errorMessage = new StringBuilder();
            if (string.IsNullOrEmpty(sst.Code))
            {
                errorMessage.AppendLine("Поле 'Код' не может быть пустым");
            }
            if (string.IsNullOrEmpty(sst.ShortName))
            {
                errorMessage.AppendLine("Поле 'Короткое наименование' не может быть пустым");
            }
            if (string.IsNullOrEmpty(sst.FullName))
            {
                errorMessage.AppendLine("Поле 'Полное наименование' не может быть пустым");
            }
            if(!string.IsNullOrEmpty(errorMessage.ToString()))
                e.AddErrorResult(string.Format("Строка № {0}:\r\n{1}", e.Index, errorMessage.ToString()));
        }
        public override StateEntity CreateNew()
        {
            return new T_OrganizationForm();
        }
    }
}
