/*
 * Soft-deletes member-fellow records together with their entry applications, and builds the
 * member-fellow journal list from a set of form filter parameters. For the journal, the filters
 * are read from a FormParameterList, and the category and service id lists are joined into
 * comma-separated strings. Most filters are then passed to a stored procedure, and each returned
 * row is mapped to a V_MemberFellowJournalItem with its service list attached. Order number,
 * certificate number and period filters are applied afterwards, in memory, to the mapped list.
 */
#pragma warning disable 1591


namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TelreDor.WCFServer.DAL.Base;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.Common;
    using TelreDor.Common.Consts;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL.Helpers;

    /// <summary>
    /// Data manager for T_MemberFellow
    /// </summary>
    public class MemberFellowJournalManager : BaseDataManager<T_MemberFellow, T_MemberFellow>
    {
        /// <summary>
        /// Инициализация экземпляра MemberFellowJournalManager для указанного контекста пользователя
        /// </summary>
        /// <param name="userContext">Контекст пользователя</param>
        public MemberFellowJournalManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Marks the records as deleted by setting IsDeleted instead of removing them. It returns
        /// true once the changes are submitted, even when no Id in deletedList matched a row.
        /// </summary>
        public bool DeleteFellows(List<Int32> deletedList)
        {
            using (var dc = CreateDataContext())
            {
                // Only rows whose Id appears in deletedList are visited, so an empty list flags
                // nothing.
                foreach (var dr in dc.T_IUD_MemberFellow.Where(p => deletedList.Contains(p.Id)))
                {
                    dr.IsDeleted = true;
                    // Entry applications are matched to the fellow by both member form id and SRO
                    // id, and each match is flagged as deleted too.
                    foreach (var dr1 in dc.T_EntryApplication.Where(p => p.SROMemberId == dr.SROMemberFormId && p.SROId == dr.SROId))
                    {
                        dr1.IsDeleted = true;
                    }
                }
                // Nothing is written until this point, so all flags from both loops are saved in a
                // single submit.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
        }

        /// <summary>
        /// Returns journal rows that match the filters in parameterList, using the current user's
        /// id as an extra argument to the stored procedure.
        /// </summary>
        public List<V_MemberFellowJournalItem> LoadMemberFellowJournalItemByFilter(FormParameterList parameterList)
        {
            // A null default means the filter was not set, and the null is passed to the stored
            // procedure as is.
            var SROId = parameterList.GetValue<Int32?>("SROId", null);
            var StatusId = parameterList.GetValue<Int32?>("StatusId", null);
            var ShortName = parameterList.GetValue<String>("ShortName", null);
            var INN = parameterList.GetValue<String>("INN", null);
            var GainTypeId = parameterList.GetValue<Int32?>("GainTypeId", null);
            var DecisionDateFrom = parameterList.GetValue<DateTime?>("DecisionDateFrom", null);
            var DecisionDateTo = parameterList.GetValue<DateTime?>("DecisionDateTo", null);
            var RegistrationDateFrom = parameterList.GetValue<DateTime?>("RegistrationDateFrom", null);
            var RegistrationDateTo = parameterList.GetValue<DateTime?>("RegistrationDateTo", null);
            var CertificateDateFrom = parameterList.GetValue<DateTime?>("CertificateDateFrom", null);
            var CertificateDateTo = parameterList.GetValue<DateTime?>("CertificateDateTo", null);

            var Year = parameterList.GetValue<Int32?>("Year", null);
            var DimensionGainFrom = parameterList.GetValue<Decimal?>("DimensionGainFrom", null);
            var DimensionGainTo = parameterList.GetValue<Decimal?>("DimensionGainTo", null);

            var ResponsibleDirectorId = parameterList.GetValue<Int32?>("ResponsibleDirectorId", null);
            var ResponsibleUserId = parameterList.GetValue<Int32?>("ResponsibleUserId", null);
            var DirectorName = parameterList.GetValue<String>("DirectorName", null);

            // The debt flags are read under keys carrying the form prefix and default to false
            // when absent.
            var IsEnterFeeDebt = parameterList.GetValue("FRMMemberFellowJournalItemList_IsEnterFeeDebt", false);
            var IsCompensationFondFeeDebt = parameterList.GetValue("FRMMemberFellowJournalItemList_IsCompensationFondFeeDebt", false);
            var IsMemberFeeDebt = parameterList.GetValue("FRMMemberFellowJournalItemList_IsMemberFeeDebt", false);
            var RegionName = parameterList.GetValue<String>("RegionName", null);
            // Missing category or service lists default to empty lists, which produce empty id
            // strings below.
            var CategoryId = parameterList.GetValue<List<Int32>>("CategoryId", new List<int>());
            var ServiceId = parameterList.GetValue<List<Int32>>("ServiceId", new List<int>());
            var ArchieveFileNumber = parameterList.GetValue<String>("ArchieveFileNumber", null);
            var orderNumber = parameterList.GetValue<String>("OrderNumber", null);
            var certificateNumber = parameterList.GetValue<String>("CertificateNumber", null);
            var serviceCategoryPeriodId = parameterList.GetValue<Int32?>("PeriodId", null);
            var dzo = parameterList.GetValue<Boolean?>("DZO", null);
            var IsAllService = parameterList.GetValue<Boolean>("IsAllService", false);

            // A comma is added only once the string is non-empty, so [3, 7, 12] becomes "3,7,12"
            // and an empty list stays string.Empty.
            string categoryIds = string.Empty;
            foreach (var pr in CategoryId)
            {
                if (!string.IsNullOrEmpty(categoryIds))
                {
                    categoryIds += string.Format(",");
                }

                categoryIds += string.Format("{0}", pr);
            }
            string serviceIds = string.Empty;
            foreach (var pr in ServiceId)
            {
                if (!string.IsNullOrEmpty(serviceIds))
                {
                    serviceIds += string.Format(",");
                }

                serviceIds += string.Format("{0}", pr);
            }

            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // An explicit PeriodId is used when given; otherwise the latest period is used. If
                // GetLatestPeriodId returns null, .Value throws InvalidOperationException.
                var periodId = serviceCategoryPeriodId ?? dc.GetLatestPeriodId().Value;
                // orderNumber, certificateNumber and serviceCategoryPeriodId are not sent to the
                // procedure; they filter the mapped list further down.
                var list = dc.Sp_selectfellowjournalitems(SROId, StatusId, ShortName, INN, GainTypeId, DecisionDateFrom,
                                                        DecisionDateTo, RegistrationDateFrom, RegistrationDateTo, CertificateDateFrom,
                                                        CertificateDateTo, Year, DimensionGainFrom, DimensionGainTo,
                                                        ResponsibleDirectorId, ResponsibleUserId, DirectorName, IsEnterFeeDebt, IsCompensationFondFeeDebt,
                                                        IsMemberFeeDebt, RegionName, UserContext.UserId, ArchieveFileNumber, dzo, IsAllService, 
                                                        categoryIds, serviceIds)
                    .Select(p =>
                            {
                                var item = new V_MemberFellowJournalItem();
                                item.CertificateDate = p.CertificateDate;
                                item.CertificateNumber = p.CertificateNumber;

                                item.OrderNumber = p.OrderNumber;
                                item.DecisionDate = p.DecisionDate;
                                item.EnterEntryApplicationDate = p.EnterEntryApplicationDate;
                                item.FellowNumber = p.FellowNumber;
                                item.FellowRegistrateDate = p.FellowRegistrateDate;
                                item.GainLastYear = p.GainLastYear;
                                item.Id = p.Id ?? 0;
                                item.INN = p.INN;
                                item.OGRN = p.OGRN;
                                item.LicenseNumber = p.LicenseNumber;
                                item.RegionName = p.RegionName;
                                item.MemberDescription = p.MemberDescription;
                                item.MemberDirectorName = p.MemberDirectorName;
                                item.MemberDirectorPosition = p.MemberDirectorPosition;
                                item.MemberFellowId = p.MemberFellowId;
                                item.MemberFullName = p.MemberFullName;
                                item.MemberShortName = p.MemberShortName;
                                item.MemberStatusName = p.MemberStatusName;
                                item.ResponsibleDirectorName = p.ResponsibleDirectorName;
                                item.ResponsibleUserName = p.ResponsibleUserName;
                                item.SROId = p.SROId;
                                item.SROMemberFormId = p.SROMemberFormId;
                                // The full SRO name is shown when ClientSettings.IsQuicklyClient
                                // is true, and the SRO short code otherwise.
                                item.SROName = ClientSettings.IsQuicklyClient ? p.SROName : p.SROShortCode;
                                item.ArchieveFileNumber = p.ArchieveFileNumber;
                                item.Representative = p.Representative;
                                item.RepresentativeEmail = p.RepresentativeEmail;
                                item.RepresentativePhone = p.RepresentativePhone;
                                // Nullable columns get fixed fallbacks here, as with Id: SROCount
                                // becomes 0 and DZO becomes false.
                                item.SROCount = p.SROCount ?? 0;
                                item.KFTotal = p.KFTotal;
                                item.VFTotal = p.VFTotal;
                                item.MFTotal = p.MFTotal;
                                item.DeliveryMail = p.DeliveryMail;
                                item.DZO = p.DZO ?? false;

                                // Services are looked up once per row with the same data context
                                // and the resolved periodId. A null MemberFellowId is passed as 0.
                                item.ServiceList = EntryApplicationHelper.ServiceFromMemberFellow(dc, p.MemberFellowId ?? 0, periodId);

                                return item;
                            }).ToList();
                // Uses case-sensitive substring matching, and rows with a null OrderNumber are
                // dropped whenever this filter is set.
                if (!string.IsNullOrEmpty(orderNumber))
                    list = list.Where(w => w.OrderNumber != null && w.OrderNumber.Contains(orderNumber)).ToList();
                if (!string.IsNullOrEmpty(certificateNumber))
                    list = list.Where(w => w.CertificateNumber != null && w.CertificateNumber.Contains(certificateNumber)).ToList();

                // Applies only when the caller supplied PeriodId, not when the latest period was
                // used as a fallback. It keeps rows that have at least one non-deleted entry
                // application in that period whose SROMemberId equals the row's Id.
                if (serviceCategoryPeriodId != null)
                    list = list.Where(p => dc.T_EntryApplication.Any(q => q.SROMemberId == p.Id && q.PeriodId == serviceCategoryPeriodId.Value && !q.IsDeleted)).ToList();

                // The list has already been materialized by ToList, so disposing dc when the using
                // block ends does not affect the returned items.
                return list;
            }
        }
    }
}
