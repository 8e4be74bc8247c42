/*
 * Builds the XML that drives document templates for letters to SRO member organisations (worker
 * training notices, council invitations and insurance notices), and holds the helpers for
 * certificate lists and Alliance service texts. Each report method reads its ids from a
 * FormParameterList, loads rows through the given MainDataClassesDataContext and returns one
 * XElement serialised to a string. A template file name is picked from dc.UserContext.NPCase, with
 * one file for Aliance and another for every other case. Dates are written in words through the
 * shared _monthList array, indexed by month minus one, and Alliance texts come from the shared
 * _alliance*Text format strings.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.SqlClient;
    using System.Linq;
    using System.Xml.Linq;
    using Base;
    using Common.Core.Attributes;
    using Common.Core.Parameters;
    using log4net;

    using TelreDor.WCFServer.DataContracts;
    using DataContracts.Base;
    using Enums;
    using Exceptions;

    /// <summary>
    /// Менеджер данных для работы со справочниками и информацией об агенте.
    /// </summary>
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// Выписка для работы в определенную группу работ
        /// </summary>
        private string GetWorkerTrainingNotice(MainDataClassesDataContext dc, int reportTypeId, FormParameterList parameters)
        {
            // The list of worker ids drives both queries below, so the same ids decide which forms
            // are printed and which workers are grouped under them.
            System.Collections.Generic.List<int> workerReportIdList = parameters["WorkerReportIdList"].ParseToList<int>();
            // Loads every member form that owns at least one of the requested workers; each such
            // form later gets zero or more template elements.
            var p = dc.T_SROMemberForm
                .Where(f => f.T_SROMemberWorker.Count(q => workerReportIdList.Contains(q.Id)) > 0)
                .ToList();

            var ldc = new List<T_SROMemberWorker>();
            foreach (var workerId in workerReportIdList)
            {
                // First throws when an id has no worker row, so one bad id fails the whole report.
                var worker = dc.T_SROMemberWorker.First(q => q.Id == workerId);

                // The planned training date is the latest end date among the worker's education
                // and training records, plus five years, with the time part cut off. For example,
                // records ending in year N and year N+3 give a plan date in year N+8. With no
                // records, DateTrainingPlan is left as loaded.
                var dList = worker.T_SROMemberWorkerEducation.Select(q => q.DateEnd).ToList();
                dList.AddRange(worker.T_SROMemberWorkerTraining.Select(q => q.DateEnd));
                if (dList.Count() > 0)
                    worker.DateTrainingPlan = dList.OrderByDescending(q => q).First().AddYears(5).Date;

                // Workers are collected in memory so that the loop below can group them by form
                // and plan date without querying again.
                ldc.Add(worker);
            }

            var template = new XElement("root");
            var templateName = string.Empty;
            if (dc.UserContext.NPCase == (int)NPCaseEnum.Aliance)
            {
                templateName = "WorkerTrainingNotice-a.dot";
            }
            else
            {
                templateName = "WorkerTrainingNotice-d.dot";
            }

            foreach (var form in p)
            {
                // Workers of this form that have a plan date are grouped by that date, and each
                // group becomes one template element. Three workers sharing a date give one notice
                // that lists all three names.
                foreach (var workers in ldc.Where(q => q.SROMemberFormId == form.Id && q.DateTrainingPlan.HasValue)
                                        .GroupBy(q => q.DateTrainingPlan).ToList())
                {
                    var d = workers.First().DateTrainingPlan.Value;
                    // The three labels switch between the Russian singular and plural wording, so
                    // a group of one reads "сотрудника" and larger groups read "сотрудников".
                    var count = workers.Count() == 1 ? "сотрудника" : "сотрудников";
                    var count1 = workers.Count() == 1 ? "заявленного  как специалист, обеспечивающий" : "заявленных  как специалисты, обеспечивающие";
                    var count2 = workers.Count() == 1 ? "вышеуказанного сотрудника" : "вышеуказанных сотрудников";

                    string workersFIO = string.Join(", ", workers.Select(q => q.FIO).ToArray());

                    template.Add(new XElement("template",
                    new XAttribute("name", templateName),
                        new XElement("DDirectorPost", dc.GetCaseValue("DirectorPost", form.Id, (int)CaseTypes.Genitive)),
                        new XElement("DDirectorFIO", String.Concat(dc.GetCaseValue("DirectorSurname", form.Id, (int)CaseTypes.Genitive), " ", dc.GetCaseValue("DirectorName", form.Id, (int)CaseTypes.Genitive), " ", dc.GetCaseValue("DirectorMiddleName", form.Id, (int)CaseTypes.Genitive))),
                        new XElement("OrganizationAddress", form.FactAddress),
                        new XElement("DirectorEmail", form.DirectorEmai),
                        new XElement("SROName", dc.T_Company.First(q => q.Id == 15).Code),
                        new XElement("DirectorName", form.DirectorName),
                        new XElement("DirectorMiddleName", form.DirectorMiddleName),
                        new XElement("TrainingEndDate", "«" + d.Day.ToString("00") + "» " + _monthList[d.Month - 1] + " " + d.Year.ToString() + " года"),
                        new XElement("OrganizationShortName", form.ShortName),
                        new XElement("WorkersFIO", workersFIO),
                        new XElement("WorkersLabel", count),
                        new XElement("WorkersLabel1", count1),
                        new XElement("WorkersLabel2", count2)));
                }
            }
            // The result is a root element with one template child per form and date group, and it
            // is empty when no worker has a plan date.
            return template.ToString();
        }

        /// <summary>
        /// Выписка для вступления в СРО
        /// </summary>
        private string GetSROMemberСouncilInvitation(MainDataClassesDataContext dc, int reportTypeId, FormParameterList parameters)
        {
            // SROMemberFormId and SROId are read with Parse and are required; EntryApplicationId
            // is optional and defaults to null.
            int sroMemberFormId = parameters["SROMemberFormId"].Parse<int>();

            int? entryId = parameters.GetValue<int?>("EntryApplicationId", null);
            var entryApplication = (entryId == null)
                    ? null
                    : dc.T_EntryApplication.FirstOrDefault(p => p.Id == entryId.Value);

            int sroId = parameters["SROId"].Parse<int>();

            DateTime? meetingDate = null;
            if (parameters.ContainsKey("MeetingDate"))
            {
                // An explicit MeetingDate parameter takes precedence over the date looked up from
                // council meetings.
                meetingDate = parameters["MeetingDate"].Parse<DateTime>();
            }
            else
            {
                //если дата совета не задана, ищем последний совет, на котором была разрешена форма
                var presidiumMeetingMemberList = dc.T_PresidiumMeetingMember
                                                   .Where(p => p.T_EntryApplication.SROMemberId == sroMemberFormId
                                                            && p.T_EntryApplication.SROId == sroId)
                                                   .ToList()
                                                   .OrderByDescending(p => p.T_PresidiumMeeting.MeetingDate)
                                                   .FirstOrDefault();

                if (presidiumMeetingMemberList != null)
                    meetingDate = presidiumMeetingMemberList.T_PresidiumMeeting.MeetingDate;
            }

            DateTime dNow = DateTime.Now;

            var form = dc.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberFormId);
            var sro = dc.T_Company.FirstOrDefault(p => p.Id == sroId);

            // A missing form or SRO stops the report with a NullReferenceException rather than
            // producing a template with empty fields.
            if (form == null)
            {
                throw new NullReferenceException();
            }

            if (sro == null)
            {
                throw new NullReferenceException();
            }

            // Builds the short form of the name: the first letters of the first name and the
            // patronymic, each followed by ". ", and then the genitive surname. An empty part is
            // left out.
            string directorName = (string.IsNullOrEmpty(form.DirectorName) ? string.Empty : form.DirectorName[0] + ". ") +
                                  (string.IsNullOrEmpty(form.DirectorMiddleName) ? string.Empty : form.DirectorMiddleName[0] + ". ") +
                                  dc.GetCaseValue("DirectorSurname", sroMemberFormId, (int)CaseTypes.Genitive);

            string templateName = string.Empty;
            if (dc.UserContext.NPCase == (int)NPCaseEnum.Aliance)
            {
                templateName = "SROMemberСouncilInvitation-a.dot";
            }
            else
            {
                templateName = "SROMemberСouncilInvitation-d.dot";
            }

            string EntryStatusInfo1 = ".";
            // For entry applications with TypeId 5, the sentence ends with an extra clause asking
            // for the original of the certificate issued earlier. Otherwise it ends with a plain
            // period.
            if (entryApplication != null && entryApplication.TypeId == 5)
            {
                EntryStatusInfo1 = ", а также оригинал ранее выданного свидетельства.";
            }

            var directorPost = dc.GetCaseValue("DirectorPost", sroMemberFormId, (int)CaseTypes.Genitive);
            var template = new XElement("template",
                    new XAttribute("name", templateName),
                    new XElement("DirectorFIO", form.DirectorSurname + " " + form.DirectorName + " " + form.DirectorMiddleName),
                    new XElement("OrganizationAddress", form.FactAddress),
                    new XElement("EntryStatusInfo1", EntryStatusInfo1),
                    new XElement("DirectorEmail", form.DirectorEmai),
                    new XElement("RDirectorFIO", directorName),
                    new XElement("SROName", InfoPathReportsManager.ReplaceQuotes(sro.Code)),
                    new XElement("DirectorName", form.DirectorName),
                    new XElement("DirectorMiddleName", form.DirectorMiddleName),
                    new XElement("MeetingFullDateTime",
                                 meetingDate != null ? "«" + meetingDate.Value.Day.ToString("00") + "» " +
                                                       _monthList[meetingDate.Value.Month - 1] + " " +
                                                       meetingDate.Value.Year.ToString() + " года" : "«____» _______________ _______ года"),
                    new XElement("CurrentDate", "«" + dNow.Day.ToString("00") + "» " + _monthList[dNow.Month - 1] + " " + dNow.Year.ToString() + " г."),
                    new XElement("ActivityTypeString3", sro.ActivityType3String),
                    new XElement("DirectorPost", directorPost),
                    new XElement("OrganizationShortName", form.ShortName)
                    );
            return template.ToString();
        }

        /// <summary>
        /// Уведомление о необходимости страховки
        /// </summary>
        private string GetInsuranceNotice(
            MainDataClassesDataContext dc, int reportTypeId, FormParameterList parameters)
        {
            int sroMemberFormId = parameters["SROMemberFormId"].Parse<int>();
            int sroId = parameters["SROId"].Parse<int>();

            var form = dc.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberFormId);
            // Picks the first non-deleted fellow record of the form, and its DecisionDate sets the
            // insurance deadline.
            var fellow = dc.T_MemberFellow.FirstOrDefault(p => p.SROMemberFormId == form.Id && p.IsDeleted == false);

            var sro = dc.T_Company.FirstOrDefault(p => p.Id == sroId);

            if (form == null)
            {
                throw new NullReferenceException();
            }

            if (sro == null)
            {
                throw new NullReferenceException();
            }

            // The signing user is found by dc.UserContext.UserId, and that user's FIO fills the
            // UserFIO field.
            var user = dc.T_User.FirstOrDefault(p => p.Id == dc.UserContext.UserId);
            var RDirectorFIO = dc.GetCaseValue("DirectorSurname", sroMemberFormId, (int)CaseTypes.Genitive)
                               + " " + dc.GetCaseValue("DirectorName", sroMemberFormId, (int)CaseTypes.Genitive)
                               + " " + dc.GetCaseValue("DirectorMiddleName", sroMemberFormId, (int)CaseTypes.Genitive);

            string templateName = string.Empty;
            if (dc.UserContext.NPCase == (int)NPCaseEnum.Aliance)
            {
                templateName = "InsuranceNotice-a.dot";
            }
            else
            {
                templateName = "InsuranceNotice-d.dot";
            }
            var template = new XElement("template",
                                        new XAttribute("name", templateName),
                                        new XElement("OrganizationShortName", form.ShortName),
                                        new XElement("RDirectorFIO", RDirectorFIO),
                                        new XElement("OrganizationAddress", form.FactAddress),
                                        new XElement("DirectorEmail", form.DirectorEmai),
                                        new XElement("SROName", InfoPathReportsManager.ReplaceQuotes(sro.Code)),
                                        new XElement("DirectorFIO", form.DirectorSurname + " " + form.DirectorName + " " + form.DirectorMiddleName),
                                        new XElement("DecisionInsuranceDate",
                                                              fellow != null
                                                                  ? "«" + fellow.DecisionDate.AddDays(15).Day.ToString("00") + "» " +
                                                                    _monthList[fellow.DecisionDate.AddDays(15).Month - 1] + " " +
                                                                    fellow.DecisionDate.AddDays(15).Year.ToString() + " года"
                                                                  : "«____» _______________ _______ г."),
                                        new XElement("UserFIO", user.FIO));
            return template.ToString();
        }

        private string GetCertificateList(
            MainDataClassesDataContext dc, int reportTypeId, FormParameterList parameters)
        {
            // Chooses the certificate list builder from the user's NPCase. Aliance, ATOM and
            // Syneria each have their own method, and any other case throws
            // NotImplementedException.
            switch ((NPCaseEnum)dc.UserContext.NPCase)
            {
                case NPCaseEnum.Aliance:
                    return GetCertificateListAlliance(dc, reportTypeId, parameters);

                case NPCaseEnum.ATOM:
                    return GetCertificateListAtom(dc, reportTypeId, parameters);

                case NPCaseEnum.Syneria:
                    return GetCertificateListDS(dc, reportTypeId, parameters);

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Keeps an existing id and gives a missing one the next value of the shared _iId counter.
        /// The counter is incremented before it is returned, so a counter at 7 hands out 8 and then
        /// 9.
        /// </summary>
        private int GetNewId(int? id)
        {
            if (!id.HasValue)
            {
                _iId++;
                return _iId;
            }
            return id.Value;
        }

        /// <summary>
        /// A null date becomes an empty string, and any other date becomes a short date string in
        /// the current culture.
        /// </summary>
        private string ConvertNullableDate(DateTime? date)
        {
            if (!date.HasValue)
            {
                return string.Empty;
            }
            return date.Value.ToShortDateString();
        }

        /// <summary>
        /// Builds the numbered notes for one approved service. Each approved kind whose text holds
        /// a {0} placeholder is added in the order atom, dangerous, unique, simple, and num counts
        /// only the parts actually added. For example, when only dangerous and simple are approved
        /// they are numbered 1 and 2.
        /// </summary>
        private string AllianceServiceAdditionalInfo(MainDataClassesDataContext dc, F_selectEntryApplicationServiceResult item)
        {
            string result = string.Empty;

            int num = 1;

            if (item.IsAtomApproved != null)
            {
                if (item.IsAtomApproved.Value && _allianceIsAtomText.Contains("{0}"))
                {
                    result += String.Format(_allianceIsAtomText, num) + Environment.NewLine;
                    num++;
                }
            }

            if (item.IsDangerousApproved != null)
            {
                if (item.IsDangerousApproved.Value && _allianceIsDangerousText.Contains("{0}"))
                {
                    // Unlike the atom and unique parts, the dangerous text gets no line break of
                    // its own; a line break follows only when a detail list is appended.
                    result += String.Format(_allianceIsDangerousText, num);

                    var list = AllianceGetDangerousDetails(dc, item).Select(p => p.FullName).ToList();
                    if (list.Count > 0)
                    {
                        int number = 1;

                        // Numbers the distinct detail names in sequence. number++ on the left runs
                        // first and yields 1, and the lambda then yields 2, 3 and so on, so names
                        // A, B, C become "1) A, 2) B, 3) C".
                        result += number++ + ") " + list.Distinct().Aggregate((p, q) => p + ", " + number++ + ") " + q);
                        result += Environment.NewLine;
                    }
                    num++;
                }
            }

            if (item.IsUniqueApproved != null)
            {
                if (item.IsUniqueApproved.Value && _allianceIsUniqueText.Contains("{0}"))
                {
                    result += String.Format(_allianceIsUniqueText, num) + Environment.NewLine;
                    num++;
                }
            }

            if (item.IsServiceApproved != null)
            {
                if (item.IsServiceApproved.Value && _allianceIsSimpleText.Contains("{0}"))
                {
                    result += String.Format(_allianceIsSimpleText, num);
                    num++;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the details of the first service row in the entry application that matches the
        /// item's category and service and is approved as dangerous, sorted by code. The result is
        /// empty when no such row exists.
        /// </summary>
        private List<T_EntryApplicationServiceDetail> AllianceGetDangerousDetails(MainDataClassesDataContext dc, F_selectEntryApplicationServiceResult item)
        {
            List<T_EntryApplicationServiceDetail> result = new List<T_EntryApplicationServiceDetail>();
            var service = dc.T_EntryApplicationService
                            .Where(p => p.EntryApplicationId == item.EntryApplicationId
                                     && p.CategoryId == item.CategoryId
                                     && (p.ServiceId == item.ServiceId || (p.ServiceId == null && item.ServiceId == null))
                                     && p.ApprovedDangerous != null && p.ApprovedDangerous == true)
                            .FirstOrDefault();

            if (service != null)
            {
                var details = dc.T_EntryApplicationServiceDetail.Where(
                            p => p.EntryApplicationServiceId == service.Id).ToList();

                if (details != null)
                {
                    // The whole T_ServiceDetail table is loaded once so that Code and FullName can
                    // be looked up in memory for each detail.
                    var detailDictionary = dc.T_ServiceDetail.ToList();
                    result.AddRange(details.Select(p => new T_EntryApplicationServiceDetail
                                                            {
                                                                ServiceCategoryId = p.ServiceCategoryId,
                                                                ServiceId = p.ServiceId,
                                                                ServiceDetailId = p.ServiceDetailId,

                                                                Code = detailDictionary.FirstOrDefault(q => q.Id == p.ServiceDetailId).Code,

                                                                FullName = detailDictionary.FirstOrDefault(q => q.Id == p.ServiceDetailId).FullName
                                                            }));
                }
            }

            // Sorting by the looked-up Code fixes the order of the names that
            // AllianceServiceAdditionalInfo numbers.
            return result.OrderBy(p => p.Code).ToList();
        }
    }
}
