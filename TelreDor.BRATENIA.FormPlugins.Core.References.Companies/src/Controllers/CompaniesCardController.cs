/*
 * Drives a company card form. It fills the parent T_Company's users and fee periods on demand,
 * refreshes fee period operations for a year picked on the view, filters fee period and size lists
 * by the view's fee selection, and builds fee period interval rows. Lazy loads are guarded by the
 * view's IsUserLoaded and IsFeeLoaded flags, which OnAfterEntityReload clears. Each load clears
 * the matching child collection, refills it from DataAccess, then reloads the named data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Controllers
{
    public class CompaniesCardController : ParentEditContentAdapter
    {
        private ICompaniesAdvancedCard View
        {
            get { return _baseContent as ICompaniesAdvancedCard; }
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Clearing both flags after a reload makes the next LazyLoadUsers or LazyLoadFeePeriods
        /// call query again instead of returning early.
        /// </summary>
        protected override void OnAfterEntityReload(string entityName)
        {
            base.OnAfterEntityReload(entityName);
            View.IsFeeLoaded = false;
            View.IsUserLoaded = false;
        }

        /// <summary>
        /// Returns false when the truncation or the save throws, so callers see any failure only as
        /// false.
        /// </summary>
        public bool SaveFeePeriodOperations()
        {
            try
            {
                return DataAccess.SaveFeePeriodOperations(TruncateDataSources<T_FeePeriodOperation>("T_FeePeriodOperation"));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces the company's operations with those for View.FeePeriodOperationYear, and throws
        /// when no parent company is set.
        /// </summary>
        public void RefreshFeePeriodOperation()
        {
            T_Company company = GetParentEntity<T_Company>();
            if (company == null)
            {
                throw new NullReferenceException();
            }
            company.T_FeePeriodOperation.Clear();
            company.T_FeePeriodOperation.AddRange(DataAccess.GetFeePeriodOperations(company.Id, View.FeePeriodOperationYear));
            ReloadDataSource("T_FeePeriodOperation");
        }

        /// <summary>
        /// The filter is applied before the view is notified, so the view handles an already
        /// filtered list.
        /// </summary>
        public void RefreshCurrentMemberFeeTab()
        {
            Filter<T_FeePeriodSize>("T_FeePeriodSize", FilterPeriodSizes);
            View.OnCurrentFeeMemberTypeChanged();
        }

        public void RefreshCurrentFeeTab()
        {
            Filter<T_FeePeriod>("T_FeePeriod", FilterPeriods);
            View.OnCurrentFeeTypeChanged();
        }

        /// <summary>
        /// Users are fetched by View.SelectedCompanyId but stored in the parent company's
        /// collection. Clear comes before AddRange so repeated loads don't duplicate rows, and the
        /// flag is set only after the data source reload.
        /// </summary>
        public void LazyLoadUsers()
        {
            if (View.IsUserLoaded)
            {
                return;
            }
            T_Company company = GetParentEntity<T_Company>();
            if (company == null)
            {
                throw new NullReferenceException();
            }
            company.T_UserCompany.Clear();
            company.T_UserCompany.AddRange(DataAccess.LoadUserCompanyList(View.SelectedCompanyId));
            ReloadDataSource("T_UserCompany");
            View.IsUserLoaded = true;
        }

        public void LazyLoadFeePeriods()
        {
            if (View.IsFeeLoaded)
            {
                return;
            }
            T_Company company = GetParentEntity<T_Company>();
            if (company == null)
            {
                throw new NullReferenceException();
            }
            company.T_FeePeriod.Clear();
            company.T_FeePeriod.AddRange(DataAccess.LoadFeePeriods(company.Id));
            ReloadDataSource("T_FeePeriod");
            View.IsFeeLoaded = true;
        }

        /// <summary>
        /// Returns null when no period is current. Otherwise it tries three sources in turn: the
        /// period's own intervals; if none, those loaded for its Id; if still none, the rows loaded
        /// with a null filter, copied with PeriodId set to this period, so a period with no
        /// intervals starts from that set.
        /// </summary>
        public List<T_FeePeriodInterval> GetFeePeriodIntervals()
        {
            T_FeePeriod period = base.ListContentAdapter.GetCurrentItem<T_FeePeriod>("T_FeePeriod");
            if (period == null)
            {
                return null;
            }
            List<T_FeePeriodInterval> intervalList = period.T_FeePeriodInterval.ToList();
            if (intervalList.Count == 0)
            {
                intervalList = DataAccess.LoadFeePeriodIntervalByFilter(period.Id);
                if (intervalList.Count == 0)
                {
                    intervalList = DataAccess.LoadFeePeriodIntervalByFilter(null).Select(p => new T_FeePeriodInterval()
                    {
                        IsFromInclude = p.IsFromInclude,
                        PeriodId = period.Id,
                        IsToInclude = p.IsToInclude,
                        SizeFrom = p.SizeFrom,
                        SizeTo = p.SizeTo
                    }).ToList();
                }
            }
            return intervalList;
        }

        /// <summary>
        /// Copies each interval's bounds and inclusion flags into a new value, and returns an empty
        /// list when no period is current.
        /// </summary>
        public List<T_FeePeriodIntervalValue> GetNewFeePeriodIntervalValues()
        {
            List<T_FeePeriodIntervalValue> feePeriodIntervalValues = new List<T_FeePeriodIntervalValue>();

            foreach (T_FeePeriodInterval interval in GetFeePeriodIntervals() ?? new List<T_FeePeriodInterval>())
            {
                feePeriodIntervalValues.Add(new T_FeePeriodIntervalValue()
                {
                    IsFromInclude = interval.IsFromInclude,
                    IsToInclude = interval.IsToInclude,
                    SizeFrom = interval.SizeFrom,
                    SizeTo = interval.SizeTo
                });
            }

            return feePeriodIntervalValues;
        }

        private bool FilterPeriodByInsuranceType(T_FeePeriod period)
        {
            return period.InsuranceTypeId == View.CurrentInsuranceTypeId;
        }


        /// <summary>
        /// For member fees a size must match both the member fee type and View.GeneralValueId; for
        /// other fee types only the member fee type is compared.
        /// </summary>
        private bool FilterPeriodSizes(T_FeePeriodSize periodSize)
        {
            if (View.CurrentFeeType == FeeType.MemberFee)
            {
                return periodSize.FeePeriodSizeTypeId == (int)View.CurrentMemberFeeType &&
                       periodSize.GeneralValueId == View.GeneralValueId;
            }

            return periodSize.FeePeriodSizeTypeId == (int)View.CurrentMemberFeeType;
        }

        /// <summary>
        /// Insurance fee periods must also match the current insurance type; other periods match on
        /// FeeTypeId alone.
        /// </summary>
        private bool FilterPeriods(T_FeePeriod period)
        {
            if (View.CurrentFeeType == FeeType.InsuranceFee)
            {
                return period.FeeTypeId == (int)View.CurrentFeeType &&
                       period.InsuranceTypeId == View.CurrentInsuranceTypeId;
            }

            return period.FeeTypeId == (int)View.CurrentFeeType;
        }
    }
}
