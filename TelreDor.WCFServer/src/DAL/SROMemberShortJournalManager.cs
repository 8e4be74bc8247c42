/*
 * Loads, formats and saves SRO member forms and their activities through LINQ to SQL.
 * LoadSROMemberFormByFilter turns optional named parameters into successive Where clauses on
 * non-deleted forms and orders the result by ShortName. It then runs MemberFormat on each form
 * while the context is open; MemberFormat fills display-only fields such as SROStatus,
 * DecisionDate, CompanyName and the default contact. The single-record loaders eager-load child
 * collections, and saves go through the base manager, with one save re-reading the record so the
 * caller gets the formatted copy.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using System.Linq.Expressions;
using System.Data.Linq;
using TelreDor.WCFServer.Exceptions;

namespace TelreDor.WCFServer.DAL
{
    public class SROMemberShortJournalManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        public SROMemberShortJournalManager(UserContext userContext)
            : base(userContext)
        {
        }

        #region Методы по работе с таблицами

        private static void MemberFormat(T_SROMemberForm m, int? sroCompany)
        {
            //ставим фамилию компании вместо Id
            if (m.T_EntryApplication != null)
            {
                //определяем статус СРО
                if (sroCompany == null)
                {
                    m.SROStatus = "-";
                    m.DecisionDate = null;
                }
                else
                {
                    // Takes the first application for the given SRO that has a member-fellow
                    // record; its decision type name and date become the status, and with no such
                    // application the member shows as "Кандидат".
                    var memberFellow = m.T_EntryApplication
                      .Where(p => p.MemberFellowId != null && p.SROId == sroCompany.GetValueOrDefault() && sroCompany != null)
                      .Select(p => p.T_MemberFellow).FirstOrDefault();

                    if (memberFellow != null)
                    {
                        m.SROStatus = memberFellow.T_SYS_DecisionType.Name;
                        m.DecisionDate = memberFellow.DecisionDate;
                    }
                    else
                    {
                        m.SROStatus = "Кандидат";
                        m.DecisionDate = null;
                    }
                }

                // CompanyName comes from the last application in the collection, empty when it has
                // no company; with no applications it stays as it was.
                var applicant = m.T_EntryApplication.LastOrDefault();

                if (applicant != null)
                {
                    m.CompanyName = applicant.T_Company == null ? "" : applicant.T_Company.ShortName;
                }
            }

            var criterias = m.T_SROMemberFormContact;

            // Only a contact flagged IsDefault fills ContactFIO and ContactPhone; if several are
            // flagged, the first wins.
            var contact = criterias.FirstOrDefault(p => p.IsDefault);

            if (contact != null)
            {
                m.ContactFIO = contact.FIO;
                m.ContactPhone = contact.Phone;
            }

        }

        public List<T_SROMemberForm> LoadSROMemberFormByFilter(FormParameterList parameters)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // Eager loading activities, contacts and applications lets the filters and
                // MemberFormat use them without a query per form.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormActivity);
                options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormContact);
                options.LoadWith<T_SROMemberForm>(p => p.T_EntryApplication);
                dataContext.LoadOptions = options;

                IQueryable<T_SROMemberForm> query = dataContext.T_SROMemberForm.Where(p => !p.IsDeleted);

                string company = parameters.GetValue<string>("T_Company", null);
                if (!string.IsNullOrEmpty(company))
                    query = query.Where(p => p.ShortName.Contains(company));

                // sroId is kept because it also narrows the status filter and chooses the SRO that
                // MemberFormat reports on.
                int? sroId = parameters.HasValue("SROId") ? parameters["SROId"].Parse<int>() : (int?)null;
                if (sroId != null)
                    query = query.Where(p => p.T_EntryApplication.Any(e => e.SROId == sroId && !e.IsDeleted));

                if (parameters.HasValue("StatusId"))
                {
                    int statusId = parameters["StatusId"].Parse<int>();
                    // Status and SRO must hold for the same non-deleted application; without
                    // SROId, any application with the status matches.
                    query = query.Where(p => p.T_EntryApplication.Any(e => e.StatusId == statusId && (sroId == null || e.SROId == sroId) && !e.IsDeleted));
                }

                string inn = parameters.GetValue<string>("INN", null);
                if (!string.IsNullOrEmpty(inn))
                    query = query.Where(p => p.INN.Contains(inn));

                string director = parameters.GetValue<string>("Director", null);
                if (!string.IsNullOrEmpty(director))
                    query = query.Where(p => p.Director.Contains(director) || p.DirectorSurname.Contains(director) || p.DirectorName.Contains(director) || p.DirectorMiddleName.Contains(director));

                string directorContacts = parameters.GetValue<string>("DirectorContacts", null);
                if (!string.IsNullOrEmpty(directorContacts))
                    query = query.Where(p => p.DirectorEmai.Contains(directorContacts) || p.DirectorMobilePhone.Contains(directorContacts) || p.DirectorWebSite.Contains(directorContacts));

                string representative = parameters.GetValue<string>("Representative", null);
                if (!string.IsNullOrEmpty(representative))
                    query = query.Where(p => p.Representative.Contains(representative));

                string representerContacts = parameters.GetValue<string>("RepresenterContacts", null);
                if (!string.IsNullOrEmpty(representerContacts))
                    query = query.Where(p => p.RepresentativeEmail.Contains(representerContacts) || p.RepresentativePhone.Contains(representerContacts));

                if (parameters.HasValue("Initiator"))
                {
                    int initiator = parameters["Initiator"].Parse<int>();
                    query = query.Where(p => p.T_SROMemberFormActivity.Any(a => a.Initiator == initiator));
                }

                if (parameters.HasValue("Executor"))
                {
                    int executor = parameters["Executor"].Parse<int>();
                    query = query.Where(p => p.T_SROMemberFormActivity.Any(a => a.Executor == executor));
                }

                // Both the ActivityDate and MessageDate pairs filter the same DateAction of
                // activities. Each bound is a separate Any, so From and To may be met by different
                // activities of one form.
                foreach (string prefix in new[] { "ActivityDate", "MessageDate" })
                {
                    if (parameters.HasValue(prefix + "From"))
                    {
                        // The time part is dropped, so From includes the whole first day.
                        System.DateTime dateFrom = parameters[prefix + "From"].Parse<System.DateTime>().Date;
                        query = query.Where(p => p.T_SROMemberFormActivity.Any(a => a.DateAction >= dateFrom));
                    }

                    if (parameters.HasValue(prefix + "To"))
                    {
                        // To becomes midnight after the given day and is compared with <, so a To
                        // of 14:00 still lets every activity of that day through.
                        System.DateTime dateTo = parameters[prefix + "To"].Parse<System.DateTime>().Date.AddDays(1);
                        query = query.Where(p => p.T_SROMemberFormActivity.Any(a => a.DateAction < dateTo));
                    }
                }

                // The query runs here; MemberFormat then works on the loaded forms before the
                // context is disposed.
                List<T_SROMemberForm> result = query.OrderBy(p => p.ShortName).ToList();
                foreach (T_SROMemberForm form in result)
                {
                    MemberFormat(form, sroId);
                }

                return result;
            }
        }

        public bool SaveSROMemberFormLists(S_ListModifications<T_SROMemberForm> sROMemberForm)
        {
            return SaveEntityList(sROMemberForm, false);
        }

        public T_SROMemberForm GetSROMemberFormById(int id)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormActivity);
                options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormContact);

                dataContext.LoadOptions = options;

                // Returns null for an unknown id. Applications are not eager-loaded here, and
                // MemberFormat gets no SRO, so SROStatus is "-" whenever applications exist.
                var t = dataContext.T_SROMemberForm.FirstOrDefault(p => p.Id == id);
                if (t != null)
                    MemberFormat(t, null);
                return t;
            }
        }

        public T_SROMemberForm SaveSROMemberFormSoursable(T_SROMemberForm sROMemberForm)
        {
            // The form is read back by its Id after saving, so the returned object carries the
            // display fields that MemberFormat fills.
            SaveEntity(sROMemberForm, false, true);
            return GetSROMemberFormById(sROMemberForm.Id);
        }

        public T_SROMemberFormActivity GetSROMemberFormActivityById(int id)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                DataLoadOptions options = new DataLoadOptions();
                // The activity's messages are loaded with it, so they are available after the
                // context is disposed.
                options.LoadWith<T_SROMemberFormActivity>(p => p.T_SROMemberFormActivityMessage);

                dataContext.LoadOptions = options;

                return dataContext.T_SROMemberFormActivity.FirstOrDefault(p => p.Id == id);
            }
        }

        public T_SROMemberFormActivity SaveSROMemberFormActivityEditCard(T_SROMemberFormActivity sROMemberFormActivity)
        {
            return SaveEntity(sROMemberFormActivity, false, true);
        }

        #endregion
    }
}
