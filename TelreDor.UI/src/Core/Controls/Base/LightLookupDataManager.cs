/*
 * Loads lookup lists and single lookup items through a strategy object, chosen from a lookup-type
 * enum, and caches the loaded list. Setting LookUpType clears the cache and swaps the strategy;
 * until a strategy exists, the data methods throw. Before each load, DataSourceRefreshing
 * subscribers get the form parameters and can cancel the load. GetDataSource loads only when the
 * cache is empty. When a client filter is set, it returns a filtered view of the cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using static TelreDor.UI.Core.Controls.TreeLookup.TreeLookup;

namespace TelreDor.UI.Core.Controls.Base
{
    public class LightLookupDataManager
    {       
        /// <summary>
        /// Raised before every list load and single-item lookup with the parameters about to be
        /// used; setting IsCancelView on the args stops that call.
        /// </summary>
        public event LightLookUpOld.DictionaryEventHandler DataSourceRefreshing;

        private LightLookUpType _lookUpType;
        private LightLookUpOld.LightLookUpStrategy _strategy;
        /// <summary>
        /// Cached list from the last successful load; null means not loaded yet, cleared or
        /// cancelled.
        /// </summary>
        private System.Collections.IEnumerable _dataSource;
        private LightLookUpOld.ClientFilterDelegate _clientFilter;

        /// <summary>
        /// Changing the type drops the cached list, because it belongs to the old strategy, and
        /// then picks a new strategy. Assigning the current value does nothing.
        /// </summary>
        public virtual LightLookUpType LookUpType
        {
            get { return _lookUpType; }
            set
            {
                if (_lookUpType == value) return;
                _lookUpType = value;
                ClearDataSource();
                OnLookUpTypeChanged();
            }
        }

        public string LookUpCaption
        {
            get { return _strategy.LookUpCaption; }
        }

        public string DisplayMember
        {
            get { return _strategy.DisplayMember; }
        }

        public string ValueMember
        {
            get { return _strategy.ValueMember; }
        }

        /// <summary>
        /// True once a type has been set that maps to a strategy; the data methods below throw
        /// until then.
        /// </summary>
        public bool Initialized
        {
            get { return (_strategy != null); }
        }

        /// <summary>
        /// Fetches one item by key straight from the strategy; it neither reads nor fills the
        /// cached list. A null parameter list is replaced by an empty one, so subscribers and the
        /// strategy always get an instance. A cancelled event returns null.
        /// </summary>
        public object GetByValueTypeKey(DataAccess dataAccess, FormParameterList formParameterList, object valueTypeKey)
        {
            if (!Initialized)
                throw new NullReferenceException();

            if (formParameterList == null)
                formParameterList = new FormParameterList();

            if (DataSourceRefreshing != null)
            {
                var listener = new LightLookUpOld.DictionaryEventArgs(formParameterList);
                DataSourceRefreshing(this, listener);
                if (listener.IsCancelView) return null;
            }

            return _strategy.GetByValueTypeKey(dataAccess, formParameterList, valueTypeKey);
        }

        /// <summary>
        /// Lazy load: the strategy is called only when nothing is cached. If the refresh was
        /// cancelled, the cache stays null and null is returned, so the next call tries again.
        /// </summary>
        public System.Collections.IEnumerable GetDataSource(DataAccess dataAccess, FormParameterList formParameterList)
        {
            if (!Initialized)
                throw new NullReferenceException();

            if (_dataSource == null)
                RefreshDataSource(dataAccess, formParameterList);

            if (_clientFilter != null && _dataSource != null) return GetClientFilteredDataSource();

            return _dataSource;
        }

        public void ClearDataSource()
        {
            _dataSource = null;
        }

        /// <summary>
        /// Always reloads, replacing the cache, unless a DataSourceRefreshing subscriber cancels. A
        /// cancel leaves the previous cache untouched, whether it is null or an older list.
        /// </summary>
        public void RefreshDataSource(DataAccess dataAccess, FormParameterList formParameterList)
        {
            if (formParameterList == null)
                formParameterList = new FormParameterList();
            
            if (DataSourceRefreshing != null)
            {
                var listener = new LightLookUpOld.DictionaryEventArgs(formParameterList);
                DataSourceRefreshing(this, listener);
                if (listener.IsCancelView) return;
            }

            _dataSource = _strategy.GetDataSource(dataAccess, formParameterList);
        }

        /// <summary>
        /// Passing null removes filtering, so GetDataSource again returns the cached list as is.
        /// </summary>
        public void SetClientFilter(LightLookUpOld.ClientFilterDelegate clientFilter)
        {
            _clientFilter = clientFilter;
        }

        /// <summary>
        /// Shallow copy: the clone shares this instance's strategy, cached list and filter objects,
        /// and gets the event subscribers present at this moment. Subscribers added later to either
        /// instance are not shared.
        /// </summary>
        public LightLookupDataManager Clone()
        {
            var clone = new LightLookupDataManager
            {
                _lookUpType = _lookUpType,
                _strategy = _strategy,
                _dataSource = _dataSource,
                _clientFilter = _clientFilter,
            };

            clone.DataSourceRefreshing = DataSourceRefreshing;

            return clone;
        }

        /// <summary>
        /// Keeps only BaseLookUpItem elements and drops any other element types. The Where is
        /// deferred, so the filter runs, and the current _clientFilter field is read, each time the
        /// result is enumerated, not when this method returns.
        /// </summary>
        private System.Collections.IEnumerable GetClientFilteredDataSource()
        {
            return (_dataSource.OfType<BaseLookUpItem>()).Where(w => _clientFilter(w));
        }

        /// <summary>
        /// Maps each listed lookup type to a new strategy instance. A type not listed here falls to
        /// default and leaves the previous strategy, or none, in place.
        /// </summary>
        private void OnLookUpTypeChanged()
        {
            switch (_lookUpType)
            {
                case LightLookUpType.User: _strategy = new LightLookUpOld.UserLookUpStrategy(); break;
                case LightLookUpType.Region: _strategy = new LightLookUpOld.RegionLookUpStrategy(); break;
                case LightLookUpType.District: _strategy = new LightLookUpOld.DistrictLookUpStrategy(); break;
                case LightLookUpType.City: _strategy = new LightLookUpOld.CityLookUpStrategy(); break;
                case LightLookUpType.Town: _strategy = new LightLookUpOld.TownLookUpStrategy(); break;
                case LightLookUpType.SROMemberForm: _strategy = new LightLookUpOld.SROMemberFormLookUpStrategy(); break;
                case LightLookUpType.SROMemberFormMailing: _strategy = new LightLookUpOld.SROMemberMailingLookUpStrategy(); break;
                case LightLookUpType.ParticipantMember: _strategy = new LightLookUpOld.ParticipantMemberLookUpStrategy(); break;
                case LightLookUpType.Service: _strategy = new LightLookUpOld.ServiceLookUpStrategy(); break;
                case LightLookUpType.ServiceCategory: _strategy = new LightLookUpOld.ServiceCategoryLookUpStrategy(); break;
                case LightLookUpType.MemberCategory: _strategy = new LightLookUpOld.MemberCategoryLookUpStrategy(); break;
                case LightLookUpType.Settlement: _strategy = new LightLookUpOld.SettlementLookUpStrategy(); break;
                case LightLookUpType.Street: _strategy = new LightLookUpOld.StreetLookUpStrategy(); break;
                case LightLookUpType.EducationalOrganization: _strategy = new LightLookUpOld.EducationalOrganizationLookUpStrategy(); break;
                case LightLookUpType.EducationProgramType: _strategy = new LightLookUpOld.EducationProgramTypeLookUpStrategy(); break;
                case LightLookUpType.InsuranceCompany: _strategy = new LightLookUpOld.InsuranceCompanyLookUpStrategy(); break;
                case LightLookUpType.BankBIK: _strategy = new LightLookUpOld.BankBIKLookUpStrategy(); break;
                case LightLookUpType.BussinessOrganization: _strategy = new LightLookUpOld.BussinessOrganizationLookUpStrategy(); break;
                case LightLookUpType.Company: _strategy = new LightLookUpOld.CompanyLookUpStrategy(); break;
                case LightLookUpType.RegionType: _strategy = new LightLookUpOld.RegioTypeLookUpStrategy(); break;
                case LightLookUpType.Professsion: _strategy = new LightLookUpOld.ProfessionLookUpStrategy(); break;
                // The only strategy here taken from TreeLookup, through the static using at the
                // top, rather than from LightLookUpOld.
                case LightLookUpType.TreeService: _strategy = new TreeServiceLookUpStrategy(); break;
                case LightLookUpType.AffilateOrganization: _strategy = new LightLookUpOld.AffilateOrganizationLookUpStrategy(); break;
                case LightLookUpType.DeveloperObject: _strategy = new LightLookUpOld.DeveloperObjectLookUpStrategy(); break;
                case LightLookUpType.MailTemplate: _strategy = new LightLookUpOld.MailTemplateLookUpStrategy(); break;
                case LightLookUpType.EntryApplication: _strategy = new LightLookUpOld.EntryApplicationLookUpStrategy(); break;
                case LightLookUpType.Cluster: _strategy = new LightLookUpOld.ClusterLookUpStrategy(); break;
                case LightLookUpType.MailRecipient: _strategy = new LightLookUpOld.MailRecipientLookUpStrategy(); break;
                case LightLookUpType.MemberCategoryPost: _strategy = new LightLookUpOld.MemberCategoryPostLookUpStrategy(); break;
                case LightLookUpType.TypeViolation: _strategy = new LightLookUpOld.TypeViolationLookUpStrategy(); break;

                default: return;
            }
        }
    }
}
