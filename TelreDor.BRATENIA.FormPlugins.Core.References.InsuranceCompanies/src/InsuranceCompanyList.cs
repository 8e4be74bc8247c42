/*
 * Editable list form for insurance company records. RefreshView fetches rows through DataAccess
 * and rebinds the grid. Save sends the added, updated and deleted rows in one call. CreateNew
 * supplies blank rows, and OnEntityValidate requires Code and FullName on each entity it receives.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Attributes;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.InsuranceCompanies
{
    [FormKey("Классификатор страховых компаний")]
    public partial class InsuranceCompanyList : ListBindingForm
    {
        public InsuranceCompanyList()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This property is resolved from the base form on every read rather than cached in a
        /// field.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return base.GetDataAccess<DataAccess>();
            }
        }

        public override void LoadData()
        {
            InitDataSource<T_InsuranceCompany>();
        }

        /// <summary>
        /// Save returns false only when the call throws. The bool that SaveInsuranceCompanyLists
        /// returns is not consulted.
        /// </summary>
        public override bool Save()
        {
            try
            {
                this.DataAccess.SaveInsuranceCompanyLists(GetAddedList<T_InsuranceCompany>(), GetUpdatedList<T_InsuranceCompany>(), GetDeletedList<T_InsuranceCompany>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override void RefreshView()
        {
            // A hidden form skips the reload. If the load throws, the exception is dropped and
            // ReloadDataSource is not called, so the grid keeps its current rows.
            if (!this.Visible)
            {
                return;
            }
            try
            {
                ReloadDataSource(this.DataAccess.LoadInsuranceCompanyByFilter());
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
            base.OnEntityValidate(e);

            T_InsuranceCompany insuranceCompany = e.StateEntity as T_InsuranceCompany;

            StringBuilder errorsBuilder = new StringBuilder();
            // Both checks run so that one message can name every missing field. For example, a row
            // lacking both Code and FullName yields a "Строка №" header with its index, followed
            // by two lines.
            if (string.IsNullOrEmpty(insuranceCompany.Code))
            {
                errorsBuilder.AppendLine("Поле 'Код' не может быть пустым");
            }
            if (string.IsNullOrEmpty(insuranceCompany.FullName))
            {
                errorsBuilder.AppendLine("Поле 'Наименование страховой компании' не может быть пустым");
            }
            if (!String.IsNullOrEmpty(errorsBuilder.ToString()))
            {
                e.AddErrorResult(string.Format("Строка № {0}:\r\n{1}", e.Index, errorsBuilder.ToString()));
            }
        }

        public override StateEntity CreateNew()
        {
            return new T_InsuranceCompany();
        }



    }
}
