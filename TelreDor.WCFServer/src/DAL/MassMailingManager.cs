/*
 * Data access for mass mailings: it lists mailings with a joined recipient string, deletes
 * mailings, loads and saves single mailings, and builds recipient lists from member forms.
 * Mailings go through the BaseDataManager hooks overridden here: load options, a company filter
 * and the projection into V_MassMailing. Recipient builders pick member forms by a filter and turn
 * each into a T_MassMailingRecipient. Each recipient also gets a MassMailingCaseInfo from
 * GetMassMailingRecipientCaseInfo, using the same open DataContext so navigation properties can
 * still be read. Each public method opens and disposes its own context, and
 * SaveMassMailingSoursable reloads through GetMassMailingById after its save context is gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Linq;
using System.Transactions;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Helpers;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class MassMailingManager : BaseDataManager<T_MassMailing, V_MassMailing>
    {
        public MassMailingManager(UserContext userContext)
            : base(userContext) {}

        /// <summary>
        /// Asks that each mailing's recipient rows be fetched together with the mailing, not lazily
        /// one by one.
        /// </summary>
        protected override DataLoadOptions GetEntityLoadOtions()
        {
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<T_MassMailing>(l => l.T_MassMailingRecipient);
            return loadOptions;
        }

        /// <summary>
        /// Works in two stages: the database query returns the mailing fields plus the recipient
        /// member names, and only after ToList are the names joined. The join runs in memory
        /// because string.Join is applied to already-fetched data, not translated to SQL. For
        /// example, recipients "Alpha" and "Beta" give "Alpha, Beta", and a mailing with no
        /// recipients gives an empty string.
        /// </summary>
        protected override List<V_MassMailing> StartViewQuery(MainDataClassesDataContext dc, IQueryable<T_MassMailing> loadQuery)
        {
            var q = from s in loadQuery
                    select new
                    {
                        s.Id,
                        s.CreationDate,
                        s.MailSubject,
                        Recipients = s.T_MassMailingRecipient.Select(s2 => s2.T_SROMemberForm.Name),
                        s.StatusId                       
                    };
            return q.ToList()
                .Select(
                s => new V_MassMailing
                         {
                             Id = s.Id,
                             CreationDate = s.CreationDate,
                             MailSubject = s.MailSubject,
                             Recipients = string.Join(", ", s.Recipients.ToArray()),
                             StatusId = s.StatusId
                         }).ToList();
        }

        protected override IQueryable<T_MassMailing> FilterLoadQuery(MainDataClassesDataContext dc, IQueryable<T_MassMailing> loadQuery, FormParameterList filter)
        {
            // A missing or empty companyId yields null, and the Where below then keeps every
            // mailing. With companyId 5, only mailings whose CompanyId is 5 remain.
            var companyId = filter["companyId"].Parse<int?>();
            var result = loadQuery.Where(w => !companyId.HasValue || w.CompanyId == companyId.Value);
            return result;
        }

        public List<V_MassMailing> LoadMassMailingByFilter(int? companyId)
        {
            // The parameter name must match the "companyId" key that FilterLoadQuery reads, or the
            // filter is silently skipped.
            return LoadViewEntityList(new FormParameterList {new Parameter("companyId", companyId)});
        }

        /// <summary>
        /// Only DeletedIdList is read here. Both deletes share one TransactionScope, so if the
        /// second submit fails the recipient deletions are rolled back too. The method returns true
        /// whenever no exception escapes.
        /// </summary>
        public bool SaveMassMailingLists(S_ListModifications<V_MassMailing> massMailing)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                using (MainDataClassesDataContext dc = CreateDataContext())
                {
                    // Recipient rows of the deleted mailings are removed and submitted first, so
                    // that no children still point at a mailing when the mailing row itself is
                    // deleted.
                    var query = dc.T_MassMailing.Where(w => massMailing.DeletedIdList.AsEnumerable().Contains((object)w.Id)).SelectMany(s => s.T_MassMailingRecipient);
                    dc.T_MassMailingRecipient.DeleteAllOnSubmit(query);
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                    var query2 = dc.T_MassMailing.Where(w => massMailing.DeletedIdList.AsEnumerable().Contains((object)w.Id));
                    dc.T_MassMailing.DeleteAllOnSubmit(query2);
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                }
                // Without Complete, disposing the scope rolls back both submits.
                scope.Complete();
            }
            return true;
        }

        public T_MassMailing GetMassMailingById(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Recipient info is filled while the context is still open, because building it
                // reads the member form and its entry applications through navigation properties.
                var entity = LoadEntity(dc, id);
                foreach (T_MassMailingRecipient recipient in entity.T_MassMailingRecipient)
                    recipient.RecipientMailingInfo = GetMassMailingRecipientCaseInfo(dc, recipient.T_SROMemberForm);
                return entity;
            }
        }

        public T_MassMailing SaveMassMailingSoursable(T_MassMailing massMailing)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {                
                // The save runs in its own context, which is disposed before the reload below. The
                // reload then returns the stored entity with recipient info filled, not the
                // instance that was passed in.
                massMailing = SaveEntity(dc, massMailing, false, true);
            }
            return GetMassMailingById(massMailing.Id);
        }

        public List<T_MassMailingRecipient> LoadRecipientByType(int? sroId, FillRecipientType recipientType)
        {
            // LoadOptions must be assigned before any query runs on this context, because LINQ to
            // SQL refuses to change them after results have been returned.
            using (MainDataClassesDataContext dc= CreateDataContext(false))
            {
                var loadOptions = new DataLoadOptions();
                // Entry applications and their companies are fetched with each member form. The
                // in-memory projection (Count, Last, and First().T_Company in the case info) then
                // reads loaded data.
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_EntryApplication);
                loadOptions.LoadWith<T_EntryApplication>(p => p.T_Company);
                dc.LoadOptions = loadOptions;

                switch (recipientType)
                {
                    // Takes every non-deleted member form, whether or not it has any entry
                    // applications.
                    case FillRecipientType.AllOrganizations:
                        var query = dc.T_SROMemberForm.Where(p => !p.IsDeleted).Distinct().ToList();
                        // Each case materialises the forms first and then maps them in memory,
                        // since the mapping calls C# methods. MemberStateExt parses the last
                        // application's numeric StatusId into EntryApplicationStatus and converts
                        // it to text. A form with no applications gets the literal candidate
                        // label.
                        return query.Select(p => new T_MassMailingRecipient
                            {
                                Email = p.DeliveryMail,
                                Fax = p.DeliveryFax,
                                SROMemberId = p.Id,
                                RecipientMailingInfo = GetMassMailingRecipientCaseInfo(dc, p),
                                ShortNameExt = p.ShortName,
                                AddressExt = p.FactAddress,
                                DirectorFIOExt = p.DirectorSurname + " " + p.DirectorName + " " + p.DirectorMiddleName,
                                INNExt = p.INN,
                                MemberStateExt = p.T_EntryApplication.Count() > 0
                                                     ? ((EntryApplicationStatus)
                                                        Enum.Parse(typeof (EntryApplicationStatus),
                                                                   p.T_EntryApplication.Last().StatusId.ToString()))
                                                           .GetString()
                                                     : "Кандидат"
                            }).ToList();
                    case FillRecipientType.AllSROMembers:
                        // Keeps forms with at least one application that matches sroId (any SRO
                        // when sroId is null), whose fellow record is not excluded, with StatusId
                        // 4 and TypeId other than 4.
                        var query1 = dc.T_SROMemberForm.Where(p => !p.IsDeleted && p.T_EntryApplication.Count(q => (sroId == null || q.SROId == sroId) && !q.T_MemberFellow.IsExclude && q.StatusId == 4 && q.TypeId != 4) > 0).Distinct().ToList();
                        return query1.Select(p => new T_MassMailingRecipient
                            {
                                Email = p.DeliveryMail,
                                Fax = p.DeliveryFax,
                                SROMemberId = p.Id,
                                RecipientMailingInfo = GetMassMailingRecipientCaseInfo(dc, p),
                                ShortNameExt = p.ShortName,
                                AddressExt = p.FactAddress,
                                DirectorFIOExt = p.DirectorSurname + " " + p.DirectorName + " " + p.DirectorMiddleName,
                                INNExt = p.INN,
                                MemberStateExt = p.T_EntryApplication.Count() > 0
                                                     ? ((EntryApplicationStatus)
                                                        Enum.Parse(typeof (EntryApplicationStatus),
                                                                   p.T_EntryApplication.Last().StatusId.ToString()))
                                                           .GetString()
                                                     : "Кандидат"
                            }).ToList();
                    case FillRecipientType.AllSROMembersCandidats:
                        // Keeps forms with no applications at all, or with an application for
                        // sroId that has no MemberFellowId, a status other than NotConfirmed and
                        // TypeId 1.
                        var query2 = dc.T_SROMemberForm.Where(p => !p.IsDeleted && (p.T_EntryApplication.Count == 0 || p.T_EntryApplication.Count(q => (sroId == null || q.SROId == sroId) && q.MemberFellowId == null && q.StatusId != (int)EntryApplicationStatus.NotConfirmed && q.TypeId == 1) > 0)).Distinct().ToList();
                        return query2.Select(p => new T_MassMailingRecipient
                            {
                                Email = p.DeliveryMail,
                                Fax = p.DeliveryFax,
                                SROMemberId = p.Id,
                                RecipientMailingInfo = GetMassMailingRecipientCaseInfo(dc, p),
                                ShortNameExt = p.ShortName,
                                AddressExt = p.FactAddress,
                                DirectorFIOExt = p.DirectorSurname + " " + p.DirectorName + " " + p.DirectorMiddleName,
                                INNExt = p.INN,
                                MemberStateExt = p.T_EntryApplication.Count() > 0
                                                     ? ((EntryApplicationStatus)
                                                        Enum.Parse(typeof (EntryApplicationStatus),
                                                                   p.T_EntryApplication.Last().StatusId.ToString()))
                                                           .GetString()
                                                     : "Кандидат"
                            }).ToList();
                    case FillRecipientType.AllSROMemberForExclude:
                        // Keeps forms with an Entry-type application for sroId whose status is
                        // neither Confirmed nor NotConfirmed.
                        var query3 = dc.T_SROMemberForm.Where(p => !p.IsDeleted && p.T_EntryApplication.Count(q => (sroId == null || q.SROId == sroId) && (q.StatusId != (int)EntryApplicationStatus.Confirmed && q.StatusId != (int)EntryApplicationStatus.NotConfirmed && q.TypeId == (int)EntryApplicationTypes.Entry)) > 0).Distinct().ToList();
                        return query3.Select(p => new T_MassMailingRecipient
                            {
                                Email = p.DeliveryMail,
                                Fax = p.DeliveryFax,
                                SROMemberId = p.Id,
                                RecipientMailingInfo = GetMassMailingRecipientCaseInfo(dc, p),
                                ShortNameExt = p.ShortName,
                                AddressExt = p.FactAddress,
                                DirectorFIOExt = p.DirectorSurname + " " + p.DirectorName + " " + p.DirectorMiddleName,
                                INNExt = p.INN,
                                MemberStateExt = p.T_EntryApplication.Count() > 0
                                                     ? ((EntryApplicationStatus)
                                                        Enum.Parse(typeof (EntryApplicationStatus),
                                                                   p.T_EntryApplication.Last().StatusId.ToString()))
                                                           .GetString()
                                                     : "Кандидат"
                            }).ToList();
                    default:
                        // Any recipient type without a case above throws instead of returning an
                        // empty list.
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Applies the same application filter as the AllSROMembers case, narrowed to the given
        /// member ids. An empty id list matches no rows and yields an empty list.
        /// </summary>
        public List<T_MassMailingRecipient> LoadRecipientByMemberIds(int? sroId, List<int> memberIds)
        {
            using(MainDataClassesDataContext dc = CreateDataContext(false))
            {
                var loadOptions = new DataLoadOptions();
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_EntryApplication);
                loadOptions.LoadWith<T_EntryApplication>(p => p.T_Company);
                dc.LoadOptions = loadOptions;

                // memberIds.Contains becomes an IN list in the SQL. The condition on status 4 and
                // type other than 4 must stay in step with the AllSROMembers case if both are
                // meant to select the same members.
                var query = dc.T_SROMemberForm.Where(p => memberIds.Contains(p.Id) && !p.IsDeleted && p.T_EntryApplication.Count(q => (sroId == null || q.SROId == sroId) && q.StatusId == 4 && q.TypeId != 4) > 0).Distinct().ToList();
                return query.Select(p => new T_MassMailingRecipient
                    {
                        Email = p.DeliveryMail,
                        Fax = p.DeliveryFax,
                        SROMemberId = p.Id,
                        RecipientMailingInfo = GetMassMailingRecipientCaseInfo(dc, p),
                        ShortNameExt = p.ShortName,
                        AddressExt = p.FactAddress,
                        DirectorFIOExt = p.DirectorSurname + " " + p.DirectorName + " " + p.DirectorMiddleName,
                        INNExt = p.INN,
                        MemberStateExt = p.T_EntryApplication.Count() > 0
                                             ? ((EntryApplicationStatus)
                                                Enum.Parse(typeof (EntryApplicationStatus),
                                                           p.T_EntryApplication.Last().StatusId.ToString())).GetString()
                                             : "Кандидат"
                    }).ToList();
            }                
        }

        public string GetSROMemberEmail(int sroMemberId)
        {
            using(MainDataClassesDataContext dc= CreateDataContext())
            {
                // Single throws if no member form, or more than one, has this id.
                return dc.T_SROMemberForm.Single(s => s.Id == sroMemberId).DeliveryMail;
            }
        }

        /// <summary>
        /// For callers without a context: it opens one and keeps it open while the navigation
        /// properties are read.
        /// </summary>
        public MassMailingCaseInfo GetMassMailingRecipientCaseInfo(T_SROMemberForm recipient)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return GetMassMailingRecipientCaseInfo(dc, recipient);
            }
        }

        public MassMailingCaseInfo GetMassMailingRecipientCaseInfo(MainDataClassesDataContext dc, T_SROMemberForm recipient)
        {
            // Combines plain field copies with case forms looked up by dc.GetCaseValue, passing
            // the field name, the member id and 3.
            return new MassMailingCaseInfo
            {
                SroMemberShortNameExt = recipient.ShortName,
                SroMemberJurAddressExt = recipient.JurAddress,
                CompanyShortNameExt = recipient.T_EntryApplication.Count > 0 ? recipient.T_EntryApplication.First().T_Company.ShortName : string.Empty,
                DirectorFullNameExt = string.Format("{0} {1} {2}", recipient.DirectorSurname, recipient.DirectorName,
                                          recipient.DirectorMiddleName),
                DirectorFIOShortExt = string.Format("{0} {1}{2}", recipient.DirectorSurname,
                                          !string.IsNullOrEmpty(recipient.DirectorName)
                                              ? string.Format("{0}.", recipient.DirectorName.Substring(0, 1).ToUpper())
                                              : string.Empty,
                                          !string.IsNullOrEmpty(recipient.DirectorMiddleName)
                                              ? string.Format("{0}.", recipient.DirectorMiddleName.Substring(0, 1).ToUpper())
                                              : string.Empty),
                DirectorFIOShortТоExt = string.Format("{0} {1}{2}", dc.GetCaseValue("DirectorSurname", recipient.Id, 3),
                                          !string.IsNullOrEmpty(recipient.DirectorName)
                                              ? string.Format("{0}.", recipient.DirectorName.Substring(0, 1).ToUpper())
                                              : string.Empty,
                                          !string.IsNullOrEmpty(recipient.DirectorMiddleName)
                                              ? string.Format("{0}.", recipient.DirectorMiddleName.Substring(0, 1).ToUpper())
                                              : string.Empty),
                DirectorNameAndPatronymicExt = string.Format("{0} {1}", recipient.DirectorName, recipient.DirectorMiddleName),
                DirectorNameAndPatronymicТоExt = string.Format("{0} {1}", dc.GetCaseValue("DirectorName", recipient.Id, 3), dc.GetCaseValue("DirectorMiddleName", recipient.Id, 3)),
                DirectorPositionExt = recipient.DirectorPost,
                DirectorPositionТоExt = dc.GetCaseValue("DirectorPost", recipient.Id, 3)
            };
        }
    }
}
