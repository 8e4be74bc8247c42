/*
 * Loads SRO member forms with large eagerly loaded object graphs, saves an edited member form
 * while cleaning up its dependent rows, and passes linked-document migration pairs to a stored
 * procedure. Most methods open their own data context and dispose it before returning, so only
 * associations named in DataLoadOptions are available on returned entities.
 * SaveSROMemberFormSoursable commits the form, repairs or queues deletion of dependent rows and
 * submits once. It then returns a fresh copy from GetSROMemberFormById, which also fills
 * certificate fields on entry applications and document counts on licences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using System.ServiceModel;
using TelreDor.Common;
using System.Transactions;
using log4net;
using System.Data;
using System.Data.Linq;
using TelreDor.Common.Helpers;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Класс предоставляет обьект для доступа к данным T_SROMember типа T_SROMemberForm
    /// </summary>
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        /// <summary>
        /// Returns the member form with the given INN, or null, together with its entry
        /// applications, workers, developer objects, MTB and law records and their nested
        /// collections. The graph is loaded before the context is disposed, so each association
        /// listed here stays readable on the returned object. Associations not listed are not
        /// available.
        /// </summary>
        public T_SROMemberForm GetSROMemberFormByINN(string INN)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                DataLoadOptions loadOptions = new DataLoadOptions();
                // AssociateWith restricts the loaded entry applications to those with IsDeleted
                // false. This applies to every load of that set through this context.
                loadOptions.AssociateWith<T_SROMemberForm>(p => p.T_EntryApplication.Where(q => q.IsDeleted == false));

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_EntryApplication);
                loadOptions.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationDimesionGain);
                loadOptions.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationIncomingDocument);
                loadOptions.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationRecomendation);
                loadOptions.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationService);


                // T_ParticipantAgreement is loaded through each law-info row, and the law-info set
                // itself is requested below. The order of LoadWith calls does not matter as long
                // as all of them come before the query.
                loadOptions.LoadWith<T_SROMemberLawInfo>(p => p.T_ParticipantAgreement);

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawJurInfo);

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLicence);

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_Case);
                loadOptions.LoadWith<T_Case>(p => p.T_CasePropertyItem);


                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormPromoter);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormActivity);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormContact);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormDeveloperObject);
                loadOptions.LoadWith<T_SROMemberFormDeveloperObject>(p => p.T_SROMemberFormDeveloperObjectServiceCategory);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormDimensionGain);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormInformationDocument);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormInspection);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormMTB);
                loadOptions.LoadWith<T_SROMemberFormMTB>(p => p.T_SROMemberFormMTBServiceCategory);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberIncomingDocument);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberInsurance);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawActivityCategory);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawBranch);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawCourtCase);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawCourtCaseHistory);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawHistory);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawInfo);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawJurFunction);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawJurLeader);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawJurWorker);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawReorganization);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberWorker);
                loadOptions.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerEducation);
                loadOptions.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerService);
                loadOptions.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerTraining);
                loadOptions.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerDivision);


                dataContext.LoadOptions = loadOptions;
                var item = dataContext.T_SROMemberForm.FirstOrDefault(p => p.INN == INN);
                return item;
            }
        }

        /// <summary>
        /// Возвращает член СРО по ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T_SROMemberForm GetSROMemberFormById(int id)
        {
            // Loads a member form with its non-deleted entry applications, law info, participant
            // agreements, licences and cases, then decorates the results before the context
            // closes. An unknown Id throws NullReferenceException instead of returning null.
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                DataLoadOptions loadOptions = new DataLoadOptions();



                loadOptions.AssociateWith<T_SROMemberForm>(p => p.T_EntryApplication.Where(q => q.IsDeleted == false));

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_EntryApplication);

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawInfo);
                loadOptions.LoadWith<T_SROMemberLawInfo>(p => p.T_ParticipantAgreement);

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLawJurInfo);

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_ParticipantAgreement);
                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_SROMemberLicence);

                loadOptions.LoadWith<T_SROMemberForm>(p => p.T_Case);
                loadOptions.LoadWith<T_Case>(p => p.T_CasePropertyItem);

                dataContext.LoadOptions = loadOptions;

                var item = dataContext.T_SROMemberForm.FirstOrDefault(p => p.Id == id);
                if (item == null) throw new NullReferenceException();
                // For each entry application, the certificate number, decision date and issue date
                // are copied from the first document-history row linked by EntryApplicationId.
                // Applications without such a row keep their values. One query runs per
                // application.
                foreach (var entryApp in item.T_EntryApplication)
                {
                    
                    var documentHistoryItem =
                        dataContext.T_MemberFellowDocumentHistory.FirstOrDefault(p => p.EntryApplicationId == entryApp.Id);
                    if(documentHistoryItem != null)
                    {
                        entryApp.DocumentHistoryCertificateNumber = documentHistoryItem.Number;
                        entryApp.DocumentHistoryCertificateDecisionDate = documentHistoryItem.DecisionDate;
                        entryApp.DocumentHistoryCertificateIssueDate = documentHistoryItem.IssueDate;
                    }
                }

                // Each licence's DocumentCount becomes the number of non-deleted file headers
                // whose RowId is the licence's Gid and whose stereotype is SROMemberFormLicense.
                // One query runs per licence.
                foreach (var licence in item.T_SROMemberLicence)
                {
                    var linkCount =  dataContext.T_LinkedDocumentHeader.Count(p => p.RowId == licence.Id
                        && p.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.SROMemberFormLicense
                        && p.IsDeleted == false);

                    var gidCount = dataContext.T_Main_FileHeader.Count(p => p.RowId == licence.Gid
                        && p.StereoTypeId == (int)Common.Consts.DocumentStereotypes.SROMemberFormLicense
                        && p.IsDeleted == false);

                    licence.DocumentCount = gidCount;

                }

                return item;
            }
        }



        /// <summary>
        /// Sends the migration items to Sp_OldPassportFileSynchronization as one comma-separated
        /// string of ContextId|Gid pairs. Example: items (5, g1) and (7, g2) produce "5|g1,7|g2". A
        /// null or empty list returns true without calling the procedure. Any exception from the
        /// procedure is caught and reported as false.
        /// </summary>
        public bool EntityLinkedDocumentMigration(List<LinkedDocumentMigrationContextDataItem> migrationItems)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                if (migrationItems != null && migrationItems.Count > 0)
                {
                    var resultString = string.Empty;
                    foreach(var item in migrationItems)
                    {
                        // A comma goes before every pair except the first, so the string has no
                        // leading or trailing separator.
                        if (!string.IsNullOrEmpty(resultString))
                            resultString += ",";

                        resultString += item.ContextId.ToString() + '|' + item.Gid.ToString();
                    }
                    try
                    {
                        dataContext.Sp_OldPassportFileSynchronization(resultString);
                    }
                    catch { return false; }
                }

                return true;

            }
        }

        /// <summary>
        /// Returns null for an unknown Id. No associations are loaded before the context is
        /// disposed.
        /// </summary>
        public T_EntryApplication GetEntryApplicationById(int id)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                return dataContext.T_EntryApplication.FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// The steps run in order on one context. First the form and each updated fellow are
        /// committed. Then worker and developer-object references are repaired, and dependent rows
        /// of deleted workers, MTB records and developer objects are queued for deletion. A single
        /// submit sends everything, and the form is returned re-read by GetSROMemberFormById in a
        /// new context.
        /// </summary>
        public T_SROMemberForm SaveSROMemberFormSoursable(T_SROMemberForm sROMemberForm)
        {
          
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                sROMemberForm.CommitChanges(dataContext, true);

                if (sROMemberForm.SROMemberFellowList != null)
                {
                    foreach(var item in sROMemberForm.SROMemberFellowList)
                    {
                        // Only fellows flagged IsUpdated are committed, and they are committed
                        // with false as the second argument, unlike the form itself.
                        if(item.IsUpdated)
                            item.CommitChanges(dataContext,false);
                    }
                }



                if (sROMemberForm.T_SROMemberWorker != null)
                {
                    // A worker whose MemberCategoryId is not among the existing member category
                    // ids has it set to null. The full id list is read once and checked in memory.
                    var memberCategoryIds = dataContext.T_SROMemberCategory.Select(s => s.Id).ToList();
                    foreach (var worker in sROMemberForm.T_SROMemberWorker.Where(dep => dep.MemberCategoryId != null && !memberCategoryIds.Contains((int)dep.MemberCategoryId)))
                    {
                        worker.MemberCategoryId = null;
                    }
                }

                if (sROMemberForm.T_SROMemberWorker != null)
                {
                    // For saved workers (Id greater than 0), saved division rows whose
                    // MemberDivisionId is 0 get null instead.
                    foreach (var worker in sROMemberForm.T_SROMemberWorker.Where(p=> p.Id > 0))
                    {
                        foreach (var division in worker.T_SROMemberWorkerDivision.Where(p => p.MemberDivisionId == 0 && p.Id > 0))
                        {
                            division.MemberDivisionId = null;
                        }
                    }
                }

                if (sROMemberForm.DeletedItemList != null && sROMemberForm.DeletedItemList.Count > 0)
                {
                    // The ids of workers listed as deleted select their education, training,
                    // service and division rows. Those rows are queued for deletion in the same
                    // submit as the rest of the save.
                    var workerItems =
                        sROMemberForm.DeletedItemList.Where(p => p.EntitySetName == "T_SROMemberWorker");
                    var workerIds = workerItems.Select(p => (int)p.Id).ToList();

                    if(workerIds != null && workerIds.Count >0)
                    {
                        var leftTraining = dataContext.T_SROMemberWorkerEducation.Where(p => workerIds.Contains(p.SROMemberWorkerId));
                        var rightTraining = dataContext.T_SROMemberWorkerTraining.Where(p => workerIds.Contains(p.SROMemberWorkerId));
                        var leftService = dataContext.T_SROMemberWorkerService.Where(p => workerIds.Contains(p.SROMemberWorkerId));
                        var leftDivision = dataContext.T_SROMemberWorkerDivision.Where(p => workerIds.Contains(p.SROMemberWorkerId));

                        dataContext.T_SROMemberWorkerEducation.DeleteAllOnSubmit(leftTraining);
                        dataContext.T_SROMemberWorkerTraining.DeleteAllOnSubmit(rightTraining);
                        dataContext.T_SROMemberWorkerService.DeleteAllOnSubmit(leftService);
                        dataContext.T_SROMemberWorkerDivision.DeleteAllOnSubmit(leftDivision);
                    }
                    
                }

                if (sROMemberForm.DeletedItemList != null && sROMemberForm.DeletedItemList.Count > 0)
                {
                    // MTB records listed as deleted get the same treatment: their service-category
                    // rows are queued for deletion.
                    var mtbItems =
                        sROMemberForm.DeletedItemList.Where(p => p.EntitySetName == "T_SROMemberFormMTB");
                    var mtbIds = mtbItems.Select(p => (int)p.Id).ToList();

                    if (mtbIds != null && mtbIds.Count > 0)
                    {
                        var rightCategs = dataContext.T_SROMemberFormMTBServiceCategory.Where(p => mtbIds.Contains(p.SROMemberFormMTBId));
                        
                        dataContext.T_SROMemberFormMTBServiceCategory.DeleteAllOnSubmit(rightCategs);
                       
                    }
                }

                if (sROMemberForm.T_SROMemberFormDeveloperObject != null)
                {
                    // Service-category links of developer objects that point to a category id
                    // missing from T_ServiceCategory are queued for deletion. Links with a null
                    // category are kept.
                    var serviceCategoryIds = dataContext.T_ServiceCategory.Select(s => s.Id).ToList();
                    foreach (var developerObject in sROMemberForm.T_SROMemberFormDeveloperObject)
                    {
                        if (developerObject.T_SROMemberFormDeveloperObjectServiceCategory != null)
                        {
                            var list = developerObject.T_SROMemberFormDeveloperObjectServiceCategory.Where(dep => dep.ServiceCategoryId != null && !serviceCategoryIds.Contains((int)dep.ServiceCategoryId)).ToList();
                            dataContext.T_SROMemberFormDeveloperObjectServiceCategory.DeleteAllOnSubmit(list);
                        }
                    }
                }

                if (sROMemberForm.DeletedItemList != null && sROMemberForm.DeletedItemList.Count > 0)
                {
                    // Developer objects listed as deleted have all their service-category links
                    // queued for deletion.
                    var devObjItems =
                        sROMemberForm.DeletedItemList.Where(p => p.EntitySetName == "T_SROMemberFormDeveloperObject");
                    var devObjIds = devObjItems.Select(p => (int)p.Id).ToList();

                    if (devObjIds != null && devObjIds.Count > 0)
                    {
                        var rightCategs = dataContext.T_SROMemberFormDeveloperObjectServiceCategory.Where(p => devObjIds.Contains(p.SROMemberFormDeveloperObjectId));

                        dataContext.T_SROMemberFormDeveloperObjectServiceCategory.DeleteAllOnSubmit(rightCategs);

                    }
                }

                // Every change queued above is sent in this one call.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);

            }

            // Runs after the using block, so the reload uses a fresh context. If no form exists
            // under this Id, GetSROMemberFormById throws.
            return this.GetSROMemberFormById(sROMemberForm.Id);
        }

        public T_EntryApplication SaveEntryApplication(T_EntryApplication entryApplication)
        {
            return this.SaveEntity(entryApplication, false, true);
        }
    }
}
