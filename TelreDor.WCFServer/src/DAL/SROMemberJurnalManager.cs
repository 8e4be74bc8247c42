/*
 * Finds a filtered list of SRO member workers for a journal view and fills each one with display
 * values taken from its linked form, category, cluster, education and training records. Each
 * filter argument that is null, empty or zero is skipped, and the others are combined with AND.
 * After the query, workers are added as placeholder rows for member fellows that have no matching
 * worker. The save method passes a batch of changes to the base manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
	public class SROMemberJurnalManager : BaseDataManager<T_SROMemberWorker, T_SROMemberWorker>
	{

		public SROMemberJurnalManager(TelreDor.Common.UserContext userContext)
		: base(userContext)
		{
		}
		#region Журнал

		/// <summary>
		/// Returns real workers first, followed by placeholder rows. Every lookup runs inside a
		/// single data context, so related records are still loaded on demand while the list is
		/// built.
		/// </summary>
		public List<T_SROMemberWorker> LoadSROMemberWorkerByFilter(int? filterClusterId, int? sROMemberFormId, string profession, int? educationType, string workerPosition, int? memberCategory, decimal? experience, DateTime? FilterDateEndPK, bool? FilterDZO, int? filterSROId)
		{
			using (var context = CreateDataContext())
			{
				IQueryable<T_SROMemberWorker> result = context.T_SROMemberWorker;

				if (filterClusterId.HasValue)
				{
					result = result.Where(p => p.ClusterId == filterClusterId);
				}

				if (sROMemberFormId.HasValue)
				{
					result = result.Where(p => p.SROMemberFormId == sROMemberFormId);
				}

				if (filterSROId.HasValue)
				{
					result = result.Where(p => p.SROId == filterSROId);
				}

				if (!string.IsNullOrEmpty(profession))
				{
					result = result.Where(p => p.T_SROMemberWorkerEducation.Any(s => s.ProfessionName.Contains(profession)));
				}

				if (!string.IsNullOrEmpty(workerPosition))
				{
					result = result.Where(p => p.WorkerPosition.Contains(workerPosition));
				}

				// A value of 0 counts as "any type", just as null does. The same rule is used
				// again when the education record is picked below.
				if (educationType.HasValue && educationType.Value != 0)
				{
					result = result.Where(p => p.T_SROMemberWorkerEducation.Any(s => s.EducationTypeId == educationType.Value));
				}

				// The stored category text is compared with the description string of the enum
				// value, not with the number.
				if (memberCategory.HasValue && memberCategory != 0)
				{
					result = result.Where(p => p.T_SROMemberCategory.Category == ((MemberWorkerCategoryType)memberCategory).ToDescriptionString());
				}

				if (experience.HasValue)
				{
					result = result.Where(p => p.Experience >= experience);
				}

				// Keeps workers whose latest education-member end date falls on or before the
				// start of the given day.
				if (FilterDateEndPK.HasValue)
				{
					result = result.Where(p => p.T_EducationMember.Max(s => s.EndDate) <= ((DateTime)FilterDateEndPK).Date);
				}

				if (FilterDZO.HasValue)
				{
					result = result.Where(p => p.T_SROMemberForm.DZO == (bool)FilterDZO);
				}
				// Walking the query runs it against the database and sets the computed display
				// properties on each entity it returns.
				foreach (var item in result)
				{
					item.SROMemberFormNumber = item.T_SROMemberForm.Number ?? 0;
					item.SROMemberFormRegion = item.T_SROMemberForm.RegionName;
					item.SROMemberFormShortName = item.T_SROMemberForm.ShortName;
					item.SROMemberCategory = item.T_SROMemberCategory == null ? string.Empty : item.T_SROMemberCategory.Category;
					item.ClusterName = !item.ClusterId.HasValue ? string.Empty : item.T_Cluster.Name;
					item.SROMemberDZO = item.T_SROMemberForm.DZO;
					T_SROMemberWorkerEducation education = null;
					// When a type filter is set, the last education record of that type is shown.
					// Otherwise the last education record of any type is shown.
					if (educationType.HasValue && educationType.Value != 0)
					{
						education = item.T_SROMemberWorkerEducation.Where(s => s.EducationTypeId == educationType.Value).LastOrDefault();
					}
					else
					{
						education = item.T_SROMemberWorkerEducation.LastOrDefault();
					}
					item.EducationEndDate = education != null ? (DateTime?)education.DateEnd : null;
					item.DegreeNum = education == null ? string.Empty : education.CertificateNumber;
					item.Profession = education == null ? string.Empty : education.ProfessionName;
					item.EducationalOrganization = education == null ? string.Empty : education.EducationOrganizationName;
					item.EducationTypeCode = education == null ? string.Empty : education.T_SYS_EducationType.Value;
					// The training record with the latest end date supplies the program and
					// last-training columns.
					var lastTraining = item.T_SROMemberWorkerTraining.OrderBy(p => p.DateEnd).LastOrDefault();
					if (lastTraining != null)
					{
						item.EducationProgramTypeName = lastTraining.EducationOrganizationName;
						item.EducationProgramTypeCode = lastTraining.Subj;
						item.DateTrainingLast = lastTraining.DateEnd;
					}


					// The planned training date is five years after the latest end date across all
					// education and training records. For example, a latest end date three years
					// ago gives a plan two years from now. It stays unset when the worker has
					// neither kind of record.
					var list = item.T_SROMemberWorkerEducation.Select(p => p.DateEnd).ToList();
					list.AddRange(item.T_SROMemberWorkerTraining.Select(p => p.DateEnd));
					if (list.Count > 0)
					{
						item.DateTrainingPlan = list.OrderByDescending(p => p).First().AddYears(5);
					}

					// Shows the start date of the earliest education record that has no end date
					// yet.
					var notClosedEdu = item.T_EducationMember.Where(p => p.EndDate == null).OrderBy(p => p.BeginDate).FirstOrDefault();
					if (notClosedEdu != null)
					{
						item.DateBeginNotClosed = notClosedEdu.BeginDate;
					}

					item.IsDummyWorker = false;
				}

				var finalList = result.ToList();

				// Fellows are only checked when no cluster filter is set. They must not be
				// excluded and must match the form and SRO filters.
				foreach (var fellow in context.T_MemberFellow.Where(p => !p.IsExclude && filterClusterId == null && (sROMemberFormId == null || p.SROMemberFormId == sROMemberFormId) && (filterSROId == null || p.SROId == filterSROId)))
				{
					// A placeholder is added only when no listed worker has this exact pair of
					// form and SRO.
					var item = finalList.Where(p => p.SROMemberFormId == fellow.SROMemberFormId && p.SROId == fellow.SROId).FirstOrDefault();
					if (item == null)
					{
						// The DZO filter applies to placeholders through the form. Profession,
						// position, education, category and experience filters do not apply to
						// them.
						var form = context.T_SROMemberForm.Where(p => (FilterDZO == null || p.DZO == FilterDZO) && p.Id == fellow.SROMemberFormId).FirstOrDefault();
						if (form != null)
						{
							finalList.Add(
								new T_SROMemberWorker()
								{
									IsDummyWorker = true,
									FirstName = "Нет данных",
									SROMemberFormId = form.Id,
									SROMemberFormNumber = form.Number ?? 0,
									SROMemberFormRegion = form.RegionName,
									SROMemberFormShortName = form.ShortName,
									SROMemberDZO = form.DZO,
									SROId = fellow.SROId
								}
							);
						}
					}
				}

				return finalList;
			}
		}

		#endregion

		public bool SaveSROMemberWorkerLists(S_ListModifications<T_SROMemberWorker> sROMemberWorker)
		{
			// The second argument to the base save routine is always false here.
			return SaveEntityList(sROMemberWorker, false);
		}
	}
}
