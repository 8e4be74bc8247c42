/*
 * Keeps the service-detail rows attached to an entry application service in step with a grid of
 * candidate details, with all adds and deletes going through one list content adapter under the
 * "T_EntryApplicationServiceDetail" key. The grid is filled with every detail defined for the
 * service's category and service, each carrying the Applicated flag of any matching row already
 * attached to the service. Update then turns one grid row's Applicated flag into an add or a
 * delete on the service, matching rows by ServiceDetailId. After any add or delete, a service that
 * is not new is marked modified.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controllers
{
    /// <summary>
    /// SROMemberDetail Action Controller
    /// </summary>
    public class EntryApplicationServiceDetailController
    {
        #region Private Fields
        private ListContentAdapter _adapter;
        #endregion

        #region Private Properties
        /// <summary>
        /// Resolved from the adapter on every access, so it works only once a constructor has set
        /// _adapter.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return _adapter.GetDataAccess<DataAccess>();
            }
        }
        #endregion

        #region Constructors

        public EntryApplicationServiceDetailController(ListContentAdapter adapter)
        {
            _adapter = adapter;
        }

        public EntryApplicationServiceDetailController(ListContentAdapter adapter, IMainPresenter presenter)
        {
            _adapter = adapter;
            // Hands the presenter to the adapter as well as storing it.
            _adapter.SetPresenter(presenter);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 賦予方法給Service Detail EntityList使用
        /// </summary>
        /// <param name="service"></param>
        public void ServiceDetailUnCheck(T_EntryApplicationService service)
        {
            // Only clears the flags; no rows are removed and the service is not marked modified.
            foreach (T_EntryApplicationServiceDetail item in service.T_EntryApplicationServiceDetail)
            {
                item.Applicated = false;
            }
        }

        /// <summary>
        /// 刪除申請細項資料
        /// </summary>
        /// <param name="service">申請細項資料</param>
        public void EntryApplicationServiceDetailDeleteAll(T_EntryApplicationService service)
        {
            // The detail rows are copied into a new list first, so the list handed to the delete
            // does not depend on the collection the rows are removed from.
            _adapter.DeleteItemsSilent("T_EntryApplicationServiceDetail", new List<T_EntryApplicationServiceDetail>(service.T_EntryApplicationServiceDetail.ToArray()));
            if (!service.IsNew())
            {
                // A new service is skipped here, so only a service that already exists is marked
                // modified.
                service.SetAsModified();
            }
        }

        /// <summary>
        /// 進行服務對象申請細項的維護
        /// </summary>
        /// <param name="service">服務對象申請資料</param>
        /// <param name="serviceDetail">申請細項資料</param>
        public void EntryApplicationServiceDetailUpdate(T_EntryApplicationService service, T_EntryApplicationServiceDetail serviceDetail)
        {
            // When either argument is null the call does nothing.
            if (service != null && serviceDetail != null)
            {
                // Rows are matched by ServiceDetailId alone, and only the first match is used.
                var query = service.T_EntryApplicationServiceDetail
                    .Where(p => p.ServiceDetailId == serviceDetail.ServiceDetailId)
                    .FirstOrDefault();

                // Four cases: not attached and Applicated adds a row; attached and not Applicated
                // deletes it; the other two change nothing.
                if (query == null)
                {
                    var clone = StateObjectHelper.Clone(serviceDetail) as T_EntryApplicationServiceDetail;
                    if (serviceDetail.Applicated)
                    {
                        // A fresh row with the copied fields is added rather than the grid's own
                        // row object.
                        var newDetail = new T_EntryApplicationServiceDetail()
                        {
                            EntryApplicationServiceId = serviceDetail.EntryApplicationServiceId,
                            ServiceCategoryId = serviceDetail.ServiceCategoryId,
                            ServiceId = serviceDetail.ServiceId,
                            ServiceDetailId = serviceDetail.ServiceDetailId,
                            Code = serviceDetail.Code,
                            FullName = serviceDetail.FullName,
                            Applicated = serviceDetail.Applicated
                        };

                        _adapter.Add("T_EntryApplicationServiceDetail", newDetail);
                        if (!service.IsNew())
                        {
                            service.SetAsModified();
                        }
                    }
                }
                else
                {
                    if (!serviceDetail.Applicated)
                    {
                        _adapter.DeleteItemsSilent("T_EntryApplicationServiceDetail", new List<T_EntryApplicationServiceDetail>(new T_EntryApplicationServiceDetail[]{query}));
                        if (!service.IsNew())
                        {
                            service.SetAsModified();
                        }
                    }                    
                }
            }
        }

        public void EntryApplicationServiceDetailCreateNewList(T_EntryApplicationService service, CoreDataGridView coreDataGridView)
        {
            EntryApplicationServiceDetailCreateNewList(service, coreDataGridView, false);
        }

        /// <summary>
        /// 建立服務對象申請細項
        /// </summary>
        /// <param name="service">服務對象申請資料</param>
        public void EntryApplicationServiceDetailCreateNewList(T_EntryApplicationService service, CoreDataGridView coreDataGridView, bool isModified)
        {
            if (service != null)
            {
                // An existing grid list is kept only when isModified is false; passing true always
                // rebuilds it.
                if (coreDataGridView.DataSource != null && !isModified)
                {
                    var detailList = (List<T_EntryApplicationServiceDetail>)coreDataGridView.DataSource;
                    // For example, with CategoryId 3 and a null ServiceId, a grid row with
                    // category 3 and null ServiceId counts as already loaded, so null service ids
                    // are treated as equal.
                    if(detailList.Any(p => p.ServiceCategoryId == service.CategoryId && 
                        (p.ServiceId == service.ServiceId || (p.ServiceId == null && service.ServiceId == null)))) 
                    {
                        // Returning keeps the grid's current rows and any flags the user has
                        // already changed.
                        return;
                    }                    
                }

                // Candidate details come from data access for the service's category and service.
                var serviceDetailList = DataAccess.GetServiceDetailListByCategoryAndService(service.CategoryId, service.ServiceId);
                var easDetailList = new List<T_EntryApplicationServiceDetail>();
                // Every candidate gets the service's Id and starts unapplied.
                easDetailList.AddRange(serviceDetailList
                    .Select(s => new T_EntryApplicationServiceDetail
                    {
                        EntryApplicationServiceId = service.Id,
                        ServiceCategoryId = s.ServiceCategoryId,
                        ServiceId = s.ServiceId,
                        ServiceDetailId = s.Id,
                        Code = s.Code,
                        FullName = s.FullName,
                        Applicated = false
                    }).ToList());

                // Flags are copied from the rows already attached to the service, matched by
                // ServiceDetailId, so a reload shows earlier choices.
                if (service.T_EntryApplicationServiceDetail != null && service.T_EntryApplicationServiceDetail.Count > 0)
                {
                    foreach (var easDetail in easDetailList)
                    {
                        var query = service.T_EntryApplicationServiceDetail
                            .Where(p => p.ServiceDetailId == easDetail.ServiceDetailId)
                            .FirstOrDefault();

                        if (query != null)
                        {
                            easDetail.Applicated = query.Applicated;
                        }
                    }
                }
                // Replaces the grid's data source with a List, which the cast in the early check
                // relies on when this method runs again.
                coreDataGridView.DataSource = easDetailList;
            }
        }
        #endregion
    }
}
