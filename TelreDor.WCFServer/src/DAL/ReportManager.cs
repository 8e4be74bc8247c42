/*
 * Manages report definitions, the permission objects they are linked to, the forms each report is
 * attached to, and report profiles. Each method opens its own context. Write methods submit
 * directly, and several then re-read through another method, which opens a fresh context after the
 * submit. Creating a report here inserts its T_SYS_Objects row with it, and deleting one removes
 * that row as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

#region DataContracts Using
using TItem = TelreDor.WCFServer.DAL.T_SYS_Report;
using TSelectQuery = TelreDor.WCFServer.DAL.T_SYS_Report;

#endregion

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер для работы с отчетами
    /// </summary>
    public class ReportManager : BaseDataManager<TItem, TSelectQuery>
    {
        #region Constructors

        public ReportManager(UserContext userContext)
            : base(userContext)
        {
        }

        #endregion

		public TSelectQuery GetReportByReportName(string reportName)
		{
			using (var dataContext = CreateDataContext())
			{
				// Returns null when no report has that name.
				return dataContext.T_SYS_Report.FirstOrDefault(p => p.Name == reportName);
			}
		}

		public List<TSelectQuery> GetReports()
		{
			using (var dataContext = CreateDataContext())
			{
				return dataContext.T_SYS_Report.ToList();
			}
		}

		public List<TSelectQuery> DeleteReport(int reportId)
		{
			using (var dataContext = CreateDataContext())
			{
				// Single throws unless exactly one report has this id. The report and its linked
				// object row are deleted in one submit.
				var report = dataContext.T_SYS_Report.Single(p => p.Id == reportId);
				dataContext.T_SYS_Report.DeleteOnSubmit(report);
				dataContext.T_SYS_Objects.DeleteOnSubmit(report.T_SYS_Objects);

				dataContext.SubmitChanges();
				// The returned list is read through GetReports in a separate context after the
				// submit.
				return GetReports();
			}
		}

		public List<T_SYS_Objects> GetClientsForm()
		{
			using (var dataContext = CreateDataContext())
			{
				return dataContext.T_SYS_Objects.OrderBy(p => p.ObjectName).ToList();
			}
		}

		public List<int> GetFormsIdForReport(int reportId)
		{
			using (var dataContext = CreateDataContext())
			{
				return dataContext.T_SYS_ReportForm.Where(p => p.ReportId == reportId).Select(p => p.ObjectId).ToList();
			}
		}

		public List<int> SaveClientForms(List<T_SYS_Objects> clientForms, int reportId)
		{
			using (var dataContext = CreateDataContext())
			{
				var clientFormsId = clientForms.Select(p => p.Id).ToList();
				var allFormsId = dataContext.T_SYS_ReportForm.Where(p => p.ReportId == reportId).Select(p => p.ObjectId).ToList();
				// Both sides are compared by ObjectId. Stored 1,2,3 with posted 2,3,4 deletes the
				// link to 1 and inserts one to 4, and Except also drops repeated ids.
				var deletedId = allFormsId.Except(clientFormsId);
				var addedId = clientFormsId.Except(dataContext.T_SYS_ReportForm.Where(p => p.ReportId == reportId).Select(p => p.ObjectId));
				var deletedRows = dataContext.T_SYS_ReportForm.Where(p => p.ReportId == reportId && deletedId.Contains(p.ObjectId));

				dataContext.T_SYS_ReportForm.DeleteAllOnSubmit(deletedRows);

				foreach (var item in addedId)
				{
					var newRow = new T_SYS_ReportForm
									{
										ObjectId = item,
										ReportId = reportId
									};
					dataContext.T_SYS_ReportForm.InsertOnSubmit(newRow);
				}

				dataContext.SubmitChanges();

				// Returns the ObjectId list as stored after the submit.
				return GetFormsIdForReport(reportId);
			}
		}

		public T_SYS_Report CreateReport(T_SYS_Report report, string permissionName)
		{
			using (var dataContext = CreateDataContext())
			{
				// The new object is named by permissionName, has ObjectType 2 and is assigned to
				// the report, so both rows are inserted in the same submit.
				var objectsItem = new T_SYS_Objects
								  	{
								  		ObjectName = permissionName,
								  		ObjectType = 2,
								  	};
				dataContext.T_SYS_Objects.InsertOnSubmit(objectsItem);
				report.T_SYS_Objects = objectsItem;
				dataContext.T_SYS_Report.InsertOnSubmit(report);
				dataContext.SubmitChanges();
				return report;
			}
		}

		public T_SYS_Report UpdateReport(T_SYS_Report report, string permissionName)
		{
			using (var dataContext = CreateDataContext())
			{
				// The report is attached as modified, and its linked object is renamed to
				// permissionName before the single submit.
				dataContext.T_SYS_Report.Attach(report, true);
				report.T_SYS_Objects.ObjectName = permissionName;
				dataContext.SubmitChanges();
				return report;
			}
		}

		public List<T_SYS_Report> GetReportsByForm(string formName)
		{
			using (var dataContext = CreateDataContext())
			{
				// Single throws unless exactly one object has this name. The reports come from
				// that object's report-form links.
				return
					dataContext.T_SYS_Objects.Single(p => p.ObjectName == formName).T_SYS_ReportForm.Select(p => p.T_SYS_Report).ToList();
			}
		}

		public List<T_SYS_ReportProfile> GetReportProfiles(int reportId)
		{
			using (var dataContext = CreateDataContext())
			{
				return dataContext.T_SYS_ReportProfile.Where(p => p.ReportId == reportId).ToList();
			}
		}

		public List<T_SYS_ReportProfile> SaveReportProfiles(int reportId, List<T_SYS_ReportProfile> items)
		{
			using (var dataContext = CreateDataContext())
			{
				// Id 0 means a new profile. Profiles with other ids are updated only when
				// IsUpdated is set.
				var added = items.FindAll(p => p.Id == 0);
				dataContext.T_SYS_ReportProfile.InsertAllOnSubmit(added);
				var updated = items.FindAll(p => p.Id != 0 && p.IsUpdated);
				dataContext.T_SYS_ReportProfile.AttachAll(updated, true);
				var current = items.FindAll(p => p.Id != 0);
				// Stored profiles of this report whose Id is not among the posted nonzero ids are
				// deleted. Posting ids 4 and 5 when 4, 5 and 6 exist removes 6.
				foreach (var item in dataContext.T_SYS_ReportProfile.Where(p => p.ReportId == reportId))
				{
					var temp = current.Find(p => p.Id == item.Id);
					if (temp == null)
					{
						dataContext.T_SYS_ReportProfile.DeleteOnSubmit(item);
					}
				}
				
				dataContext.SubmitChanges();
				
				// The result is re-queried after the submit and lists the report's profiles as
				// stored.
				return dataContext.T_SYS_ReportProfile.Where(p => p.ReportId == reportId).ToList();
			}
		}
    }
}
