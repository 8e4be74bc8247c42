/*
 * Reads the insurance register of SRO members through a stored procedure and saves the remarks
 * users edit in it. Loading projects each procedure row into V_SROMemberInsurance, turning nulls
 * in ids, counts, amounts and the DZO flag into 0 or false. Saving finds each insurance row by the
 * InsuranceId of a modified item, copies only its two remark fields, and submits everything in one
 * call. Each method creates its own data context from the base class and disposes it before
 * returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TelreDor.Common;
using TelreDor.WCFServer.DAL.Helpers;
using System.ServiceModel;

using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using System.Data.SqlClient;
using TelreDor.WCFServer.DAL.Base;
using System.Data.Linq;


namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер доступа к данных по страховке
    /// </summary>        
    public class InsuranceJournalManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        #region Конструкторы

        /// <summary>
        /// Создание экземпляра менеджера
        /// </summary> 
        /// <param name="userContext">Контекст пользователя</param>
        public InsuranceJournalManager(UserContext userContext)
            : base(userContext)
        {

        }

        #endregion        

        #region Методы

        /// <summary>
        /// Загрузка реестра страховок по фильтру
        /// </summary>
        /// <param name="insuranceCompanyId">Идентификатор страховой компании</param>
        /// <param name="organizationId">Идентификатор организации</param>
        /// <param name="sroId">Идентификатор СРО</param>
        /// <param name="directorName">ФИО руководителя</param>
        /// <param name="representativeName">ФИО представителя</param>
        /// <param name="iNN">ИНН</param>
        /// <param name="insuranceNumber">Номер страховки</param>
        /// <param name="regionId">Идентификатор региона</param>
        /// <param name="insuranceTypeId">Тип страхования</param>
        /// <param name="isOnlyErrorInsuranceAmount">Только с ошибкой</param>
        /// <param name="filterDZO">По ДЗО</param>
        /// <param name="filterStartDate">Начало</param>
        /// <param name="filterEndDate">Конец</param>
        /// <returns>Список элементов реестра</returns>
        public List<V_SROMemberInsurance> LoadSROMemberInsuranceByFilter(int? insuranceCompanyId, int? organizationId, int? sroId,
            string directorName,
            string representativeName, string iNN, string insuranceNumber, int? regionId, int? insuranceTypeId, bool isOnlyErrorInsuranceAmount,
            bool? filterDZO, DateTime? filterStartDate, DateTime? filterEndDate)
        {
            // ToList below runs the procedure and the projection before this context is disposed.
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // All filter arguments go to the procedure unchanged, so it alone decides how a
                // null filter behaves. In the mapping, a null RequiredInsuranceAmount becomes 0,
                // so a client cannot tell a missing value from zero. Columns without ?? are copied
                // as they come. LastSODName takes LastSODNumber, and the Linked* fields take the
                // InsuranceSOD* columns.
                return db.Sp_selectinsurancejournalitems(insuranceCompanyId, organizationId, sroId, directorName,
                    representativeName, iNN, insuranceNumber, regionId, insuranceTypeId, isOnlyErrorInsuranceAmount,
                    filterDZO, filterStartDate, filterEndDate).Select(p => new V_SROMemberInsurance()
                    {
                        ApprovedServiceCategoryCount = p.ApprovedServiceCategoryCount ?? 0,
                        Director = p.Director,
                        FullName = p.FullName,
                        GainLastYear = p.GainLastYear,
                        Id = p.Id ?? 0,
                        INN = p.INN,
                        InsuranceAmount = p.InsuranceAmount ?? 0,
                        InsuranceBonus = p.InsuranceBonus ?? 0,
                        InsuranceCompanyId = p.InsuranceCompanyId ?? 0,
                        InsuranceCompanyName = p.InsuranceCompanyName,
                        InsuranceNumber = p.InsuranceNumber,
                        InsuranceRemark = p.InsuranceRemark,
                        Representative = p.Representative,
                        RequiredInsuranceAmount = p.RequiredInsuranceAmount ?? 0,
                        ReviseInsuranceRemark = p.ReviseInsuranceRemark,
                        ShortName = p.ShortName,
                        SROId = p.SROId ?? 0,
                        SROName = p.SROName,
                        InsuranceId = p.InsuranceId ?? 0,
                        DZO = p.DZO ?? false,

                        StartDate = p.StartDate,
                        EndDate = p.EndDate,

                        InsuranceType = p.InsuranceType,
                        LastSODId = p.LastSODId,
                        LastSODIssueDate = p.LastSODIssueDate,
                        LastSODName = p.LastSODNumber,
                        LinkedSODId = p.InsuranceSODId,
                        LinkedSODIssueDate = p.InsuranceSODIssueDate,
                        LinkedSODName = p.InsuranceSODNumber,
                        GainDateFrom = p.GainDateFrom,
                        GainDateTo = p.GainDateTo,
                        GainInclusiveCount = p.GainInclusiveCount ?? 0,
                        GainDimensionAdvanced = p.GainDimensionAdvanced,
                        GainDimensionGeneral = p.GainDimensionGeneral,
                        GainDimensionSimple = p.GainDimensionSimple,
                        GainDimensionAll = p.GainDimensionAll
                    }).ToList();
            }
        }

        /// <summary>
        /// Сохранение изменений в страховках
        /// </summary>        
        /// <param name="sROMemberInsurance">Список модификаций страховок для сохранения</param>
        /// <returns>Результат сохранения изменений</returns>
        public bool SaveSROMemberInsuranceLists(S_ListModifications<V_SROMemberInsurance> sROMemberInsurance)
        {

            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // Only items in ModifiedList are read; each is matched on its InsuranceId rather
                // than its Id.
                foreach (var p in sROMemberInsurance.ModifiedList)
                {
                    // One query per item; FirstOrDefault yields null when no insurance row has
                    // that id.
                    var ins = db.T_SROMemberInsurance.Where(w => w.Id == p.InsuranceId).FirstOrDefault();
                    // Throwing here ends the method before the submit call, so remarks already
                    // copied for earlier items are not written.
                    if (ins == null)
                        throw new NullReferenceException();
                    // Only the two remark fields are applied; every other property of the incoming
                    // item is left out of the save.
                    ins.ReviseInsuranceRemark = p.ReviseInsuranceRemark;
                    ins.InsuranceRemark = p.InsuranceRemark;
                }
                // Changes for all items are sent together in a single call to the helper.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(db);
                // Returns true whenever no exception was thrown; failures reach the caller as
                // exceptions, never as false.
                return true;
            }
        }

        #endregion
    }
}
