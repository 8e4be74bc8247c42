/*
 * Backs an editable grid of profession reference rows (T_Profession), with education type picked
 * from a combo column. Each data operation goes through the DataAccess class, whose methods hand
 * ExecuteMethod two routes: a service client call carrying UserContext, and a local manager call.
 * LoadData must bind the combo's lookup list before InitDataSource so stored EducationTypeId
 * values can be displayed. RefreshView pulls rows from the service, and Save sends the added,
 * updated and deleted lists in a single call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.Reference.DicProfession.DicProfession
{
    [FormKey("Справочник специальностей")]
    public partial class FRMSROMemberProfessionList : ListBindingForm
    {
        /// <summary>
        /// Resolved through GetDataAccess on every access rather than cached in a field.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        public FRMSROMemberProfessionList()
        {
            InitializeComponent();
        }

        public override Boolean SimpleJournal(String dataSourceName)
        {
            return true;
        }

        public override Boolean AddingNewAllow(String dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// New rows start with the Id of the first education type returned, so the combo column
        /// shows a valid choice; an empty list makes First throw InvalidOperationException.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_Profession
            {
                EducationTypeId = DataAccess.GetEducationTypes().First().Id
            };
        }

        /// <summary>
        /// Every empty required field adds its own message, so a row with all five fields blank
        /// yields five errors, each naming the row by e.Index.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);

            var val = e.StateEntity as T_Profession;
            if (String.IsNullOrEmpty(val.CodeOKCO))
                e.AddErrorResult($"Для строки № {e.Index} код ОКСО незаполнен");
            if (String.IsNullOrEmpty(val.CodeQualification))
                e.AddErrorResult($"Для строки № {e.Index} код квалификации незаполнен");
            if (String.IsNullOrEmpty(val.GroupProfession))
                e.AddErrorResult($"Для строки № {e.Index} группа специальностей незаполнена");
            if (String.IsNullOrEmpty(val.NameQualification))
                e.AddErrorResult($"Для строки № {e.Index} наименование квалификации согласно ОКСО незаполнено");
            if (String.IsNullOrEmpty(val.Name))
                e.AddErrorResult($"Для строки № {e.Index} наименование специальности незаполнено");
        }

        public override void LoadData()
        {
            // The lookup list maps the numeric EducationTypeId bound to each cell (ValueMember
            // "Id") to the text shown (DisplayMember "Value").
            colSROMemberProfessionEducationTypeId.DataSource = DataAccess.GetEducationTypes();
            colSROMemberProfessionEducationTypeId.DisplayMember = "Value";
            colSROMemberProfessionEducationTypeId.ValueMember = "Id";

            InitDataSource<T_Profession>();
        }

        /// <summary>
        /// The result depends only on whether the service call throws: any exception gives false,
        /// and any completed call gives true.
        /// </summary>
        public override Boolean Save()
        {
            try
            {
                DataAccess.SaveSROMemberProfessionLists(GetAddedList<T_Profession>(),
                    GetUpdatedList<T_Profession>(),
                    GetDeletedList<T_Profession>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing while the form is hidden. If loading throws, the exception is swallowed
        /// before ReloadDataSource runs, so the grid keeps its previous rows.
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible)
                return;

            try
            {
                ReloadDataSource(DataAccess.LoadSROMemberProfessionByFilter());
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// The attribute names the service client type that the GetClient calls below request.
    /// </summary>
    [DataAccessService(typeof(WCFInstance.ServiceReference.DicProfessionService.DicProfessionServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal List<DictionaryProperty> GetEducationTypes()
        {
            return ExecuteMethod(
                () => GetClient<WCFInstance.ServiceReference.DicProfessionService.DicProfessionServiceClient>().GetEducationTypes(UserContext),
                () => new MainDataManager(UserContext).GetEducationTypes());            
        }

        internal List<T_Profession> LoadSROMemberProfessionByFilter()
        {
            return ExecuteMethod(
                () => GetClient<WCFInstance.ServiceReference.DicProfessionService.DicProfessionServiceClient>().LoadSROMemberProfessionByFilter(UserContext),
                () => new DicProfessionManager(UserContext).LoadSROMemberProfessionByFilter());
        }

        /// <summary>
        /// The three change lists travel together, so one call carries all of a session's edits.
        /// </summary>
        internal Boolean SaveSROMemberProfessionLists(List<T_Profession> addedList, List<T_Profession> updatedList, List<T_Profession> deletedList)
        {
            return ExecuteMethod(
                () => GetClient<WCFInstance.ServiceReference.DicProfessionService.DicProfessionServiceClient>().SaveSROMemberProfessionLists(UserContext, addedList, updatedList, deletedList),
                () => new DicProfessionManager(UserContext).SaveSROMemberProfessionLists(addedList, updatedList, deletedList));
        }
    }
}
