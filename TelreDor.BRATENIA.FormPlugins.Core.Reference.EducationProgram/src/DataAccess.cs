/*
 * Each method sends one education-program request down one of two paths that share the same
 * arguments and `UserContext`: a call on the `EducationProgramServiceClient` proxy fetched through
 * `GetClient`, or an in-process call on a `TelreDor.WCFServer.DAL` manager built with that same
 * `UserContext`. Both paths are wrapped as lambdas and handed to `ExecuteMethod` from
 * `BaseDataAccess`, which decides which one runs and returns its result unchanged. The lambdas are
 * deferred, so no proxy is fetched and no manager is built until `ExecuteMethod` invokes one. The
 * methods hold no state of their own and need no call order.
 */
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    /// <summary>
    /// The attribute names the same proxy type that every method below passes to `GetClient`, so a
    /// method added here should request this client type too.
    /// </summary>
    [DataAccessService(typeof(WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region ProgrammDetail

        /// <summary>
        /// `GetProgrammDetail` returns a list even though it takes a single detail id. The remote
        /// and local paths get the identical id, so either path should yield the same rows.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_EducationProgramDetail> GetProgrammDetail(int programmDetailId)
        {
            // The first lambda is the service path and passes `UserContext` explicitly as the
            // leading argument. The second lambda builds a fresh `EducationProgramManager` around
            // the same `UserContext` for every call, so no manager instance is shared between
            // calls.
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetProgrammDetail(
            this.UserContext, programmDetailId), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).GetProgrammDetail(programmDetailId));
        }

        #endregion

        #region EducationProgram

        /// <summary>
        /// The caller's `FormParameterList` instance is captured by the lambda, not copied.
        /// Whichever path runs sees that same object, including any change the caller makes before
        /// `ExecuteMethod` runs the chosen delegate.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_EducationProgram> LoadEducationProgramByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().LoadEducationProgramByFilter(
            this.UserContext, parameters), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).LoadEducationProgramByFilter(parameters));
        }

        /// <summary>
        /// A single `S_ListModifications` batch goes to the same-named method on either path. The
        /// `bool` result is passed through from the chosen path without further checks here.
        /// </summary>
        internal bool SaveEducationProgramLists(S_ListModifications<TelreDor.WCFServer.DAL.T_EducationProgram> educationProgram)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().SaveEducationProgramLists(
            this.UserContext, educationProgram), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).SaveEducationProgramLists(educationProgram));
        }

        /// <summary>
        /// When looking up a program by id, the id is captured by value, so it cannot change
        /// between the call and the chosen delegate running.
        /// </summary>
        internal TelreDor.WCFServer.DAL.T_EducationProgram GetEducationProgramById(int id)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetEducationProgramById(
            this.UserContext, id), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).GetEducationProgramById(id));
        }

        /// <summary>
        /// `SaveEducationProgramSoursable` returns an entity rather than a flag. Callers should use
        /// the returned instance, because it comes from whichever path ran.
        /// </summary>
        internal TelreDor.WCFServer.DAL.T_EducationProgram SaveEducationProgramSoursable(TelreDor.WCFServer.DAL.T_EducationProgram educationProgram)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().SaveEducationProgramSoursable(
            this.UserContext, educationProgram), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).SaveEducationProgramSoursable(educationProgram));
        }

        #endregion

        #region EducationProgramType

        /// <summary>
        /// This method takes no arguments, so the service call receives only `UserContext` and the
        /// manager call receives nothing beyond its constructor argument.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_EducationProgramType> GetEducationProgramTypes()
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetEducationProgramTypes(
            this.UserContext), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).GetEducationProgramTypes());
        }

        #endregion
        
        #region EducationProgramFormNumberTwoTotalJournal

        /// <summary>
        /// The result type here is `V_EducationProgramFormNumberTwoTotalJournal`, which is not in
        /// the `DAL` namespace. The local path uses a dedicated
        /// `EducationProgramFormNumberTwoTotalJournalManager` rather than
        /// `EducationProgramManager`.
        /// </summary>
        internal List<V_EducationProgramFormNumberTwoTotalJournal>
            LoadEducationProgramFormNumberTwoTotalJournalByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().LoadEducationProgramFormNumberTwoTotalJournalByFilter(
            this.UserContext, parameters), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoTotalJournalManager(this.UserContext).LoadEducationProgramFormNumberTwoTotalJournalByFilter(parameters));
        }

        /// <summary>
        /// The by-id lookup uses the same journal manager as the filtered load above, so both local
        /// paths read through one manager class.
        /// </summary>
        internal V_EducationProgramFormNumberTwoTotalJournal GetEducationProgramFormNumberTwoTotalJournalById(int id)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetEducationProgramFormNumberTwoTotalJournalById(
            this.UserContext, id), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoTotalJournalManager(this.UserContext).GetEducationProgramFormNumberTwoTotalJournalById(id));
        }

        #endregion

        #region EducationProgramFormNumberTwoTotalShortJournal

        /// <summary>
        /// The short journal returns `T_EducationProgramFormNumberTwoTotal` entities, unlike the
        /// view rows of the journal region above. Its local path uses
        /// `EducationProgramFormNumberTwoTotalShortJournalManager`.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal>
            LoadEducationProgramFormNumberTwoTotalShortJournalByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().LoadEducationProgramFormNumberTwoTotalShortJournalByFilter(
           this.UserContext, parameters), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoTotalShortJournalManager(this.UserContext).LoadEducationProgramFormNumberTwoTotalShortJournalByFilter(parameters));
        }

        /// <summary>
        /// The batch of list modifications is captured by reference and passed whole to either
        /// path. The `bool` outcome comes straight from that path.
        /// </summary>
        internal bool SaveEducationProgramFormNumberTwoTotalShortJournalLists(
            S_ListModifications<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal> educationProgramFormNumberTwoTotal)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().SaveEducationProgramFormNumberTwoTotalShortJournalLists(
            this.UserContext, educationProgramFormNumberTwoTotal), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoTotalShortJournalManager(this.UserContext).SaveEducationProgramFormNumberTwoTotalShortJournalLists(educationProgramFormNumberTwoTotal));
        }

        /// <summary>
        /// This by-id lookup is served locally by the short journal manager, not by the journal
        /// manager used for the view row of the same id.
        /// </summary>
        internal TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal
            GetEducationProgramFormNumberTwoTotalById(int id)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetEducationProgramFormNumberTwoTotalById(
            this.UserContext, id), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoTotalShortJournalManager(this.UserContext).GetEducationProgramFormNumberTwoTotalById(id));
        }

        /// <summary>
        /// The entity returned by this save comes from whichever delegate `ExecuteMethod` runs, and
        /// it is returned without changes.
        /// </summary>
        internal TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal
            SaveEducationProgramFormNumberTwoTotalSoursable(
            TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal educationProgramFormNumberTwoTotal)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().SaveEducationProgramFormNumberTwoTotalSoursable(
                this.UserContext, educationProgramFormNumberTwoTotal), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoTotalShortJournalManager(this.UserContext).SaveEducationProgramFormNumberTwoTotalSoursable(educationProgramFormNumberTwoTotal));
        }

        #endregion

        #region EducationProgramFormNumberTwoLocalShortJournal

        /// <summary>
        /// This region mirrors the Total short-journal region method for method, but uses the
        /// `T_EducationProgramFormNumberTwoLocal` entity and
        /// `EducationProgramFormNumberTwoLocalShortJournalManager`.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal>
            LoadEducationProgramFormNumberTwoLocalShortJournalByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().LoadEducationProgramFormNumberTwoLocalShortJournalByFilter(
           this.UserContext, parameters), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoLocalShortJournalManager(this.UserContext).LoadEducationProgramFormNumberTwoLocalShortJournalByFilter(parameters));
        }

        /// <summary>
        /// The Local variant of the list save follows the same pattern: one modifications object is
        /// passed to either path, and the `bool` result is returned directly.
        /// </summary>
        internal bool SaveEducationProgramFormNumberTwoLocalShortJournalLists(
            S_ListModifications<TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal> educationProgramFormNumberTwoLocal)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().SaveEducationProgramFormNumberTwoLocalShortJournalLists(
            this.UserContext, educationProgramFormNumberTwoLocal), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoLocalShortJournalManager(this.UserContext).SaveEducationProgramFormNumberTwoLocalShortJournalLists(educationProgramFormNumberTwoLocal));
        }

        /// <summary>
        /// The Local entity lookup by id goes through the Local short-journal manager on the local
        /// path.
        /// </summary>
        internal TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal
            GetEducationProgramFormNumberTwoLocalById(int id)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetEducationProgramFormNumberTwoLocalById(
            this.UserContext, id), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoLocalShortJournalManager(this.UserContext).GetEducationProgramFormNumberTwoLocalById(id));
        }

        /// <summary>
        /// The Local save returns the entity produced by the chosen path, just as the Total save
        /// does.
        /// </summary>
        internal TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal
            SaveEducationProgramFormNumberTwoLocalSoursable(
            TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal educationProgramFormNumberTwoLocal)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().SaveEducationProgramFormNumberTwoLocalSoursable(
                this.UserContext, educationProgramFormNumberTwoLocal), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoLocalShortJournalManager(this.UserContext).SaveEducationProgramFormNumberTwoLocalSoursable(educationProgramFormNumberTwoLocal));
        }

        #endregion

        #region EducationProgramDurationPeriod

        /// <summary>
        /// The method returns `DictionaryProperty` items built from the filter parameters. Its
        /// local path uses `EducationProgramManager`, not a form-specific manager.
        /// </summary>
        internal List<DictionaryProperty> EducationProgramDatePeriods(FormParameterList parameters)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().EducationProgramDatePeriods(
            this.UserContext, parameters), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).EducationProgramDatePeriods(parameters));
        }

        #endregion

        #region LastFormNumberTwoByMember

        /// <summary>
        /// This lookup is keyed by member id, not entity id. The local path uses the Total
        /// short-journal manager, the same one that serves the other Total entity calls.
        /// </summary>
        internal TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoTotal
            GetLastEducationProgramFormNumberTwoTotalByMemberId(int memberId)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetLastEducationProgramFormNumberTwoTotalByMemberId(this.UserContext, memberId), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoTotalShortJournalManager(this.UserContext).GetLastEducationProgramFormNumberTwoTotalByMemberId(memberId));
        }

        /// <summary>
        /// This is the Local counterpart of the member lookup above. It is served locally by the
        /// Local short-journal manager.
        /// </summary>
        internal TelreDor.WCFServer.DAL.T_EducationProgramFormNumberTwoLocal
            GetLastEducationProgramFormNumberTwoLocalByMemberId(int memberId)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetLastEducationProgramFormNumberTwoLocalByMemberId(this.UserContext, memberId), () => new TelreDor.WCFServer.DAL.EducationProgramFormNumberTwoLocalShortJournalManager(this.UserContext).GetLastEducationProgramFormNumberTwoLocalByMemberId(memberId));
        }

        #endregion

        #region Сводная по заявкам

        /// <summary>
        /// The method loads `V_EducationProgramSROMemberForm` view rows by filter. The local path
        /// goes through `EducationProgramSROMemberFormJournalManager`.
        /// </summary>
        internal List<V_EducationProgramSROMemberForm>
            LoadEducationProgramSROMemberFormByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().LoadEducationProgramSROMemberFormByFilter(
            this.UserContext, parameters), () => new TelreDor.WCFServer.DAL.EducationProgramSROMemberFormJournalManager(this.UserContext).LoadEducationProgramSROMemberFormByFilter(parameters));
        }

        #endregion

        #region Таблица об участниках-студентах в заявках на участие в программе обучения

        /// <summary>
        /// Student rows are loaded by filter, with
        /// `EducationProgramSROMemberFormStudentJournalManager` on the local path. The method
        /// follows the same capture-and-delegate pattern as the other filtered loads.
        /// </summary>
        internal List<V_EducationProgramSROMemberFormStudent> LoadEducationProgramSROMemberFormStudentByFilter(FormParameterList parameters)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().LoadEducationProgramSROMemberFormStudentByFilter(this.UserContext, parameters), () => new TelreDor.WCFServer.DAL.EducationProgramSROMemberFormStudentJournalManager(this.UserContext).LoadEducationProgramSROMemberFormStudentByFilter(parameters));
        }

        #endregion

        #region PrintDogovorNumber


        /// <summary>
        /// The nullable `int` is passed through as returned, so callers must handle a null value
        /// from either path.
        /// </summary>
        internal int? GetEducationProgramPrintDogovorNumberById(int educationProgramId)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetEducationProgramPrintDogovorNumberById(
            this.UserContext, educationProgramId), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).GetEducationProgramPrintDogovorNumberById(educationProgramId));
        }

        #endregion

        #region WordReport

        /// <summary>
        /// This is the only method whose local path uses `MainDataManager`. The report type id and
        /// the parameters reach both paths unchanged, and the `string` result is returned as is.
        /// </summary>
        internal string GetWordReportData(int reportTypeId, FormParameterList parameters)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetWordReportData(this.UserContext, reportTypeId, parameters), () => new TelreDor.WCFServer.DAL.MainDataManager(this.UserContext).GetWordReportData(reportTypeId, parameters));
        }

        #endregion


        #region SROMemberFormNotificationPrintHistory


        /// <summary>
        /// The program id and the list of `sroMemberFormIds` are both captured. The list is passed
        /// by reference, so the chosen path receives the caller's list instance itself.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_EducationProgramSROMemberFormNotificationPrintHistory> GetEducationProgramSROMemberFormNotificationPrintNumbers(int educationProgramId, List<int> sroMemberFormIds)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().GetEducationProgramSROMemberFormNotificationPrintNumbers(
            this.UserContext, educationProgramId, sroMemberFormIds), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).GetEducationProgramSROMemberFormNotificationPrintNumbers(educationProgramId, sroMemberFormIds));
        }

        /// <summary>
        /// The histories list is handed whole to either path, and the `bool` result of that path is
        /// returned without inspection.
        /// </summary>
        internal bool SaveEducationProgramSROMemberFormNotificationHistory(List<TelreDor.WCFServer.DAL.T_EducationProgramSROMemberFormNotificationPrintHistory> histories)
        {
            return ExecuteMethod(() => this.GetClient<WCFInstance.ServiceReference.EducationProgramService.EducationProgramServiceClient>().SaveEducationProgramSROMemberFormNotificationHistory(
            this.UserContext, histories), () => new TelreDor.WCFServer.DAL.EducationProgramManager(this.UserContext).SaveEducationProgramSROMemberFormNotificationHistory(histories));
        }

        #endregion
    }
}
