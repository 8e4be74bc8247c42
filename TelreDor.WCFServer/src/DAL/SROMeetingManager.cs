/*
 * Handles presidium meetings of a self-regulating organisation and what their votes decide for
 * member applications. The read methods load meetings, their attendees and member applications
 * with related rows eagerly, and add computed counts, so clients can use the results after the
 * data context is disposed. The save methods write changes inside a TransactionScope. For each
 * member with a majority vote, they either create a member fellow, change its approved services,
 * or exclude it. Both the creating and the changing paths end in UseEntryApplicationOnFellow,
 * which links the application, writes certificate history and merges service approvals.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Uses T_PresidiumMeeting as both generic arguments of BaseDataManager, whose SaveEntityList
	/// and SaveEntity back the two thin save methods.
	/// </summary>
	public class SROMeetingManager : BaseDataManager<TelreDor.WCFServer.DAL.T_PresidiumMeeting,TelreDor.WCFServer.DAL.T_PresidiumMeeting>
	{
		public SROMeetingManager(TelreDor.Common.UserContext userContext)
			: base(userContext)
		{
		}


		/// <summary>
		/// Возвращает учредителей Компании для вставки их в заседание
		/// </summary>
		public List<T_PresidiumMeetingUser> GetMeetingUserBySROId(int sroId)
		{
			// The false argument goes to CreateDataContext, unlike the other methods here, which
			// call it with no argument.
			using (MainDataClassesDataContext dc = CreateDataContext(false))
			{
				DataLoadOptions dop = new DataLoadOptions();
				// Eager loading of T_User lets the in-memory projection below read user fields
				// without lazy loads against a disposed context.
				dop.LoadWith<T_PresidiumMeetingStructure>(p => p.T_User);
				dc.LoadOptions = dop;
				// ToList runs the query first, so the string concatenation and object construction
				// happen in memory rather than being translated to SQL. Each structure row becomes
				// an attendee marked present by default, keeping its Id as StructureUserId.
				return dc.T_PresidiumMeetingStructure.Where(p => p.SROId == sroId).ToList().Select(p => new T_PresidiumMeetingUser
																										   {
																											   FIO = p.T_User.Firstname + " " + p.T_User.Name + " " + p.T_User.Surname,
																											   IsPresent = true,
																											   PositinPresidium = p.Post,
																											   Position = p.T_User.Position,
																											   StructureUserId = p.Id,
																										   }).ToList();
			}
		}

		/// <summary>
		/// Each filter is added only when its argument is supplied; null or empty arguments leave
		/// the query unrestricted for that field.
		/// </summary>
		public List<T_PresidiumMeeting> LoadPresidiumMeetingByFilter(DateTime? beginDate, DateTime? endDate, int? sroId, string sroMemberName, string inn, int? meetingStatusId)
		{

			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				IQueryable<T_PresidiumMeeting> q = dc.T_PresidiumMeeting;

				if (beginDate.HasValue)
				{
					// The date bounds are inclusive on both ends, and they compare the full
					// MeetingDate value, including any time part.
					q = q.Where(p => p.MeetingDate >= beginDate);
				}

				if (endDate.HasValue)
				{
					q = q.Where(p => p.MeetingDate <= endDate);
				}

				if (meetingStatusId.HasValue)
				{
					q = q.Where(p => p.MeetingStatusId == meetingStatusId);
				}

				if (sroId.HasValue)
				{
					q = q.Where(p => p.SROId == sroId);
				}

				if (!string.IsNullOrEmpty(sroMemberName))
				{
					// Keeps a meeting if at least one of its members has an application whose
					// member form has Name, ShortName or FullName containing the text.
					q = q.Where(w => w.T_PresidiumMeetingMember.Where(p => p.T_EntryApplication.T_SROMemberForm.Name.Contains(sroMemberName) ||
								  p.T_EntryApplication.T_SROMemberForm.ShortName.Contains(sroMemberName) ||
								  p.T_EntryApplication.T_SROMemberForm.FullName.Contains(sroMemberName)).Count() > 0);
				}

				if (!string.IsNullOrEmpty(inn))
				{
					q = q.Where(w => w.T_PresidiumMeetingMember.Where(p => p.T_EntryApplication.T_SROMemberForm.INN.Contains(inn)).Count() > 0);
				}

				// Enumerating q runs the meeting query, then issues one count query per meeting
				// for documents linked under the presidium-meeting stereotype.
				foreach (var item in q) 
				{
					item.PresidiumMeetingDocCount = dc.T_LinkedDocumentHeader.Where(p => p.RowId == item.Id && p.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.PresidiumMeetingDocuments).Count();
				}


				// ToList runs the composed query again to build the returned list.
				return q.ToList();
			}
		}

		public bool SavePresidiumMeetingLists(S_ListModifications<T_PresidiumMeeting> presidiumMeeting)
		{
			// The false flag is passed to BaseDataManager.SaveEntityList unchanged.
			return SaveEntityList(presidiumMeeting, false);
		}

		public T_PresidiumMeeting GetPresidiumMeetingById(int id)
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				// The load options bring in each member's application, the application's services,
				// and the meeting's other and user collections, so the returned graph is usable
				// after disposal.
				DataLoadOptions dop = new DataLoadOptions();
				dop.LoadWith<T_PresidiumMeetingMember>(p => p.T_EntryApplication);
				dop.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationService);
				dop.LoadWith<T_PresidiumMeeting>(p => p.T_PresidiumMeetingOther);
				dop.LoadWith<T_PresidiumMeeting>(p => p.T_PresidiumMeetingUser);
				dc.LoadOptions = dop;

				T_PresidiumMeeting meeting = dc.T_PresidiumMeeting.FirstOrDefault(p => p.Id == id);
				// The lazily loaded member set is replaced with a filtered query, so members whose
				// application is deleted drop out of the returned meeting.
				meeting.T_PresidiumMeetingMember.Clear();
				meeting.T_PresidiumMeetingMember.AddRange(dc.T_PresidiumMeetingMember.Where(p => p.PresidiumMeetingId == meeting.Id && p.T_EntryApplication.IsDeleted == false) );

				foreach (T_PresidiumMeetingMember current in meeting.T_PresidiumMeetingMember)
				{
					List<T_EntryApplicationService> list = dc.T_EntryApplicationService.Where(p => p.EntryApplicationId == current.EntryApplicationId).ToList();

					// Each service row counts once if any of its four flags is true. For example,
					// a row with only ApplicatedAtom true adds 1 to ApplicatedServicesCount.
					current.ApplicatedServicesCount = list.Count(p => p.Applicated == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true || p.ApplicatedAtom == true);
					current.RecommendedServicesCount = list.Count(p => p.Recommended == true || p.RecommendedDangerous == true || p.RecommendedUnique == true || p.RecommendedAtom == true);
					current.ApprovedServicesCount = list.Count(p => p.Approved == true || p.ApprovedDangerous == true || p.ApprovedUnique == true || p.ApprovedAtom == true);
					
					//Важно присваивать именно в первый момент, т.к. форма клиента не может имя по нему выудить.
					current.DirectorName = dc.T_SROMemberForm.First(p => p.Id == current.T_EntryApplication.SROMemberId).Director;
				}

				return meeting;
			}
		}



		public T_EntryApplication GetMeetengMemberEntryApplicationById(int id)
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				// First throws if no application has this id, unlike the FirstOrDefault lookups
				// elsewhere in the class.
				T_EntryApplication res = dc.T_EntryApplication.First(p => p.Id == id);
				return res;
			}
		}



		/// <summary>
		/// Approves a single application outside the meeting flow. The whole change runs in one
		/// transaction, which commits only if both submits succeed.
		/// </summary>
		public bool ChangeFellowServicesPermition(int entryApplicationId, string decisionNumber, DateTime decisionDate, DateTime? certificateDate, DateTime? certificateIssueDate, int orderNumber, int id)
		{
			using (TransactionScope ts = new System.Transactions.TransactionScope())
			{
				using (MainDataClassesDataContext dc = base.CreateDataContext())
				{
					// Single throws when the id matches no row.
					T_EntryApplication entryApplication = dc.T_EntryApplication.Single(w => w.Id == entryApplicationId);
					switch ((EntryApplicationTypes)entryApplication.TypeId)
					{
						case EntryApplicationTypes.PermitIncrease:
						case EntryApplicationTypes.PermitDecrease:
						case EntryApplicationTypes.PermitChange:
							// For permit applications every requested flag is copied into the
							// matching approved flag, so the approval equals exactly what was
							// applied for.
							foreach (T_EntryApplicationService s in entryApplication.T_EntryApplicationService)
							{
								s.Approved = s.Applicated;
								s.ApprovedDangerous = s.ApplicatedDangerous;
								s.ApprovedUnique = s.ApplicatedUnique;
								s.ApprovedAtom = s.ApplicatedAtom;
							}
							break;
						case EntryApplicationTypes.Entry:
							// For an Entry application the branch depends on UserContext.NPCase.
							// Only Aliance is handled; it approves everything requested and
							// creates the member fellow.
							switch ((NPCaseEnum)UserContext.NPCase)
							{
								case NPCaseEnum.Aliance:
									foreach (T_EntryApplicationService s in entryApplication.T_EntryApplicationService)
									{
										s.Approved = s.Applicated;
										s.ApprovedDangerous = s.ApplicatedDangerous;
										s.ApprovedUnique = s.ApplicatedUnique;
										s.ApprovedAtom = s.ApplicatedAtom;
									}
									this.CreateMemberFellow(dc, entryApplicationId, decisionNumber, decisionDate, certificateDate, certificateIssueDate);
									break;
								case NPCaseEnum.ATOM:
								case NPCaseEnum.Syneria:
								default:
									throw new NotImplementedException();
							}
							break;
						default:
							throw new ApplicationException("Утвердить можно лишь заявки на расширение допуска и сокращение допуска");
					}
					// This first submit stores the copied approvals, so the database query in
					// UseEntryApplicationOnFellow that reads approved services sees them.
					dc.SubmitChangesAndProcessConflicts();

					// The private overload returns at once when the application already has a
					// fellow. Otherwise it renumbers the certificate and merges services, and the
					// second submit saves that work.
					ChangeFellowServicesPermition(dc, entryApplicationId, decisionNumber, decisionDate, certificateDate, certificateIssueDate, orderNumber, id);

					dc.SubmitChangesAndProcessConflicts();
					ts.Complete();

					return true;
				}
			}
		}

		/// <summary>
		/// Marks the member's existing fellow as excluded as of the meeting date. It throws when no
		/// application of that member in that organisation is linked to a fellow.
		/// </summary>
		private void ExcludeMemberFellow(MainDataClassesDataContext dc, T_PresidiumMeetingMember current)
		{
			T_EntryApplication entryApplication = dc.T_EntryApplication.FirstOrDefault(p => p.SROId == current.SROId && p.SROMemberId == current.SROMemberFormId && p.MemberFellowId != null);
			if (entryApplication == null)
			{
				throw new NullReferenceException();
			}
			T_MemberFellow memberFellow = entryApplication.T_MemberFellow;
			if (memberFellow == null)
			{
				throw new ArgumentOutOfRangeException("Член ещё не был принят");
			}

			memberFellow.DecisionTypeId = (int)DecisionType.Excluded;
			memberFellow.IsExclude = true;
			// Only the date part of the meeting date is stored as the exclusion date.
			memberFellow.ExcludeDate = current.T_PresidiumMeeting.MeetingDate.Date;
			memberFellow.ExcludeUserId = UserContext.UserId;
			current.T_EntryApplication.MemberFellowId = memberFellow.Id;
			// The Exclude application is set to Confirmed here, so the vote outcome is recorded on
			// it.
			current.T_EntryApplication.StatusId = (int)EntryApplicationStatus.Confirmed;
		}

		private void PermitChangeFellowServices(MainDataClassesDataContext dc, T_PresidiumMeetingMember current)
		{
			// Passes the meeting's decision number and date and the member's certificate dates,
			// with the member's No used as the order number and 0 as the id.
			ChangeFellowServicesPermition(dc, current.EntryApplicationId, current.T_PresidiumMeeting.DecisionNumber, current.T_PresidiumMeeting.MeetingDate.Date, current.MemberFellowRegistrationDate, current.MemberFellowIssueDate, current.No, 0);
		}

		/// <summary>
		/// Reissues the certificate of an already admitted member for a permit application. It does
		/// nothing when the application is missing or already attached to a fellow.
		/// </summary>
		private void ChangeFellowServicesPermition(MainDataClassesDataContext dc, int entryApplicationId, string decisionNumber, DateTime decisionDate, DateTime? certificateDate, DateTime? certificateIssueDate, int orderNumber, int id)
		{
			T_EntryApplication entryApplication = dc.T_EntryApplication.SingleOrDefault(w => w.Id == entryApplicationId);
			if (entryApplication == null || entryApplication.MemberFellowId != null)
			{
				return;
			}
			T_Company company = entryApplication.T_Company;
			if (company == null)
			{
				throw new NullReferenceException();
			}

			// The fellow is found through any of its applications that has the same organisation
			// and member form as this one, not through this application.
			T_MemberFellow memberFellow = dc.T_MemberFellow.FirstOrDefault(p => p.T_EntryApplication.Count(q => q.SROId == entryApplication.SROId && q.SROMemberId == entryApplication.SROMemberId) > 0);
			if (memberFellow == null)
			{
				throw new NullReferenceException("Невозможно изменить допуск не принятому члену");
			}

			// The case is read from the T_SYS_Parameters row named NPCase and parsed as an
			// integer. Convert.ToInt32 throws if the value is not numeric.
			NPCaseEnum npcase = (NPCaseEnum)Convert.ToInt32(dc.T_SYS_Parameters.First(p => p.SysName == "NPCase").Value);
			// Counts the confirmed, non-deleted applications already attached to the fellow. Its
			// string form becomes the entry part of the certificate number and is never empty, so
			// the prefixed format is always used on this path.
			int count = dc.T_EntryApplication.Count(p => p.MemberFellowId == memberFellow.Id && p.SROId == memberFellow.SROId && p.IsDeleted == false && p.StatusId == (int)EntryApplicationStatus.Confirmed);
			string number = memberFellow.Number;
			if (npcase == NPCaseEnum.ATOM)
			{
				string certificateNumber = memberFellow.CertificateNumber ?? string.Empty;
				// The ATOM format built below splits on dash and slash into six parts, so the
				// fellow number sits at index 3. A number that splits into more than four parts
				// keeps that fellow number.
				string[] checker = certificateNumber.Split(new[] { "-", "/", "\\", }, StringSplitOptions.RemoveEmptyEntries);
				if (!string.IsNullOrEmpty(certificateNumber) && checker.Length > 4)
				{
					number = checker[3];
				}
				else
				{
					// When the stored number cannot be parsed this way, the organisation counter
					// is incremented and the new value becomes the fellow number.
					company.MemberFellowNumber += 1;
					number = company.MemberFellowNumber.ToString();
				}
			}

			memberFellow.DecisionDate = decisionDate;
			memberFellow.CertificateDate = certificateDate;
			memberFellow.CertificateIssueDate = certificateIssueDate;
			// The certificate date uses the issue date when one is given, otherwise the decision
			// date.
			DateTime certificateDateAny = memberFellow.CertificateIssueDate ?? memberFellow.DecisionDate;
			memberFellow.CertificateNumber = GetCertificateNumber(company.CompanyPrefix, company.RusEngineeringCode, number, count.ToString(), entryApplication.T_SROMemberForm.INN, certificateDateAny, npcase);
			memberFellow.OrderNumber = decisionNumber;
			UseEntryApplicationOnFellow(dc, decisionNumber, decisionDate, certificateDate, certificateIssueDate, memberFellow, entryApplication, orderNumber, id);
		}

		/// <summary>
		/// Attaches the application to the fellow, confirms it, adds a certificate history row, and
		/// merges the application's approved services into the fellow by application type.
		/// </summary>
		private void UseEntryApplicationOnFellow(MainDataClassesDataContext dc, string decisionNumber, DateTime decisionDate, DateTime? certificateDate, DateTime? issueDate, T_MemberFellow fellow, T_EntryApplication entryApplication, int orderNumber, int id)
		{
			fellow.GeneralValueId = entryApplication.GeneralValueId;
			fellow.OrderNumber = decisionNumber;
			fellow.T_EntryApplication.Add(entryApplication);
			entryApplication.StatusId = (int)EntryApplicationStatus.Confirmed;

			// A new fellow has no stored history, so the lookup is skipped. Otherwise the newest
			// history row by Id supplies the Instead fields carried into the new row.
			var lastHistory = fellow.IsNew() ? null : dc.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == fellow.Id).OrderByDescending(p => p.Id).FirstOrDefault();
			T_MemberFellowDocumentHistory history = new T_MemberFellowDocumentHistory()
			{
				Date = certificateDate,
				DecisionNumber = decisionNumber,
				DecisionDate = decisionDate,
				IssueDate = issueDate,
				Number = fellow.CertificateNumber,
				TypeId = (int)MemberFellowDocumentType.Certificate,
				GeneralValueId = entryApplication.GeneralValueId,
				T_MemberFellow = fellow,
				InsteadDate = lastHistory == null ? null : lastHistory.InsteadDate,
				InsteadIssueDate = lastHistory == null ? null : lastHistory.InsteadIssueDate,
				InsteadNumber = lastHistory == null ? null : lastHistory.InsteadNumber,
			};
			entryApplication.T_MemberFellowDocumentHistory.Add(history);

			// ToArray takes the application's loaded service rows as they are in memory and turns
			// each into a new fellow service.
			var approvedServices = entryApplication.T_EntryApplicationService.ToArray().Select(p => new T_MemberFellowService
			{
				Approved = p.Approved,
				ApprovedDangerous = p.ApprovedDangerous,
				ApprovedUnique = p.ApprovedUnique,
				ApprovedAtom = p.ApprovedAtom,
				CategoryId = p.CategoryId,
				ServiceId = p.ServiceId
			}).ToList();

			List<T_EntryApplicationService> oldEntryServices = dc.T_EntryApplicationService.Where(p => p.EntryApplicationId == entryApplication.Id && (p.Approved == true || p.ApprovedDangerous == true || p.ApprovedUnique == true || p.ApprovedAtom == true)).ToList();
			// Rows read from the database are added only when their ServiceId is not already in
			// the in-memory list. A null ServiceId counts as present once any in-memory row has a
			// null ServiceId.
			approvedServices.AddRange(oldEntryServices.Where(p => !approvedServices.Select(q => q.ServiceId).Contains(p.ServiceId)).Select(p => new T_MemberFellowService
			{
				Approved = p.Approved,
				ApprovedDangerous = p.ApprovedDangerous,
				ApprovedUnique = p.ApprovedUnique,
				ApprovedAtom = p.ApprovedAtom,
				CategoryId = p.CategoryId,
				ServiceId = p.ServiceId
			}));
			switch ((EntryApplicationTypes)entryApplication.TypeId)
			{
				case EntryApplicationTypes.Entry:
					fellow.T_MemberFellowService.AddRange(approvedServices);

					// Once an Entry application is accepted, the member's other Entry applications
					// to the same organisation are set to NotConfirmed.
					foreach (T_EntryApplication item in dc.T_EntryApplication.Where(p => p.Id != entryApplication.Id && p.SROMemberId == entryApplication.SROMemberId && p.SROId == entryApplication.SROId && p.TypeId == (int)EntryApplicationTypes.Entry))
					{
						item.StatusId = (int)EntryApplicationStatus.NotConfirmed;
					}
					break;
				case EntryApplicationTypes.PermitIncrease:
				case EntryApplicationTypes.PermitChange:
					foreach (T_MemberFellowService fs in approvedServices)
					{
						// Services match on CategoryId and ServiceId, with a null ServiceId mapped
						// to -1 so that two nulls match. Matches are overwritten; anything else is
						// added.
						T_MemberFellowService o = fellow.T_MemberFellowService.FirstOrDefault(p => fs.CategoryId == p.CategoryId && (fs.ServiceId ?? -1) == (p.ServiceId ?? -1));
						if (o == null)
						{
							fellow.T_MemberFellowService.Add(fs);
						}
						else
						{
							o.Approved = fs.Approved;
							o.ApprovedDangerous = fs.ApprovedDangerous;
							o.ApprovedUnique = fs.ApprovedUnique;
							o.ApprovedAtom = fs.ApprovedAtom;
						}
					}
					break;

				case EntryApplicationTypes.PermitDecrease:
					// This switch reads the case from ClientSettings.NPCase, not from the
					// parameters table or UserContext.
					switch ((NPCaseEnum)Common.Consts.ClientSettings.NPCase)
					{
						case NPCaseEnum.Aliance:
							throw new NotImplementedException("Отсутствует реализация сокращения допуска для нескольких(4-х) видов работ");
						case NPCaseEnum.ATOM:
						case NPCaseEnum.Syneria:
							foreach (T_MemberFellowService mfs in approvedServices)
							{
								T_MemberFellowService o = fellow.T_MemberFellowService.FirstOrDefault(p => mfs.CategoryId == p.CategoryId && (mfs.ServiceId ?? -1) == (p.ServiceId ?? -1));
								if (o != null)
								{
									// For a decrease, the flags on the application mark what is
									// being removed, so they are inverted onto the fellow. For
									// example, an application with Approved true sets the fellow's
									// Approved to false, while null stays null.
									o.Approved = mfs.Approved == null ? null : !mfs.Approved;
									// When the base approval is removed and the fellow still has
									// the dangerous flag, that flag is cleared too and its own
									// inversion is skipped.
									if (o.Approved == false && o.ApprovedDangerous == true)
									{
										o.ApprovedDangerous = false;
										continue;
									}
									o.ApprovedDangerous = mfs.ApprovedDangerous == null ? null : !mfs.ApprovedDangerous;
								}
							}
							break;
						default:
							throw new NotImplementedException();
					}
					break;
			}
			// Runs for every application type, so an excluded fellow is marked assigned again once
			// any application is applied to it.
			MemberFellowRestoreAfterExclude(fellow);
		}

		/// <summary>
		/// In the non-ATOM format, fellow number 7 with entry part 2 becomes 0007.2 followed by the
		/// issue year, INN, upper-cased prefix and code, each joined by a dash.
		/// </summary>
		private string GetCertificateNumber(string companyPrefix, string rusEngineeringCode, string fellowNumber, string entryPrefix, string inn, DateTime issueDate, NPCaseEnum npcase)
		{
			if (npcase == NPCaseEnum.ATOM)
			{
				//Number to 5 string format
				for (int i = 5 - fellowNumber.Length, j = 0; j < i; j++)
				{
					fellowNumber = "0" + fellowNumber;
				}
				if (!string.IsNullOrEmpty(entryPrefix))//если вход в ок
				{
					// Both ATOM forms end with the full issue date written as day, month and year;
					// the entry part, when present, follows the fellow number after a slash.
					return string.Format("СРО-{0}-{1}-{2}/{3}-{4}", companyPrefix.ToUpper(), rusEngineeringCode, fellowNumber, entryPrefix, issueDate.ToString("ddMMyyyy"));
				}
				else
				{
					return string.Format("СРО-{0}-{1}-{2}-{3}", companyPrefix.ToUpper(), rusEngineeringCode, fellowNumber, issueDate.ToString("ddMMyyyy"));
				}
			}
			else
			{
				//Number to 4 string format
				for (int i = 4 - fellowNumber.Length, j = 0; j < i; j++)
				{
					fellowNumber = "0" + fellowNumber;
				}
				if (!string.IsNullOrEmpty(entryPrefix))//если вход в ок
				{
					entryPrefix = string.Format(".{0}", entryPrefix);
				}
				return string.Format("{0}{1}-{2}-{3}-{4}-{5}", fellowNumber, entryPrefix, issueDate.ToString("yyyy"), inn, companyPrefix.ToUpper(), rusEngineeringCode);
			}
		}

		/// <summary>
		/// Clears every exclusion field and sets the decision type back to Assign. It does nothing
		/// when the fellow is not excluded.
		/// </summary>
		private void MemberFellowRestoreAfterExclude(T_MemberFellow fellow)
		{
			if (fellow.IsExclude)
			{
				fellow.IsExclude = false;
				fellow.ExcludeUserId = null;
				fellow.ExcludeNumber = null;
				fellow.ExcludeDesc = null;
				fellow.ExcludeDate = null;
				fellow.DecisionTypeId = (int)DecisionType.Assign;
			}
		}

		/// <summary>
		/// Creates a fellow for an Entry application, numbering its certificate from the
		/// organisation counter or, for Syneria, from the member form's last certificate number. It
		/// returns without change when the application already has a fellow.
		/// </summary>
		private void CreateMemberFellow(MainDataClassesDataContext dc, int entryApplicationId, string pDecisionNumber, DateTime pDecisionDate, DateTime? pCertificateDate, DateTime? pCertificateIssueDate)
		{
			T_EntryApplication entryApplication = dc.T_EntryApplication.FirstOrDefault(p => p.Id == entryApplicationId);
			if (entryApplication.MemberFellowId != null) return;
			// The organisation is looked up by the application's SROId, and its counter supplies
			// new fellow numbers.
			T_Company company = dc.T_Company.FirstOrDefault(p => p.Id == entryApplication.SROId);
			if (company == null)
			{
				throw new NullReferenceException();
			}

			string decisionNumber = pDecisionNumber;
			string number = string.Empty;
			string lastNumber = string.Empty;
			string lastIssueYear = string.Empty;

			NPCaseEnum npcase = (NPCaseEnum)Convert.ToInt32(dc.T_SYS_Parameters.First(p => p.SysName == "NPCase").Value);
			switch (npcase)
			{
					//ДИКОСТЬ! Две ветки имеют общую задачу(расчет номера свидетельства и две части: номера и года), но реализованы в разных частях кода
				case NPCaseEnum.Syneria:
					string certificateNumber = entryApplication.T_SROMemberForm.LastCertificateNumber;
					if (!string.IsNullOrEmpty(certificateNumber))
					{
						// For Syneria the last certificate number is split on dashes. If the third
						// part parses as an integer, it is reused as the fellow number without
						// padding.
						string[] checker = certificateNumber.Split(new[] { "-", }, StringSplitOptions.RemoveEmptyEntries);
						if (checker.Length > 2)//не важно что разбиение: и / или -, главное, что последняя часть - это целое число
						{
							int num = 0;
							if (int.TryParse(checker[2], out num))
							{
								number = num.ToString();
							}
						}
						if (checker.Length > 3)
						{
							lastIssueYear = checker[3];
						}
					}
					if (string.IsNullOrEmpty(number))
					{
						company.MemberFellowNumber += 1;
						//Меня немножко пугает привязка к int, но мне она кажется избыточной.
						number = company.MemberFellowNumber.ToString();
					}
					if (string.IsNullOrEmpty(lastIssueYear))
					{
						lastIssueYear = pDecisionDate.Date.ToString("yyyy");
					}
					break;
					
				default:
					// For example, a counter of 41 becomes 42, the number becomes 00042, and that
					// string also becomes the decision number when none was given.
					company.MemberFellowNumber += 1;
					number = company.MemberFellowNumber.ToString();
					for (int i = 5 - number.Length, j = 0; j < i; j++)//зачем оно все-таки надо?
					{
						number = "0" + number;
					}
					lastIssueYear = pDecisionDate.Date.ToString("yyyy");
					if (string.IsNullOrEmpty(decisionNumber))
					{
						decisionNumber = number;
					}
					break;
			}

			npcase = (NPCaseEnum)Convert.ToInt32(dc.T_SYS_Parameters.First(p => p.SysName == "NPCase").Value);

			T_MemberFellow memberFellow = new T_MemberFellow
			{
				CertificateDate = pCertificateDate,
				CertificateIssueDate = pCertificateIssueDate,
				CertificateNumber = GetCertificateNumber(company.CompanyPrefix, company.RusEngineeringCode, number, lastNumber, entryApplication.T_SROMemberForm.INN, pCertificateIssueDate ?? pDecisionDate.Date, npcase),
				DecisionDate = pDecisionDate.Date,
				DecisionTypeId = (int)DecisionType.Assign,
				DecisionUserId = UserContext.UserId,
				Number = number,
				RegistrationDate = pDecisionDate.Date,
				SROId = entryApplication.SROId,
				SROMemberFormId = entryApplication.SROMemberId,
				OrderNumber = decisionNumber,
			};
			// The fellow is inserted through the T_IUD_MemberFellow table, and the insert takes
			// place on the next submit.
			dc.T_IUD_MemberFellow.InsertOnSubmit(memberFellow);

			//BillActions
			T_SROMemberForm companyMember = dc.T_SROMemberForm.First(p => p.Id == entryApplication.SROMemberId);
			// The compensation and entry fees are calculated for this member and organisation. A
			// null result becomes 0, and the amount is negated before it is recorded as a charge.
			decimal amount = (dc.CalculateFeeAmount(companyMember.Id, (int)FeeType.CompensationFee, company.Id) ?? 0) * -1;
			decimal amount1 = (dc.CalculateFeeAmount(companyMember.Id, (int)FeeType.EnterFee, company.Id) ?? 0) * -1;
			// A fee that comes out as zero adds no charge operation.
			if (amount != 0)
			{
				companyMember.T_SROMemberFormOperation.Add(new T_SROMemberFormOperation
				{
					Amount = amount,
					Date = DateTime.Now.Date,
					FeeTypeId = (int)FeeType.CompensationFee,
					OperationTypeId = (int)OperationType.Carge,
					SROId = company.Id,
					SROMemberFormId = companyMember.Id,
				});
			}
			if (amount1 != 0)
			{
				companyMember.T_SROMemberFormOperation.Add(new T_SROMemberFormOperation
				{
					Amount = amount1,
					Date = DateTime.Now.Date,
					FeeTypeId = (int)FeeType.EnterFee,
					OperationTypeId = (int)OperationType.Carge,
					SROId = company.Id,
					SROMemberFormId = companyMember.Id,
				});
			}

			// Passes 0 for both the order number and the id.
			UseEntryApplicationOnFellow(dc, decisionNumber, pDecisionDate.Date, pCertificateDate, pCertificateIssueDate, memberFellow, entryApplication, 0, 0);
		}

		private void CreateMemberFellow(MainDataClassesDataContext dc, T_PresidiumMeetingMember current)
		{
			// A null order number becomes an empty string, so the default branch of the overload
			// uses the generated fellow number as the decision number.
			CreateMemberFellow(dc, current.T_EntryApplication.Id, current.OrderNumber ?? string.Empty, current.T_PresidiumMeeting.MeetingDate, current.MemberFellowRegistrationDate, current.MemberFellowIssueDate);
		}

		public T_PresidiumMeeting SavePresidiumMeetingSoursable(T_PresidiumMeeting presidiumMeeting)
		{
			using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope())
			{
				using (MainDataClassesDataContext dc = base.CreateDataContext())
				{
					// CommitChanges places the client's edits into the change set. This lets the
					// code below tell inserted members apart from updated ones before anything is
					// written.
					presidiumMeeting.CommitChanges(dc, false);

					// Inserted members are handled whenever they are flagged. Updated members are
					// handled only if their application has no fellow yet, so saving the meeting
					// again does not repeat the work.
					var l1 = dc.GetChangeSet().Inserts.OfType<T_PresidiumMeetingMember>().Where(p => p.IsMemberFellowCreated).ToList();
					l1.AddRange(dc.GetChangeSet().Updates.OfType<T_PresidiumMeetingMember>().Where(p => p.IsMemberFellowCreated && p.T_EntryApplication.MemberFellowId == null));

					foreach (T_PresidiumMeetingMember item in l1)
					{
						// A strict majority is required; for example, three yes against three no
						// leaves the application NotConfirmed.
						if (item.Yes > item.No)
						{
							// Application types not listed here pass the vote with no action
							// taken.
							switch (((EntryApplicationTypes)item.T_EntryApplication.TypeId))
							{
								case EntryApplicationTypes.Entry:
									CreateMemberFellow(dc, item);
									break;
								case EntryApplicationTypes.PermitIncrease:
								case EntryApplicationTypes.PermitDecrease:
								case EntryApplicationTypes.PermitChange:
									PermitChangeFellowServices(dc, item);
									break;
								case EntryApplicationTypes.Exclude:
									ExcludeMemberFellow(dc, item);
									break;
							}
						}
						else
						{
							item.T_EntryApplication.StatusId = (int)EntryApplicationStatus.NotConfirmed;
						}
					}

					dc.SubmitChangesAndProcessConflicts();
					ts.Complete();
				}
			}
			// The meeting is reloaded in a new context after the transaction, so the caller gets
			// the filtered members and recomputed counts.
			return GetPresidiumMeetingById(presidiumMeeting.Id);
		}

		public List<T_User> GetUsers()
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				// Returns every user ordered by Name.
				return dc.T_User.OrderBy(p => p.Name).ToList(); 
			}
		}

		public T_EntryApplication GetEntryApplicationById(int Id, bool approved)
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				var loadOptions = new DataLoadOptions();
				// Services are loaded eagerly so the returned application still has them after the
				// context is disposed.
				loadOptions.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationService);
				dc.LoadOptions = loadOptions;
				return dc.T_EntryApplication.FirstOrDefault(p => p.Id == Id);
			}
		}

		public T_PresidiumMeetingMember GetPresidiumMeetingMemberById(int id)
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				// Returns null when no member has this id.
				return dc.T_PresidiumMeetingMember.FirstOrDefault(p => p.Id == id);
			}
		}

		public T_PresidiumMeetingMember SavePresidiumMeetingMemberSoursable(T_PresidiumMeetingMember presidiumMeetingMember)
		{
			// The two flags are passed to BaseDataManager.SaveEntity unchanged.
			return SaveEntity(presidiumMeetingMember, false, true);
		}
	}
}
