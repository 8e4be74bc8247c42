/*
 * Drives the entry-application area of the member form. It fills the application's child
 * collections the first time each one is needed: documents, verification docs, dimension gains,
 * services, parameter agreements and recommendations. It can also mark services in bulk from a
 * text file. Each lazy loader checks, and later sets, its own flag on the IEntryView, and
 * OnAfterEntityReload clears every flag so the next access loads again. Service rows form a
 * two-level list in which a row without ServiceId stands for its category, and several methods
 * keep the category's tri-state flags in step with its services. Other methods send the
 * application to the council, record an approval decision, fill the applicant from the member form
 * and print reports through the Word engine or the InfoPath helper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.UI.Helpers;
using TelreDor.UI.Reports.Word;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers
{
    /// <summary>
    /// Контроллер зоны Заявки на прием 
    /// </summary>
    public class ParentEntryViewController : ParentEditViewAdapter
    {
        /// <summary>
        /// Overrides the base adapter's default action so this area works in Edit mode.
        /// </summary>
        protected override ParameterActionEnum DefaultAction
        {
            get
            {
                return ParameterActionEnum.Edit;
            }
        }

        /// <summary>
        /// The bound content cast with "as", so it is null when the content does not implement
        /// IEntryView; every method that reads or sets the lazy-load flags depends on it being set.
        /// </summary>
        private IEntryView EntryView
        {
            get
            {
                return _baseContent as IEntryView;
            }
        }

        /// <summary>
        /// Typed data access taken from the base adapter on each read; every server fetch and
        /// command in this controller goes through it.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Copies each applied flag into the matching recommended flag for every row in the current
        /// service list, category rows included, so the recommendation mirrors what was applied; a
        /// null applied value is copied as null.
        /// </summary>
        public void RecomendedApplicated()
        {
            foreach (T_EntryApplicationService service in ListContentAdapter.GetCurrentList<T_EntryApplicationService>("T_EntryApplicationService"))
            {
                service.Recommended = service.Applicated;
                service.RecommendedDangerous = service.ApplicatedDangerous;
                service.RecommendedUnique = service.ApplicatedUnique;
                service.RecommendedAtom = service.ApplicatedAtom;
            }
        }

        /// <summary>
        /// Проверяет разрешено ли отправлять заявку на приём на совет СРО
        /// </summary>
        public void SendToAgreeEnabledCheck()
        {
            // Disables the send button only when the application is approved and its status number
            // is ToConfirm or later in the enum's numeric order; every other case, including an
            // unapproved application already at ToConfirm, enables it.
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
            if (entryApplication.Approved && entryApplication.StatusId >= (int)EntryApplicationStatus.ToConfirm)
            {
                EntryView.SetSendToAggreeButtonEnabling(false);
                return;
            }

            EntryView.SetSendToAggreeButtonEnabling(true);
        }

        /// <summary>
        /// Lets the user pick a text file of work codes, clears the applied flags in the service
        /// list, sets flags for each code found in the file and ends with a summary warning.
        /// </summary>
        public void LoadServicesFromFile()
        {
            // The dialog is disposed when the block ends, whether the file is loaded or the user
            // cancels.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                //устанавливаем фильтр для загрузки только txt файлов
                dialog.Filter = "txt files (*.txt)|*.txt";
                // Cancelling leaves the service list untouched, because the reset below has not
                // run yet.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                //переменная в которую вычитваем контент файла
                string result = File.ReadAllText(dialog.FileName, Encoding.GetEncoding(1251));

                //создаём регулярное выражение для поиска по шаблону (для форвматирования абзацев)
                var regex = new Regex("[0-9].+");

                //Сперва сбросим все проставленные ранее работы 
                var current = ListContentAdapter.GetCurrentList<T_EntryApplicationService>("T_EntryApplicationService");
                // Only flags that are true are cleared; a null flag stays null, which matters
                // because the marking step below sets the first non-null flag of a row.
                foreach (var service in current)
                {
                    if (service.Applicated == true)
                    {
                        service.Applicated = false;
                    }
                    if (service.ApplicatedDangerous == true)
                    {
                        service.ApplicatedDangerous = false;
                    }
                    if (service.ApplicatedUnique == true)
                    {
                        service.ApplicatedUnique = false;
                    }
                    if (service.ApplicatedAtom == true)
                    {
                        service.ApplicatedAtom = false;
                    }
                }

                //счетчик количеств не загруженных работ
                int missed = 0;
                //получаем все абзацы с шаблоном, которые есть в файле
                var matches = regex.Matches(result);
                // Matched lines that have no space after the code, listed in the summary as not
                // loaded.
                string notLoaded = string.Empty;
                // Matched lines whose code is not in the service list, listed in the summary as
                // not found.
                string notFound = string.Empty;
                //теперь пройдем по ним в цикле
                for (int i = 0; i < matches.Count; i++)
                {
                    //формируем параграф
                    string id = matches[i].Value.Replace("\r", "").Replace("\n", "");
                    //определяем код работ
                    int index = id.IndexOf(' ');
                    // Each match runs from the first digit on a line to the end of that line,
                    // because the dot stops at \n but keeps \r, hence the Replace. The code is the
                    // text before the first space. A match always starts with a digit, so an index
                    // below 1 means there is no space at all; for example, a line holding only
                    // "12345" goes to notLoaded and counts as missed.
                    if (index < 1)
                    {
                        notLoaded += id + "\r\n";
                        missed++;
                    }
                    else
                    {
                        // For a line "1.2.3 Earthworks" the code is "1.2.3".
                        var code = id.Substring(0, index).Trim();

                        //получаем текущую работу
                        var currentService = current
                            .FirstOrDefault(p => (!p.ServiceId.HasValue && p.CategoryCode != null && p.CategoryCode.Trim() == code)
                                        || (p.ServiceId.HasValue && p.ServiceCode != null && p.ServiceCode.Trim() == code));
                        // A code matches a category row (no ServiceId) by its trimmed
                        // CategoryCode, or a service row by its trimmed ServiceCode; the first
                        // match in list order wins, and a code found in neither goes to notFound
                        // and counts as missed.
                        if (currentService == null)
                        {
                            notFound += id + "\r\n";
                            missed++;
                        }
                        else
                        {
                            // For a service row, the first non-null flag in the order Applicated,
                            // ApplicatedDangerous, ApplicatedUnique, ApplicatedAtom is set to
                            // true; a row with all four null is matched and counted as loaded, but
                            // nothing is set.
                            if (currentService.ServiceId.HasValue)
                            {
                                if (currentService.Applicated != null)
                                {
                                    currentService.Applicated = true;
                                }
                                else if (currentService.ApplicatedDangerous != null)
                                {
                                    currentService.ApplicatedDangerous = true;

                                }
                                else if (currentService.ApplicatedUnique != null)
                                {
                                    currentService.ApplicatedUnique = true;
                                }
                                else if (currentService.ApplicatedAtom != null)
                                {
                                    currentService.ApplicatedAtom = true;
                                }

                                // After a service is marked, each of the four columns is checked
                                // separately. If every service row of the same category whose flag
                                // in that column is non-null is now true, the category row's flag
                                // is set to true as well, provided it is non-null. Example: with
                                // three services having non-null Applicated, loading the third
                                // makes both counts 3, so the category becomes true. With no such
                                // services both counts are 0, so the category is set too.
                                if (current.Count(p => p.CategoryId == currentService.CategoryId && p.Applicated != null && p.ServiceId != null) == current.Count(p => p.CategoryId == currentService.CategoryId && p.Applicated != null && p.ServiceId != null && p.Applicated == true))
                                {
                                    // The category row is the first row with that CategoryId and
                                    // no ServiceId; if there is none, nothing is cascaded.
                                    var item = current.FirstOrDefault(p => p.CategoryId == currentService.CategoryId && p.ServiceId == null);
                                    if (item != null && item.Applicated != null)
                                    {
                                        item.Applicated = true;
                                    }
                                }
                                // Same cascade for the dangerous column; the category row is
                                // looked up again for each column.
                                if (current.Count(p => p.CategoryId == currentService.CategoryId && p.ApplicatedDangerous != null && p.ServiceId != null) == current.Count(p => p.CategoryId == currentService.CategoryId && p.ApplicatedDangerous != null && p.ServiceId != null && p.ApplicatedDangerous == true))
                                {
                                    var item = current.FirstOrDefault(p => p.CategoryId == currentService.CategoryId && p.ServiceId == null);
                                    if (item != null && item.ApplicatedDangerous != null)
                                    {
                                        item.ApplicatedDangerous = true;
                                    }
                                }
                                // Same cascade for the unique column.
                                if (current.Count(p => p.CategoryId == currentService.CategoryId && p.ApplicatedUnique != null && p.ServiceId != null) == current.Count(p => p.CategoryId == currentService.CategoryId && p.ApplicatedUnique != null && p.ServiceId != null && p.ApplicatedUnique == true))
                                {
                                    var item = current.FirstOrDefault(p => p.CategoryId == currentService.CategoryId && p.ServiceId == null);
                                    if (item != null && item.ApplicatedUnique != null)
                                    {
                                        item.ApplicatedUnique = true;
                                    }
                                }
                                // Same cascade for the atom column.
                                if (current.Count(p => p.CategoryId == currentService.CategoryId && p.ApplicatedAtom != null && p.ServiceId != null) == current.Count(p => p.CategoryId == currentService.CategoryId && p.ApplicatedAtom != null && p.ServiceId != null && p.ApplicatedAtom == true))
                                {
                                    var item = current.FirstOrDefault(p => p.CategoryId == currentService.CategoryId && p.ServiceId == null);
                                    if (item != null && item.ApplicatedAtom != null)
                                    {
                                        item.ApplicatedAtom = true;
                                    }
                                }
                            }
                            else if (current.Count(p => p.CategoryId == currentService.CategoryId && p.ServiceId == null) == 1)
                            {
                                // A category code is marked only when exactly one category row has
                                // that CategoryId, using the same first-non-null rule as for
                                // services. Marking a category does not touch its services. When
                                // several category rows share the id, the code is neither marked
                                // nor counted as missed, so it is reported as loaded.
                                if (currentService.Applicated != null)
                                {
                                    currentService.Applicated = true;
                                }
                                else if (currentService.ApplicatedDangerous != null)
                                {
                                    currentService.ApplicatedDangerous = true;

                                }
                                else if (currentService.ApplicatedUnique != null)
                                {
                                    currentService.ApplicatedUnique = true;
                                }
                                else if (currentService.ApplicatedAtom != null)
                                {
                                    currentService.ApplicatedAtom = true;
                                }
                            }
                        }
                    }

                }
                //синхронизируем источники показываем итоговое сообщение
                ReloadDataSource("T_EntryApplicationService");

                // Loaded equals matches minus missed; for example, 10 matched lines with 2 unknown
                // codes give "8 of 10".
                string infoMessage = string.Format("Было загружено {0} из {1} работ.\r\n", matches.Count - missed, matches.Count);
                if (!string.IsNullOrEmpty(notLoaded))
                {
                    infoMessage += string.Format("В процессе загрузки не были загружены следующие работы:\r\n\r\n{0}", notLoaded);
                }
                if (!string.IsNullOrEmpty(notFound))
                {
                    if (!string.IsNullOrEmpty(infoMessage))
                    {
                        infoMessage += "\r\n";
                    }
                    infoMessage += string.Format("В процессе загрузки не были найдены следующие работы:\r\n\r\n{0}", notFound);
                }
                if (!string.IsNullOrEmpty(infoMessage))
                {
                    // The summary, with any not-loaded and not-found lines appended below the
                    // count, is shown as a warning once the file has been processed.
                    ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Warning(infoMessage);
                }
            }
        }

        /// <summary>
        /// Отложенная загрузка документов
        /// </summary>
        public void LazyLoadDocuments()
        {
            // Later calls return at once until OnAfterEntityReload clears the flag.
            if (EntryView.IsDocumentsLoaded)
            {
                return;
            }

            //проверяем новый чек лист или существующий(подтягиваем свойства документов из чек листа)
            if (!EntryView.IsQuickly)
            {
                // Only the non-quick path fetches documents from the server; in quick mode the
                // existing list is just rebound.
                T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
                if (entryApplication.T_EntryApplicationIncomingDocument.Count == 0)
                {
                    entryApplication.T_EntryApplicationIncomingDocument.Clear();
                    // An empty list is filled from the server using the application's id, SRO,
                    // type and the member form's non-resident flag.
                    entryApplication.T_EntryApplicationIncomingDocument.AddRange(DataAccess.GetEntryApplicationIncomingDocument(entryApplication.Id, 
                        entryApplication.SROId, entryApplication.TypeId, entryApplication.T_SROMemberForm.IsNotResident));
                }
                else
                {
                    // When documents already exist, only server documents whose IncomingDocumentId
                    // is not yet in the list are appended, so existing rows keep their values and
                    // no document appears twice.
                    entryApplication.T_EntryApplicationIncomingDocument.AddRange(
                        DataAccess.GetEntryApplicationIncomingDocument(entryApplication.Id, entryApplication.SROId, entryApplication.TypeId, entryApplication.T_SROMemberForm.IsNotResident)
                        .Where(p=>entryApplication.T_EntryApplicationIncomingDocument.Count(q=>q.IncomingDocumentId == p.IncomingDocumentId) == 0));
                }
            }

            ReloadDataSource("T_EntryApplicationIncomingDocument");

            // Set after the rebind, so the tab is not filled again until the next entity reload.
            EntryView.IsDocumentsLoaded = true;
        }

        /// <summary>
        /// Отложенная загрузка документов проверки
        /// </summary>
        public void LazyLoadVerificationDocs()
        {
            if (EntryView.IsVerificationDocsLoaded)
            {
                return;
            }

            //для быстрого добавления не нужно
            if (EntryView.IsQuickly)
            {
                // Quick-mode applications have no verification docs; the flag stays unset, so this
                // check repeats on each call.
                return;
            }

            //создаём новый чек лист проверки
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
            // The set is created if missing and then cleared, so after this method it holds
            // exactly one verification record.
            if (entryApplication.T_EntryApplicationVerificationDocs == null)
            {
                entryApplication.T_EntryApplicationVerificationDocs = new System.Data.Linq.EntitySet<T_EntryApplicationVerificationDocs>();
            }

            entryApplication.T_EntryApplicationVerificationDocs.Clear();
            var docVerif = DataAccess.GetEntryApplicationVerificationDocsByEntryApplicationId(entryApplication.Id);
            // When no record is saved for this application, a new one is built with the current
            // time as both Date and ChangeDate and the logged-in user's id; here it is only added
            // to the set, not saved.
            if (docVerif == null)
            {
                docVerif = new T_EntryApplicationVerificationDocs()
                {
                    EntryApplicationId = GetParentEntity<T_EntryApplication>().Id,
                    ChangeDate = DateTime.Now,
                    Date = DateTime.Now,
                    ChangeUserId = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId
                };
            }
            entryApplication.T_EntryApplicationVerificationDocs.Add(docVerif);
            
            // When the VerificationDocs card exists, its controller is reloaded with the
            // application's VerificationDocs value; without the card only the data source is
            // rebound.
            var advancedCard = this.GetView<VerificationDocsCard>("VerificationDocs");
            if (advancedCard != null)
            {
                EntryApplicationVerificationDocsAdvancedCardController controller = advancedCard.ProvideController<EntryApplicationVerificationDocsAdvancedCardController>();
                controller.ReloadParentEntity(entryApplication.VerificationDocs);
            }

            ReloadDataSource("T_EntryApplicationVerificationDocs");

            // Marks the tab as loaded only after the card and data source are refreshed.
            EntryView.IsVerificationDocsLoaded = true;
        }

        /// <summary>
        /// Отложенная загрузка прирощенных измерений
        /// </summary>
        public void LazyLoadDimensionGains()
        {
            if (EntryView.IsDimensionGainLoaded)
            {
                return;
            }

            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
            // A new application has nothing stored on the server, so its dimension gains are left
            // as they are; a saved one has its list replaced by the server's.
            if (!entryApplication.IsNew())
            {
                entryApplication.T_EntryApplicationDimesionGain.Clear();
                entryApplication.T_EntryApplicationDimesionGain.AddRange(DataAccess.GetEntryApplicationDimesionGain(entryApplication.Id));
            }

            ReloadDataSource("T_EntryApplicationDimesionGain");

            EntryView.IsDimensionGainLoaded = true;
        }

        /// <summary>
        /// Отложенная загрузка работ
        /// </summary>
        public void LazyLoadServices()
        {
            //заявки других участников
            List<T_EntryApplication> entryApplications = new List<T_EntryApplication>();

            //если вкладка уже загружена, то программа дальше не пойдёт
            if (EntryView.IsServicesLoaded)
            {
                // Returns before any work when the services tab is already loaded.
                return;
            }

            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
            //если СРО не выбрано, то дальше программа не пойдёт
            if (entryApplication.SROId == 0)
            {
                // Without a chosen SRO (SROId 0) nothing is loaded and the flag stays unset, so
                // the tab loads once an SRO is picked.
                return;
            }

            // Quick mode fetches the company's services again for the current SRO, type and
            // period, but keeps the marks the user already set.
            if (EntryView.IsQuickly)
            {
                //создаем копию предыдущий предложеных услуг для сравнения, а то не понятно какие сбрасывать нужно
                var entryApplicationServicesOLD = entryApplication.T_EntryApplicationService.ToList();

                //тянем услуги по новому и пихаем их в имеющийся список
                entryApplication.T_EntryApplicationService.Clear();
                entryApplication.T_EntryApplicationService.AddRange(DataAccess.GetEntryApplicationServicesByCompany(entryApplication.SROMemberId, entryApplication.SROId, entryApplication.TypeId, entryApplication.PeriodId));

                //добавляем в текущий список работ прошлые проставленные работы
                foreach (var current in entryApplication.T_EntryApplicationService)
                {
                    // Old marks are matched by CategoryId plus ServiceId, with a null ServiceId
                    // treated as 0 so category rows match category rows. All twelve applied,
                    // approved and recommended flags are copied; rows with no old counterpart keep
                    // the server values.
                    var old = entryApplicationServicesOLD.FirstOrDefault(p => p.CategoryId == current.CategoryId && (p.ServiceId ?? 0) == (current.ServiceId ?? 0));
                    if (old != null)
                    {
                        current.Applicated = old.Applicated;
                        current.ApplicatedDangerous = old.ApplicatedDangerous;
                        current.ApplicatedUnique = old.ApplicatedUnique;
                        current.ApplicatedAtom = old.ApplicatedAtom;

                        current.Approved = old.Approved;
                        current.ApprovedDangerous = old.ApprovedDangerous;
                        current.ApprovedUnique = old.ApprovedUnique;
                        current.ApprovedAtom = old.ApprovedAtom;

                        current.Recommended = old.Recommended;
                        current.RecommendedDangerous = old.RecommendedDangerous;
                        current.RecommendedUnique = old.RecommendedUnique;
                        current.RecommendedAtom = old.RecommendedAtom;

                    }

                }
                // In quick-client mode the member's other applications come from the member form
                // already in memory; otherwise they are looked up on the server by the member's
                // INN.
                if (ClientSettings.IsQuicklyClient)
                {
                    entryApplications = entryApplication.T_SROMemberForm.T_EntryApplication.ToList();
                }
                else
                {
                    entryApplications = DataAccess.GetEntryApplicationsByMemberINN(entryApplication.T_SROMemberForm.INN);
                }
            }
            else
            {
                //тянем услуги по новому и пихаем их в имеющийся список
                entryApplication.T_EntryApplicationService.Clear();
                // Non-quick mode replaces the list: a new application gets the company's offered
                // services, a saved one its stored services for its SRO.
                entryApplication.T_EntryApplicationService.AddRange(
                    (entryApplication.IsNew()
                    ? DataAccess.GetEntryApplicationServicesByCompany(entryApplication.SROMemberId, entryApplication.SROId, entryApplication.TypeId, entryApplication.PeriodId)
                    : DataAccess.GetEntryApplicationServices(entryApplication.Id, entryApplication.SROId)));

                //заявки других участников
                entryApplications = DataAccess.GetEntryApplicationsByMemberId(entryApplication.SROMemberId);
            }

            //выбираем последнюю подтверждённую заявку по тому же СРО
            T_EntryApplication entryApplicationForUpdate = null;
            // Looks for the most recent earlier confirmed application to the same SRO, dated no
            // later than this one; its approvals are used below to mark services as previously
            // approved.
            if ((entryApplications != null) && (entryApplications.Count > 0))
            {
                try
                {
                    if (ClientSettings.IsQuicklyClient)
                    {
                        // In quick-client mode "earlier" means a lower Number compared as
                        // integers, and the highest Number among the matches is taken. A Number
                        // that Convert.ToInt32 cannot parse throws, and the catch below turns that
                        // into no match.
                        entryApplicationForUpdate = entryApplications.
                            Where(p => p.SROId == entryApplication.SROId
                                    && p.StatusId == (int)EntryApplicationStatus.Confirmed
                                    && p.EntryApplicationDate <= entryApplication.EntryApplicationDate
                                    && Convert.ToInt32(p.Number) < Convert.ToInt32(entryApplication.Number))
                                    .OrderByDescending(q => q.Number).FirstOrDefault();
                    }
                    else
                    {
                        // Otherwise "earlier" means a smaller Id, an unsaved application (Id 0)
                        // accepts any Id, and the highest Id is taken.
                        entryApplicationForUpdate = entryApplications.
                            Where(p => p.SROId == entryApplication.SROId
                                    && p.StatusId == (int)EntryApplicationStatus.Confirmed
                                    && p.EntryApplicationDate <= entryApplication.EntryApplicationDate
                                    && (entryApplication.Id == 0 || entryApplication.Id > p.Id))
                            .OrderByDescending(q => q.Id).FirstOrDefault();
                    }
                }
                catch
                {
                    // Any exception while choosing leaves no previous application, so no service
                    // is flagged as previously approved.
                    entryApplicationForUpdate = null;
                }
            }

            //отмечаем работы, подтверждённые в найденной заявке
            if (entryApplicationForUpdate != null)
            {
                if (!ClientSettings.IsQuicklyClient)
                {
                    // Outside quick-client mode the previous application's services are reloaded
                    // from the server before the comparison.
                    entryApplicationForUpdate.T_EntryApplicationService.Clear();
                    entryApplicationForUpdate.T_EntryApplicationService.AddRange(DataAccess.GetEntryApplicationServices(entryApplicationForUpdate.Id, entryApplicationForUpdate.SROId));
                }

                // For each category row, its services are compared with the previous application's
                // services in the same category.
                foreach (var currentCategory in entryApplication.T_EntryApplicationService.Where(p => p.ServiceId == null).ToList())
                {
                    var innerServicesCurrent = entryApplication.T_EntryApplicationService.Where(p => p.CategoryId == currentCategory.CategoryId && p.ServiceId != null).ToList();
                    var innerServicesOld = new List<T_EntryApplicationService>();
                    if ((entryApplicationForUpdate != null))
                    {
                        if (entryApplication.PeriodId == entryApplicationForUpdate.PeriodId)
                        {
                            // With the same PeriodId, the previous services are grouped by
                            // CategoryId.
                            innerServicesOld = entryApplicationForUpdate.T_EntryApplicationService.Where(p => p.CategoryId == currentCategory.CategoryId && p.ServiceId != null).ToList();
                        }
                        else
                        {
                            // With different periods, the previous services are grouped by
                            // CategoryCode instead.
                            innerServicesOld = entryApplicationForUpdate.T_EntryApplicationService.Where(p => p.CategoryCode == currentCategory.CategoryCode && p.ServiceId != null).ToList();
                        }

                        foreach (var currentService in innerServicesCurrent)
                        {
                            T_EntryApplicationService serviceOld = null;
                            if (innerServicesOld != null)
                            {
                                if (entryApplication.PeriodId == entryApplicationForUpdate.PeriodId)
                                {
                                    // Same period: a previous service matches on ServiceId and
                                    // CategoryId.
                                    serviceOld = innerServicesOld.Where(p => p.ServiceId == currentService.ServiceId && p.CategoryId == currentService.CategoryId).FirstOrDefault();
                                }
                                else
                                {
                                    // Different period: a previous service matches on ServiceCode
                                    // and CategoryCode.
                                    serviceOld = innerServicesOld.Where(p => p.ServiceCode == currentService.ServiceCode && p.CategoryCode == currentService.CategoryCode).FirstOrDefault();
                                }
                            }
                            if (serviceOld != null)
                            {
                                // A service counts as previously approved if any one of its four
                                // approved flags was true in the previous application.
                                if ((serviceOld.Approved == true) || (serviceOld.ApprovedAtom == true) || (serviceOld.ApprovedDangerous == true) || (serviceOld.ApprovedUnique == true))
                                {
                                    currentService.OldApprovedService = true;
                                }
                            }
                        }
                        // The category is marked as previously approved when at least one of its
                        // services is.
                        currentCategory.OldApprovedService = innerServicesCurrent.Any(p => p.OldApprovedService == true);
                    }
                }
            }

            //Сложим флаги галок для категорий
            foreach (var currentCategory in entryApplication.T_EntryApplicationService.Where(p => p.ServiceId == null).ToList())
            {
                // Rolls each category's twelve flags up from its services: false when none is
                // true, null when some but not all are, true when all are. Example: 2 of 3
                // services Applicated gives null, 0 of 3 gives false, 3 of 3 gives true. A
                // category with no service rows keeps its own values.
                var innerServicesCurrent = entryApplication.T_EntryApplicationService.Where(p => p.CategoryId == currentCategory.CategoryId && p.ServiceId != null).ToList();
                if (innerServicesCurrent != null && innerServicesCurrent.Count > 0)
                {
                    if (!innerServicesCurrent.Any(p => p.Applicated == true))
                    {
                        currentCategory.Applicated = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.Applicated == true)) { currentCategory.Applicated = null; }
                    else { currentCategory.Applicated = true; }

                    if (!innerServicesCurrent.Any(p => p.ApplicatedAtom == true))
                    {
                        currentCategory.ApplicatedAtom = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.ApplicatedAtom == true)) { currentCategory.ApplicatedAtom = null; }
                    else { currentCategory.ApplicatedAtom = true; }

                    if (!innerServicesCurrent.Any(p => p.ApplicatedDangerous == true))
                    {
                        currentCategory.ApplicatedDangerous = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.ApplicatedDangerous == true)) { currentCategory.ApplicatedDangerous = null; }
                    else { currentCategory.ApplicatedDangerous = true; }

                    if (!innerServicesCurrent.Any(p => p.ApplicatedUnique == true))
                    {
                        currentCategory.ApplicatedUnique = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.ApplicatedUnique == true)) { currentCategory.ApplicatedUnique = null; }
                    else { currentCategory.ApplicatedUnique = true; }

                    if (!innerServicesCurrent.Any(p => p.Recommended == true))
                    {
                        currentCategory.Recommended = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.Recommended == true)) { currentCategory.Recommended = null; }
                    else { currentCategory.Recommended = true; }

                    if (!innerServicesCurrent.Any(p => p.RecommendedAtom == true))
                    {
                        currentCategory.RecommendedAtom = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.RecommendedAtom == true)) { currentCategory.RecommendedAtom = null; }
                    else { currentCategory.RecommendedAtom = true; }

                    if (!innerServicesCurrent.Any(p => p.RecommendedDangerous == true))
                    {
                        currentCategory.RecommendedDangerous = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.RecommendedDangerous == true)) { currentCategory.RecommendedDangerous = null; }
                    else { currentCategory.RecommendedDangerous = true; }

                    if (!innerServicesCurrent.Any(p => p.RecommendedUnique == true))
                    {
                        currentCategory.RecommendedUnique = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.RecommendedUnique == true)) { currentCategory.RecommendedUnique = null; }
                    else { currentCategory.RecommendedUnique = true; }

                    if (!innerServicesCurrent.Any(p => p.Approved == true))
                    {
                        currentCategory.Approved = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.Approved == true)) { currentCategory.Approved = null; }
                    else { currentCategory.Approved = true; }

                    if (!innerServicesCurrent.Any(p => p.ApprovedAtom == true))
                    {
                        currentCategory.ApprovedAtom = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.ApprovedAtom == true)) { currentCategory.ApprovedAtom = null; }
                    else { currentCategory.ApprovedAtom = true; }

                    if (!innerServicesCurrent.Any(p => p.ApprovedDangerous == true))
                    {
                        currentCategory.ApprovedDangerous = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.ApprovedDangerous == true)) { currentCategory.ApprovedDangerous = null; }
                    else { currentCategory.ApprovedDangerous = true; }

                    if (!innerServicesCurrent.Any(p => p.ApprovedUnique == true))
                    {
                        currentCategory.ApprovedUnique = false;
                    }
                    else if (!innerServicesCurrent.All(p => p.ApprovedUnique == true)) { currentCategory.ApprovedUnique = null; }
                    else { currentCategory.ApprovedUnique = true; }
                }
            }

            // Rebinds the service list and the approved and recommended service sources so that
            // all three show the updated flags.
            ReloadDataSource("T_EntryApplicationService");
            ReloadDataSource("ApprovedServices");
            ReloadDataSource("RecomendedServices");

            // Set last, so an early return above leaves the tab loadable again.
            EntryView.IsServicesLoaded = true;
        }

        public void LazyLoadParametrs()
        {
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
            // New applications have no stored parameter agreements and return here, so in that
            // case neither LazyLoadServices nor the send-button check runs from this method.
            if (EntryView.IsParametrsLoaded || entryApplication.IsNew())
            {
                return;
            }

            // Agreements are appended without clearing; the flag limits this to one load per
            // entity reload.
            entryApplication.T_EntryApplicationParameterAgreement.AddRange(DataAccess.GetParameterAgreements(entryApplication.Id));

            ReloadDataSource("T_EntryApplicationParameterAgreement");

            // Services are loaded here as well, before the send-button state is computed.
            LazyLoadServices();

            SendToAgreeEnabledCheck();

            EntryView.IsParametrsLoaded = true;
        }

        public void LazyLoadRecomendations()
        {
            if (EntryView.IsRecomendationLoaded)
            {
                return;
            }

            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
            if (!EntryView.IsQuickly)
            {
                // Recommendations are fetched only for non-quick applications; in quick mode the
                // current list is just rebound.
                entryApplication.T_EntryApplicationRecomendation.AddRange(DataAccess.GetEntryApplicationRecomendations(entryApplication.Id));
            }

            ReloadDataSource("T_EntryApplicationRecomendation");

            EntryView.IsRecomendationLoaded = true;
        }


        /// <summary>
        /// Изменение статуса заявки на основе сотояния решений на заявку
        /// </summary>
        public void RefreshEntryApplicationStatus()
        {
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();
            // Any approved parameter agreement moves the status to ToReview; with none the status
            // is left unchanged, and the send-button state is recomputed in both cases.
            if (entryApplication.T_EntryApplicationParameterAgreement.Any(p => p.Approved))
            {
                entryApplication.StatusId = (int)EntryApplicationStatus.ToReview;
            }
            SendToAgreeEnabledCheck();
        }

        public bool SendToAggree(int presidiumMeetingId)
        {
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();

            // The precondition depends on the client's NPCase. The chain and ATOM cases need a
            // saved and approved application, the direct case only a saved one, and any other
            // value throws.
            switch ((NPCaseEnum)ClientSettings.NPCase)
            {
                case NPCaseEnum.NP_Chain:
                case NPCaseEnum.ATOM:
                    //Невозможно отправив в НП и успешно одобрив или отказав в приёме заявки,
                    //выносить её на Совет НП же, а если отправили только в НП, но заявка одобрена не была, в Совет тоже не надо...
                    if (entryApplication.IsNew() || !entryApplication.Approved)
                    {
                        return false;
                    }
                    break;
                case NPCaseEnum.NP_Direct:
                    if (entryApplication.IsNew())
                    {
                        return false;
                    }
                    break;
                default:
                    throw new NotImplementedException("ClientSettings.NPCase");
            }

            // Unsaved changes block sending, so the server call below works on the stored
            // application.
            if (IsModified("ParentEntity"))
            {
                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Warning("Сохраните заявку перед передачей на совет");
                return false;
            }

            // An entry-type application cannot go to the council while another entry application
            // of the same member to the same SRO is already ToConfirm or Confirmed; applications
            // of other types skip this check.
            if (entryApplication.TypeId == (int)EntryApplicationTypes.Entry && entryApplication.T_SROMemberForm.T_EntryApplication.Count(p => p.SROId == entryApplication.SROId 
                && p != entryApplication && p.TypeId == (int)EntryApplicationTypes.Entry && (p.StatusId == (int)EntryApplicationStatus.ToConfirm || p.StatusId == (int)EntryApplicationStatus.Confirmed))> 0)
            {
                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Information("Невозможно выставить на совет несколько заявок на вступление в одно СРО.");
                return false;
            }

            bool result= false;
            // A positive meeting id places the application on that meeting's agenda; zero or a
            // negative id uses the server call without a meeting.
            if (presidiumMeetingId > 0)
            {
                result = DataAccess.SendEntryApplicationToAggreeByPresidiummeetingId(entryApplication.Id, presidiumMeetingId);
            }
            else
            {
                result = DataAccess.SendEntryApplicationToAggree(entryApplication.Id);
            }
            if (result)
            {
                // On success the local status becomes ToConfirm and Accept is called on the entity
                // before the success message is shown.
                entryApplication.StatusId = (int)EntryApplicationStatus.ToConfirm;
                entryApplication.Accept();

                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Information("Заявка успешно помещена в повестку заседания Президиума");
                return true;
            }
            else
            {
                // A false server result only shows a message; the status is left unchanged.
                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Information("Не удалось поместить заявку в повестку заседания Президиума");
                return false;
            }
        }

        public bool ApproveServices()
        {
            // Approval works only on saved data, so any pending change stops it with a warning.
            if (IsEntityModified)
            {
                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Warning("Перед утверждением необходимо сохранить заявку");
                return false;
            }

            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();

            T_MemberFellow memberFellow = DataAccess.GetMemberFellowByEntryApplicationId(entryApplication.Id);
            string decisionNumber=string.Empty;
            string[] array1, array2;
            int k;
            if (memberFellow != null)
            {
                // The proposed decision number comes from the member's certificate number: split
                // on '-', take the fourth part, split that on '/', and add one to the part after
                // the slash. Examples: "A-B-C-45/2" gives "45/3", "A-B-C-45" gives "45/1", and
                // "A-B-C-45/x" gives "45/2" because a non-numeric suffix counts as 1. With fewer
                // than four parts, or no member fellow, the proposal is empty.
                array1 = memberFellow.CertificateNumber.Split('-');
                if (array1.Length > 3)
                {
                    array2 = array1[3].Split('/');
                    k=0;
                    if (array2.Length>1)
                    {
                        if (!int.TryParse(array2[1], out k))
                        {
                            k = 1;
                        }
                    }
                    else
                    {
                        k = 0;
                    }
                    decisionNumber = string.Format("{0}/{1}", array2[0], (k + 1));
                }
            }

            // The decision dialog opens with that proposal; the decision number and the decision,
            // certificate and issue dates are read back from the parameters it returns.
            FormParameterList parameters = ProvidePresenter().ShowDialog<DialogDecisionEntryApplication>(new FormParameterList(
                new Parameter
                {
                    Name = "DecisionNumber",
                    Value = decisionNumber
                }));

            // Any result other than Yes cancels without calling the server.
            if (parameters["DialogResult"].Parse<DialogResult>() != DialogResult.Yes)
            {
                return false;
            }

            // The server call uses the saved application's id together with the values taken from
            // the dialog.
            if (DataAccess.ChangeFellowServicesPermition(
                GetParentEntityId<int>(),
                parameters["DecisionNumber"].Parse<string>(),
                parameters["DecisionDate"].Parse<DateTime>(),
                parameters["CertificateDate"].Parse<DateTime>(),
                parameters["IssueDate"].Parse<DateTime>(), 0, 0))
            {
                // Clearing the flag first lets LazyLoadServices reload, so the tab shows the new
                // approvals.
                EntryView.IsServicesLoaded = false;
                LazyLoadServices();

                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Information("Решение по заявке успешно внесено");
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Печать свидетельства о допуске
        /// </summary>
        public void PrintCertificate()
        {
            // Printing needs a member fellow; a null or 0 MemberFellowId does nothing.
            if (GetParentEntity<T_EntryApplication>().MemberFellowId == null
                || GetParentEntity<T_EntryApplication>().MemberFellowId == 0)
            {
                return;
            }

            // The InfoPath certificate report receives only the member fellow id.
            var parameters = new FormParameterList(
                new Parameter("MemberFellowId", GetParentEntity<T_EntryApplication>().MemberFellowId.Value)
            );

            PrintInfoPathReport(InfoPathTypes.SROMemberCertificate, parameters);
        }

        public void PrintConformanceСertificate()
        {
            if (GetParentEntity<T_EntryApplication>().MemberFellowId == null
                || GetParentEntity<T_EntryApplication>().MemberFellowId == 0)
            {
                return;
            }

            // Same guard as the certificate print, but this report is filled through the Word
            // engine.
            var parameters = new FormParameterList(
                new Parameter("MemberFellowId", GetParentEntity<T_EntryApplication>().MemberFellowId)
                );

            PrintWordReport(InfoPathTypes.SROMemberConformanceСertificate, parameters);
        }

        /// <summary>
        /// Печать приглашения в совет
        /// </summary>
        public void PrintСouncilInvitation()
        {
            // Requires a member fellow like the certificate prints, although the report parameters
            // are the member form, SRO and application ids.
            if (GetParentEntity<T_EntryApplication>().MemberFellowId == null
                || GetParentEntity<T_EntryApplication>().MemberFellowId == 0)
            {
                return;
            }

            var parameters = new FormParameterList(
                new Parameter("SROMemberFormId", GetParentEntity<T_EntryApplication>().SROMemberId),
                new Parameter("SROId", GetParentEntity<T_EntryApplication>().SROId),
                new Parameter("EntryApplicationId", GetParentEntity<T_EntryApplication>().Id)
            );
            
            PrintWordReport(InfoPathTypes.SROMemberСouncilInvitation, parameters);
        }

        public void PrintInventory()
        {
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();

            // A missing parent entity raises NullReferenceException instead of printing.
            if (entryApplication == null)
            {
                throw new NullReferenceException();
            }

            var parameters = new FormParameterList(
                new Parameter("EntryApplicationId", entryApplication.Id),
                new Parameter("SROMemberFormId", entryApplication.SROMemberId),
                new Parameter("SROId", entryApplication.SROId)
            );
            
            // The inventory report is filled through the Word engine with the application, member
            // form and SRO ids.
            PrintWordReport(InfoPathTypes.Inventory, parameters);
        }

        /// <summary>
        /// Отобразить диалогова окно проверки документов
        /// </summary>
        public void ShowVerificationDocsList()
        {
            T_EntryApplication entryApplication = GetParentEntity<T_EntryApplication>();

            if (entryApplication == null)
            {
                throw new NullReferenceException();
            }

            // The check journal needs a saved application id, so an unsaved application only gets
            // a reminder to save.
            if (entryApplication.IsNew())
            {
                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Information(string.Format("Сохраните заявку!"));

                return;
            }

            // Opens the documents check journal form in ViewModel mode, filtered by SRO, member
            // form and application.
            FormParameterList parameters = new FormParameterList(
                new Parameter
                {
                    Name = "Action",
                    Value = ParameterActionEnum.ViewModel
                },
                new Parameter
                {
                    Name = "FormKey",
                    Value = "Журнал проверок документов"
                },
                new Parameter("SROId", entryApplication.SROId),
                new Parameter("SROMemberFormId", entryApplication.SROMemberId),
                new Parameter("EntryApplicationId", entryApplication.Id)
                );

            ProvidePresenter().ShowDialog(parameters);
        }

        /// <summary>
        /// Печать приложения к реестру
        /// </summary>
        public void PrintRegisterAppendix()
        {
            // Without an SRO there is no company for the register appendix; the SRO id is passed
            // as CompanyId.
            if (GetParentEntity<T_EntryApplication>().SROId == 0)
            {
                return;
            }

            FormParameterList parameters = new FormParameterList(
                new Parameter("CompanyId", GetParentEntity<T_EntryApplication>().SROId));

            PrintInfoPathReport(InfoPathTypes.CompanyRegisterAppendix, parameters);
        }

        public void SetDirector()
        {
            var parentEntity = GetParentEntity<T_EntryApplication>();
            var memberEntity = parentEntity.T_SROMemberForm;

            if (memberEntity == null)
            {
                return;
            }

            // Builds the applicant name as surname, name and middle name separated by spaces; an
            // empty part leaves a doubled or trailing space.
            parentEntity.ApplicantFIO = string.Format("{0} {1} {2}", memberEntity.DirectorSurname, memberEntity.DirectorName, memberEntity.DirectorMiddleName);
            // The position is copied from the director's post on the member form.
            parentEntity.ApplicantPosition = memberEntity.DirectorPost;
        }

        public void SetRepresentative()
        {
            var parentEntity = GetParentEntity<T_EntryApplication>();
            var memberEntity = parentEntity.T_SROMemberForm;

            if (memberEntity == null)
            {
                return;
            }

            // Copies the member form's representative as the applicant and sets a fixed position
            // label.
            parentEntity.ApplicantFIO = memberEntity.Representative;
            parentEntity.ApplicantPosition = "Представитель";
        }

        /// <summary>
        /// Отправить сообщения адресатам из выбранных в реестре сторонних решений
        /// </summary>
        public void SendRecomendation()
        {
            // 1. берем личные сообщения по выбранным в списке записям
            List<T_EntryApplicationRecomendation> recomendations = ListContentAdapter.GetCurrentItems<T_EntryApplicationRecomendation>("T_EntryApplicationRecomendation");

            // Works on the rows selected in the list, not on the whole list; with no selection it
            // returns silently.
            if (recomendations.Count == 0)
            {
                return;
            }

            // 2. проверяем на наличие несохраненных данных
            if (recomendations.Where(w => w.IsModified).FirstOrDefault() != null)
            {
                // Any selected row with unsaved changes stops the whole send.
                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Warning("Не все выбранные записи сохранены. Перед отправкой необходимо сохранить измененные данные");

                return;
            }

            // 3. выбираем пользователей, которым необходимо отправить сообщение
            using (FRMSendRecomendations recomendationForm = new FRMSendRecomendations())
            {
                // The recipient dialog receives this adapter. Sending happens only on OK with at
                // least one recipient, and the ids of all selected recommendations go to the
                // server in one call.
                recomendationForm.SetAdapter(this);

                if (recomendationForm.ShowDialog() == DialogResult.OK && recomendationForm.Recipients.Count > 0)
                {
                    DataAccess.SendRecomendations(recomendations.Select(s => s.Id).ToList(), recomendationForm.Recipients);

                    ProvidePresenter()
                        .ProvideSingleService<MessageHelper>()
                        .Warning("Сообщения отправлены");
                }
            }
        }

        private void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
        {
            // Gets the Word report data for the given type and parameters from the server and
            // passes it to the Word report engine to fill the template.
            ProvidePresenter()
                .ProvideSingleService<WordReportEngine>()
                .FillTemplate(GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters));
        }

        private void PrintInfoPathReport(InfoPathTypes reportTypeId, FormParameterList parameters)
        {
            // Gets InfoPath report data for the given type and parameters and opens it through the
            // InfoPath helper.
            ProvidePresenter()
                .ProvideSingleService<InfoPathHelper>()
                .OpenInfoPathTemplate(DataAccess.GetInfoPathReportData((int)reportTypeId, parameters));
        }

        protected override void OnAfterEntityReload(string entityName)
        {
            // The base reload runs first, so the flags below are cleared against the refreshed
            // entity.
            base.OnAfterEntityReload(entityName);

            // Clearing all six flags makes every lazy tab load again from the reloaded entity on
            // its next access.
            EntryView.IsDocumentsLoaded = false;
            EntryView.IsVerificationDocsLoaded = false;
            EntryView.IsDimensionGainLoaded = false;
            EntryView.IsServicesLoaded = false;
            EntryView.IsParametrsLoaded = false;
            EntryView.IsRecomendationLoaded = false;

            // Asks the view to refresh its lazy tabs, which can trigger the loaders again now that
            // their flags are clear.
            EntryView.RefreshLazyLoadTabs();
        }
    }
}
