/*
 * Pairs a service-category lookup with a service lookup, where the chosen category narrows the
 * services offered. SetAdapter and SetDataManager prepare both lookups. RefreshFilters then pushes
 * the period, company and flag filters to the category lookup and the category id to the service
 * lookup, and hooks the selection handlers. After that, each category change refilters the
 * services and calls the overridable OnSelectedValueChanged hook.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.UI.Core.Controls
{
    public partial class ServiceControl : UserControl, IAdapted
    {
        public ServiceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only set through SetAdapter, which accepts nothing but a BaseContentAdapter.
        /// </summary>
        private BaseContentAdapter _adapter;

        /// <summary>
        /// Reports true only when the category lookup both must have a nullable value and is
        /// clearable; the setter sets both flags together.
        /// </summary>
        public bool IsCategoryMustHaveNull
        {
            get
            {
                return lluCategory.MustHaveNullableValue && lluCategory.IsClearable;
            }
            set
            {
                lluCategory.MustHaveNullableValue = value;
                lluCategory.IsClearable = value;
            }
        }
        public bool IsServiceMustHaveNull
        {
            get
            {
                return lluService.MustHaveNullableValue && lluService.IsClearable;
            }
            set
            {
                lluService.MustHaveNullableValue = value;
                lluService.IsClearable = value;
            }
        }

        /// <summary>
        /// These values are read only when RefreshFilters runs, so changing them later has no
        /// effect until it is called again.
        /// </summary>
        public Nullable<int> PeriodId { get; set; }
        public bool IsOSR { get; set; }
        public bool IsOS { get; set; }
        public Nullable<int> EntryApplicationId { get; set; }
        public Nullable<int> CompanyId { get; set; }

        /// <summary>
        /// Casts the lookup's SelectedValue directly; a null selection gives null, and a value that
        /// is not a boxed int throws InvalidCastException.
        /// </summary>
        public Nullable<int> ServiceId
        {
            get
            {
                return (Nullable<int>)lluService.SelectedValue;
            }
            set
            {
                lluService.SelectedValue = value;
            }
        }
        public Nullable<int> CategoryId
        {
            get
            {
                return (Nullable<int>)lluCategory.SelectedValue;
            }
            set
            {
                lluCategory.SelectedValue = value;
            }
        }

        /// <summary>
        /// Joins the category code and the bracketed service code, skipping any part with no
        /// selection; for example, category "A1" with service "05" gives "A1(05)", and a service
        /// alone gives "(05)".
        /// </summary>
        public string Key
        {
            get
            {
                string key = String.Empty;
                var cat = lluCategory.SelectedItem as ServiceCategoryLookUpItem;
                if (cat != null)
                {
                    key += cat.Cod;
                }

                var service = lluService.SelectedItem as ServiceLookUpItem;
                if (service != null)
                {
                    key += "(" + service.Code + ")";
                }
                return key;
            }

        }


        public void SetDataManager(Base.LightLookupDataManager categoryManager, Base.LightLookupDataManager serviceManager)
        {
            lluCategory.DataManager = categoryManager;
            lluService.DataManager = serviceManager;
        }

        /// <summary>
        /// Empty hook that subclasses override to react when either lookup changes.
        /// </summary>
        protected virtual void OnSelectedValueChanged()
        {

        }

        /// <summary>
        /// Refilters the services first, so any override of OnSelectedValueChanged sees the list
        /// for the new category.
        /// </summary>
        private void lluCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshServiceFilters();
            OnSelectedValueChanged();
        }
        private void lluService_SelectedValueChanged(object sender, EventArgs e)
        {
            OnSelectedValueChanged();
        }

        private void RefreshCategoryFilters()
        {
            FormParameterList parameters = new FormParameterList();
            parameters["PeriodId"].Value = PeriodId;
            parameters["CompanyId"].Value = CompanyId;
            parameters["IsOS"].Value = IsOS;
            parameters["IsOSR"].Value = IsOSR;
            parameters["EntryApplicationId"].Value = EntryApplicationId;
            lluCategory.RefreshFilters(parameters);
        }
        private void RefreshServiceFilters()
        {
            FormParameterList parameters = new FormParameterList();
            parameters["ServiceCategoryId"].Value = CategoryId;
            lluService.RefreshFilters(parameters);
        }
        /// <summary>
        /// Removing each handler before adding it keeps exactly one subscription however many times
        /// this runs. Selection changes reach these handlers only after the first call.
        /// </summary>
        public void RefreshFilters()
        {
            RefreshCategoryFilters();
            RefreshServiceFilters();
            lluCategory.SelectedValueChanged -= new EventHandler(lluCategory_SelectedValueChanged);
            lluCategory.SelectedValueChanged += new EventHandler(lluCategory_SelectedValueChanged);
            lluService.SelectedValueChanged -= new EventHandler(lluService_SelectedValueChanged);
            lluService.SelectedValueChanged += new EventHandler(lluService_SelectedValueChanged);
        }
        public void SetAdapter(IAdapter adapter)
        {
            // Any adapter that is not a BaseContentAdapter, and null, ends in
            // NullReferenceException before either lookup is touched.
            _adapter = adapter as BaseContentAdapter;
            if (_adapter == null)
            {
                throw new NullReferenceException();
            }
            lluCategory.SetAdapter(_adapter);
            lluService.SetAdapter(_adapter);
        }
    }
}
