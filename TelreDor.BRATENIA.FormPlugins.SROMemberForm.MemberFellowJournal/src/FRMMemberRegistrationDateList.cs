/*
 * Shows members' SRO registration dates, filtered by SRO, organization name, INN and two
 * yes/no/all flags, lets the user mark dates approved and save, and starts charge recalculation
 * through MemberRegistrationDateListController. RefreshView turns the filter controls into a
 * parameter list and reloads the grid from DataAccess. Save sends the truncated data source back.
 * The recalculation buttons refuse to run while unsaved rows exist, so saving has to come first.
 * Rows cannot be added, edited, copied or deleted from this form.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Attributes;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal.Controllers;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal
{
    /// <summary>
    ///     Форма списка дат регистрации в члены СРО
    /// </summary>
    [FormKey("Справочник дат принятия в члены СРО")]
    public partial class FRMMemberRegistrationDateList : ListBindingForm
    {

        /// <summary>
        /// Resolved again through GetDataAccess on every use; this property keeps no reference of
        /// its own.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #region Свойства

        protected override Type ContentAdapterType
        {
            // Tells the base form which controller type to build; the Controller property below
            // fetches that instance through ProvideController.
            get { return typeof(MemberRegistrationDateListController); }
        }

        private MemberRegistrationDateListController Controller
        {
            get { return ProvideController<MemberRegistrationDateListController>(); }
        }

        private int? FilterSROId
        {
            // Gives null when no SRO is chosen, which passes a null SROId to the filter load.
            get { return (int?)lluSROId.SelectedValue; }
        }

        private string FilterOrganizationName
        {
            get { return vtbOrganizationName.Text; }
        }

        private string FilterINN
        {
            get { return vtbINN.Text; }
        }

        private bool? FilterIsRegistrationDateAutomaticRecovery
        {
            get
            {
                // The "Все" item binds a null NullableId, so choosing it yields null and drops
                // this filter; 1 maps to true, 0 to false, and any other number also gives null.
                object value = ncbIsRegistrationDateAutomaticRecovery.NullableSelectedValue;
                if (value == null)
                    return null;

                switch (Convert.ToInt32(value))
                {
                    case 0:
                        return false;
                    case 1:
                        return true;
                    default:
                        return null;
                }
            }
        }

        private bool? FilterIsRegistrationDateApproved
        {
            get
            {
                // Same mapping as the automatic-recovery filter: null or an unknown number means
                // no filter on approval.
                object value = ncbIsRegistrationDateApproved.NullableSelectedValue;
                if (value == null)
                    return null;

                switch (Convert.ToInt32(value))
                {
                    case 0:
                        return false;
                    case 1:
                        return true;
                    default:
                        return null;
                }
            }
        }

        #endregion

        #region Конструкторы

        /// <summary>
        ///     конструктор
        /// </summary>
        public FRMMemberRegistrationDateList()
        {
            InitializeComponent();
        }

        #endregion

        #region Реализация абстрактных методов

        public override void RefreshView()
        {
            // Skips the server load while the form is hidden.
            if (!Visible)
                return;

            // Any exception from loading is caught and ignored, so the grid keeps whatever rows it
            // already had.
            try
            {
                ReloadDataSource(DataAccess.LoadMemberFellowRegistrationDateByFilter(CreateParameters()));
            }
            catch (Exception)
            {
            }
        }

        public override StateEntity CreateNew()
        {
            return new T_MemberFellow();
        }

        public override void LoadData()
        {
            // ValueMember is NullableId, so the "Все" entry (Id -1) yields null while "Да" and
            // "Нет" yield 1 and 0.
            var allItems = new[]
            {
				new DictionaryProperty {Id = -1, NullableId = null, Value = "Все"},
				new DictionaryProperty {Id = 1, NullableId = 1, Value = "Да"},
				new DictionaryProperty {Id = 0, NullableId = 0, Value = "Нет"}
			};
            // A separate array gives each combo box its own data source, so the two do not share
            // one binding position; the item objects themselves are shared.
            var allItems2 = new DictionaryProperty[allItems.Length];
            allItems.CopyTo(allItems2, 0);

            ncbIsRegistrationDateAutomaticRecovery.DataSource = allItems;
            ncbIsRegistrationDateAutomaticRecovery.DisplayMember = "Value";
            ncbIsRegistrationDateAutomaticRecovery.ValueMember = "NullableId";

            ncbIsRegistrationDateApproved.DataSource = allItems2;
            ncbIsRegistrationDateApproved.DisplayMember = "Value";
            ncbIsRegistrationDateApproved.ValueMember = "NullableId";

			InitDataSource<T_MemberFellow>();
		}

        public override bool Save()
        {
            try
            {
                // The result of TruncateDataSources is what gets sent. Any exception makes Save
                // return false; otherwise it returns true.
                DataAccess.SaveMemberFellowRegistrationDateLists(TruncateDataSources<T_MemberFellow>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        public override bool Saveable(String dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(String dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Adding, editing, copying and deleting are all refused, matching the toolbar, which has
        /// these actions disabled.
        /// </summary>
        public override bool AddingNewAllow(String dataSourceName)
        {
            return false;
        }

        public override bool EditAllow(String dataSourceName)
        {
            return false;
        }

        public override bool CopyAllow(String dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(String dataSourceName)
        {
            return false;
        }

        #endregion

        #region Методы

        private FormParameterList CreateParameters()
        {
            // With "Все" in both combos, no SRO chosen and empty text boxes, SROId and both flags
            // are null and the two text values are empty strings.
            var list = new FormParameterList
                (
                new Parameter {Name = "SROId", Value = FilterSROId},
                new Parameter {Name = "OrganizationName", Value = FilterOrganizationName},
                new Parameter {Name = "INN", Value = FilterINN},
                new Parameter {Name = "IsRegistrationDateAutomaticRecovery", Value = FilterIsRegistrationDateAutomaticRecovery},
                new Parameter {Name = "IsRegistrationDateApproved", Value = FilterIsRegistrationDateApproved}
                );

            return list;
        }

        private void btnCorrectSelected_Click(object sender, EventArgs e)
        {
            // Any modified or new row stops the recalculation with a message. This button passes
            // true to RecalculateCharges and the correct-all button passes false.
            bool f = GetCurrentList<T_MemberFellow>().Any(a => a.IsModified || a.IsNew());

            if (f)
            {
                ProvideMessageHelper().Information("В таблице присутствуют несохраненные записи. Сначала необходимо произвести сохранение данных.");
                return;
            }

            Controller.RecalculateCharges(true);
        }

        private void btnCorrectAll_Click(object sender, EventArgs e)
        {
            // Same unsaved-row check as the selected-rows button, so the controller only ever sees
            // saved data.
            bool f = GetCurrentList<T_MemberFellow>().Any(a => a.IsModified || a.IsNew());

            if (f)
            {
                ProvideMessageHelper().Information("В табоице присутствуют несохраненные записи. Сначала необходимо произвести сохранение данных.");
                return;
            }

            Controller.RecalculateCharges(false);
        }

        private void btnAutoApprove_Click(object sender, EventArgs e)
        {
            // The query is materialized with ToList before the flags change. For example, with
            // five rows of which two were restored automatically, only those two get
            // IsRegistrationDateApproved set to true. This happens in memory and is stored only on
            // the next Save.
            var list = GetCurrentList<T_MemberFellow>().Where(p => p.IsRegistrationDateAutomaticRecovery).ToList();
            for (int i = 0; i < list.Count; i++)
			{
                list[i].IsRegistrationDateApproved = true;
			}
        }

        private void btnMember_Click(object sender, EventArgs e)
        {
            var memberFellow = GetCurrentItem<T_MemberFellow>();

            // A null current item means no whole row is selected, so the member form is not
            // opened.
            if (memberFellow == null)
            {
                ProvideMessageHelper().Warning("Необходимо выделить всю строку таблицы");
                return;
            }

            // Opens the member information form in view mode on the financial passport tab,
            // passing the row's SROMemberFormId and the current SRO filter.
            var parameters = new FormParameterList(
                new Parameter { Name = "Action", Value = ParameterActionEnum.ViewModel },
                new Parameter { Name = "FormKey", Value = "Информация о члене СРО" },
                new Parameter { Name = "Id", Value = memberFellow.SROMemberFormId },
                new Parameter { Name = "SROId", Value = FilterSROId },
                new Parameter { Name = "FirstLevelTab", Value = "vcFinancialPassport" },
                new Parameter { Name = "SecondLevelTab", Value = "tpFinDincipline" }
            );

            ProvidePresenter().Show(parameters);
        }

        #endregion

       
    }
}
