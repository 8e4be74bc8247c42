/*
 * Shows and edits a flat list of affiliation types in a journal form whose grid columns bind to
 * IsInUse and Name. The form loads rows through InitDataSource, lets users add new T_AffiliateType
 * rows, checks that each row has a name, and on save sends the collected list changes through the
 * DataAccess class below. RefreshView reloads the grid from DataAccess.LoadAffiliateTypeByFilter.
 * DataAccess wraps each operation as two delegates, a service client call and a direct
 * AffiliateTypeManager call, and hands both to ExecuteMethod.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using WCFInstance;
using TelreDor.WCFServer;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base;
using WCFInstance.ServiceReference.AffiliateTypeService;

namespace TelreDor.BRATENIA.FormPlugins.Reference.DicAffiliateType.AffiliateType
{
    [FormKey("Классификатор видов аффелированности")]
    public partial class FRMAffiliateTypeList: AdvancedJournalForm
    {
        /// <summary>
        /// GetDataAccess is called again on each access; the instance is not kept in a field.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        public FRMAffiliateTypeList()
        {
            this.InitializeComponent();
        }

        private ListContentAdapter ContentAdapter { get { return this.ProvideController<ListContentAdapter>(); } }

        /// <summary>
        /// Флаг журнала простого ввода данных.
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override StateEntity CreateNew()
        {
            // New grid rows start as an empty T_AffiliateType, so OnEntityValidate must then
            // reject a row whose Name stays blank.
            return new T_AffiliateType();
        }

        /// <summary>
        /// Проверка валидации созданной записи
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);
            var item = e.StateEntity as T_AffiliateType;
            // A null or empty Name marks the Name cell and adds a row message, e.g. with e.Index 3
            // the text reads "В строке 3 ...".
            if (string.IsNullOrEmpty(item.Name))
            {
                item.SetError("Name", "Укажите вид аффилированности");
                e.AddErrorResult(string.Format("В строке {0} поле 'Вид аффилированности' не заполнено", e.Index));
            }
        }

        public override void LoadData()
        {
            InitDataSource<T_AffiliateType>();
        }

        /// <summary>
        /// Переопределение процесса сохранения.
        /// </summary>
        public override bool Save()
        {
            try
            {
                // The changes gathered by TruncateDataSources go in one call; any exception makes
                // Save return false instead of reaching the caller.
                DataAccess.SaveAffiliateTypeLists(TruncateDataSources<T_AffiliateType>(""));
                return true;
            }
            catch (Exception ex) //Если есть ошибки при сохранении, ловим исключение
            {
                return false;
            }
        }

        /// <summary>
        /// Переопределение процесса обновления данных
        /// </summary>
        public override void RefreshView()
        {
            try
            {
                // The grid's rows are replaced with the list loaded here.
                ReloadDataSource(DataAccess.LoadAffiliateTypeByFilter());
            }
            catch (Exception ex)
            {
            }
        }
    }

    [DataAccessService(typeof(AffiliateTypeServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal List<T_AffiliateType> LoadAffiliateTypeByFilter()
        {
            // Both delegates return the same list type, so ExecuteMethod can run whichever path it
            // selects.
            return ExecuteMethod(() => GetClient<AffiliateTypeServiceClient>().LoadAffiliateTypeByFilter(UserContext),
                                () => new AffiliateTypeManager(UserContext).LoadEntityList(new FormParameterList()));
        }

        internal bool SaveAffiliateTypeLists(S_ListModifications<T_AffiliateType> modifications)
        {
            return ExecuteMethod(() => GetClient<AffiliateTypeServiceClient>().SaveAffiliateTypeLists(UserContext, modifications),
                                () => new AffiliateTypeManager(UserContext).SaveEntityList(modifications, false));
        }
    }
}
