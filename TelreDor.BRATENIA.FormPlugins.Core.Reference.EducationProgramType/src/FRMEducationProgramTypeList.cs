/*
 * Shows a grid of T_EducationProgramType records, filtered by the SRO lookup and the active-state
 * combo in the top panel. LoadData fills the combo and prepares the grid source. RefreshView then
 * builds the "SROId" and "IsActive" parameters from both filters and reloads rows through
 * DataAccess. Save sends the edited source back through the same DataAccess.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType
{
    /// <summary>
    /// Классификатор Локальных образовательных программ.
    /// </summary>
    [EditForm("Карточка программы повышения квалификации")]
    [FormKey("Классификатор программ повышения квалификации")]
    public partial class FRMEducationProgramTypeList : AdvancedJournalForm
    {
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
		/// Идентификатор фильтра по СРО.
		/// </summary>
        public int? FilterSROId
        {
            // The lookup is set to allow an empty value, so this returns null when no SRO is
            // chosen and the filter covers every SRO.
            get { return (int?)lluSROId.SelectedValue; }
        }

        /// <summary>
        /// Фильтр по признаку действия программы.
        /// </summary>
	    public bool? FilterIsActive
        {
            get
            {
                // The combo's ValueMember is NullableId, so the selected value is 1, 0 or null.
                // For example, "Не действует" gives 0, which returns false; "Все" gives null,
                // which returns null.
                int? result = (int?)( this.cmbIsActive.SelectedValue );
                if(result == 1 && result != null)
                    return true;
                else if(result == 0 && result != null)
                    return false;
                else 
                    return null;
            }
        }

        /// <summary>
        /// Список параметров для поиска.
        /// </summary>
        private FormParameterList FilterParameterList()
        {
            return new FormParameterList(
            new[]
            {
                new Parameter { Name = "SROId", Value = FilterSROId},
                new Parameter { Name = "IsActive", Value = FilterIsActive}
            });
        }

        public FRMEducationProgramTypeList()
        {
            this.InitializeComponent();
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        public override void RefreshView()
        {
            // A hidden form does not reload. Any load error is caught, so the grid keeps its
            // previous rows.
            if (!Visible) return;
            try
            {
                ReloadDataSource(DataAccess.LoadEducationProgramTypeByFilter(FilterParameterList()));
            }
            catch (Exception )
            {
            }
        }

        public override void LoadData()
        {
            // Id stays unique for each item, while NullableId carries the filter value, including
            // null for "Все".
            var list = new List<DictionaryProperty>
            {
                new DictionaryProperty {Id = 0, NullableId = null, Value = "Все"},
                new DictionaryProperty {Id = 1, NullableId = 1, Value = "Действует"},
                new DictionaryProperty {Id = 2, NullableId = 0, Value = "Не действует"}
            };
            cmbIsActive.DataSource = list;
			// This must name NullableId, because FilterIsActive casts the selected value to int?.
			cmbIsActive.ValueMember = "NullableId";
			cmbIsActive.DisplayMember = "Value";
            InitDataSource<T_EducationProgramType>();
        }

        public override bool Save()
        {
            try
            {
                DataAccess.SaveEducationProgramTypeLists(TruncateDataSources<T_EducationProgramType>());
            }
            catch (Exception)
            {
                // Any failure in saving reports false instead of throwing.
                return false;
            }
            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {

        }
        public override bool Saveable(string dataSourceName)
        {
            switch (dataSourceName)
            {
                // Only the "ServiceCategoryList" source is excluded from saving.
                case "ServiceCategoryList": return false;
                default: return true;
            }
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }


    }
}
