/*
 * Keeps the training journal of member workers: it loads journal rows by filter, edits group
 * numbers and begin or end dates, and opens new training entries for workers. Every operation
 * opens its own data context from the base manager and writes its changes with a single submit
 * through the shared helper, so the changes in one call are saved together. Loading first narrows
 * the query with optional filters, then copies data from the worker, form, program and
 * organization into flat display fields on each row. Group numbers tie rows together:
 * GetNextGroupNumber supplies a fresh one, SetGroupNumber assigns it, and a begin-date change
 * spreads to every row in the same group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using System.Data.Linq;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Enums;
using System.Transactions;





namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Data manager for journal rows; saving and entity handling are inherited from the base
    /// manager, which is typed on the journal row for both of its parameters.
    /// </summary>
    public class SROMemberEducationJournalManager : BaseDataManager<T_EducationMember, T_EducationMember>
    {

        /// <summary>
        /// The user context is passed to the base manager, which uses it when it creates data
        /// contexts.
        /// </summary>
        public SROMemberEducationJournalManager(Common.UserContext userContext)
            : base(userContext)
        {

        }

        public bool SetGroupNumber(List<int> memberIdList, int groupNumber)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                // Only rows whose Id is in the list are changed; an empty list changes nothing,
                // but the method still submits and returns true.
                foreach (T_EducationMember curMember in context.T_EducationMember.Where(p => memberIdList.Contains(p.Id)))
                {
                    curMember.GroupNumber = groupNumber;
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);

                // Returns true whenever the submit does not throw, so a false result never comes
                // from this method.
                return true;
            }
        }

        public bool ChangeEducationBeginDate(List<int> memberIdList, DateTime beginDate)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                foreach (T_EducationMember curMember in context.T_EducationMember.Where(p => memberIdList.Contains(p.Id)))
                {
                    curMember.BeginDate = beginDate;

                    // A new begin date spreads to the whole group. For example, if ids [5] are
                    // given and row 5 has group 2 shared with rows 7 and 9, all three rows get the
                    // new date.
                    if (curMember.GroupNumber.HasValue)
                    {
                        // This runs inside the same context, so rows touched here are saved by the
                        // single submit below, together with the rows selected directly.
                        foreach (T_EducationMember groupChildMember in 
                            context.T_EducationMember.Where(p=>p.GroupNumber == curMember.GroupNumber))
                        {
                            groupChildMember.BeginDate = beginDate;
                        }
                    }
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);

                return true;
            }
        }
        public bool ChangeEducationEndDate(List<int> memberIdList, DateTime endDate)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                (context.T_EducationMember.Where(p => memberIdList.Contains(p.Id))).ToList().ForEach(x =>
                {
                    x.EndDate = endDate;
                    // Each closed journal row also adds a training record to its worker, taking
                    // the organization name and the program type name through the row's navigation
                    // properties. These records are saved by the same submit as the end dates.
                    x.T_SROMemberWorker.T_SROMemberWorkerTraining.Add(
                        new T_SROMemberWorkerTraining()
                        {
                            DateEnd = endDate,
                            Description = "Добавлено из журнала обучения сотрудников",
                            EducationOrganizationName = x.EducationalOrganizationName,
                            EducationTypeId = 3,
                            SROMemberWorkerId = x.SROMemberWorkerId,
                            Subj = x.T_EducationProgramDetail.T_EducationProgramType.Name

                        }
                    );

                });
                    
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);

                return true;
            }
        }

        /// <summary>
        /// Each filter adds a Where clause only when its argument is set, so the clauses combine
        /// with AND. An experience of 0 or less, an education type of 0 and a category of 0 all
        /// mean that no filter is applied.
        /// </summary>
        public List<T_EducationMember> LoadEducationMemberByFilter(int? sROMemberForm, string profession,
            int? educationType, string position, int? sROMemberCategory,
            decimal experience, int? groupNumber, int? clusterId,
            int? educationalOrganizationId,
            DateTime? educationDateFrom, DateTime? educationDateTo, bool showEducated)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                IQueryable<T_EducationMember> q = context.T_EducationMember;

                if (sROMemberForm.HasValue)
                {
                    q = q.Where(p => p.T_SROMemberWorker != null && p.T_SROMemberWorker.SROMemberFormId == sROMemberForm.Value);
                }

                if (!String.IsNullOrEmpty(profession))
                {
                    q = q.Where(p => p.T_SROMemberWorker != null 
                        && p.T_SROMemberWorker.T_SROMemberWorkerEducation.Any( s => s.ProfessionName.Contains(profession) ));
                }

                if(!String.IsNullOrEmpty(position))
                {
                    q = q.Where(p => p.T_SROMemberWorker != null && p.T_SROMemberWorker.WorkerPosition.Contains(position)); 
                }

                if (experience > 0)
                {
                    q = q.Where(p => p.T_SROMemberWorker != null && p.T_SROMemberWorker.Experience > experience);
                }

                if (educationType.HasValue && educationType.Value != 0)
                {
                    q = q.Where(p => p.T_SROMemberWorker != null 
                        && p.T_SROMemberWorker.T_SROMemberWorkerEducation.Any(s=>s.EducationTypeId == educationType.Value));
                }
                if (sROMemberCategory.HasValue && sROMemberCategory.Value != 0)
                {
                    // The numeric category is cast to the enum, and its description string is
                    // compared with the category text stored on the worker.
                    q = q.Where( p=>p.T_SROMemberWorker.T_SROMemberCategory.Category == ((MemberWorkerCategoryType)sROMemberCategory).ToDescriptionString() );
                }



                

                if (groupNumber.HasValue)
                {
                    // A group number of 0 means any row that has a group; any other value must
                    // match exactly. Object.Equals is used to compare the nullable group number.
                    if (groupNumber.Value == 0)
                    {
                        q = q.Where(p => p.GroupNumber != null);
                    }
                    else
                    {
                        q = q.Where(p => Object.Equals(p.GroupNumber, groupNumber));
                    }
                }
                
                if (clusterId.HasValue)
                {
                    q = q.Where(p => p.T_SROMemberWorker != null && p.T_SROMemberWorker.ClusterId == clusterId);
                }
                
                if (educationalOrganizationId.HasValue)
                {
                    q = q.Where(p => p.EducationalOrganizationId == educationalOrganizationId);
                }

                if (educationDateFrom.HasValue)
                {
                    q = q.Where(p => p.BeginDate.Date >= educationDateFrom.Value.Date);
                }

                // With showEducated set, only rows whose end date is today or earlier are kept,
                // and educationDateTo then caps that end date. Without it, only open rows with no
                // end date are kept, and educationDateTo is not used.
                if (showEducated)
                {
                    q = q.Where(p => p.EndDate.HasValue && p.EndDate.Value.Date <= DateTime.Today.Date);

                    if (educationDateTo.HasValue)
                    {
                        q = q.Where(p => p.EndDate.Value.Date <= educationDateTo.Value.Date);
                    }
                }
                else
                {
                    q = q.Where(p => !p.EndDate.HasValue);
                }


                List<T_EducationMember> result = q.ToList();

                // Enumerating q again runs the query a second time. The values set below show up
                // in result only if the context returns the same tracked instances that ToList
                // loaded.
                foreach (T_EducationMember curRow in q)
                {
                   
                    T_SROMemberWorkerEducation curEducation = curRow.T_SROMemberWorker.T_SROMemberWorkerEducation.FirstOrDefault();

                    // Copies related data into flat fields: a missing form number becomes 0, FIO
                    // joins three name parts with single spaces, and Category, Profession and
                    // ClusterName become empty strings when the worker has no category, no
                    // education or no cluster.
                    curRow.SROMemberFormNumber = curRow.T_SROMemberWorker.T_SROMemberForm.Number ?? 0;
                    curRow.SROMemberFormShortName = curRow.T_SROMemberWorker.T_SROMemberForm.ShortName;
                    curRow.SROMemberFormRegion = curRow.T_SROMemberWorker.T_SROMemberForm.RegionName;
                    curRow.FIO = curRow.T_SROMemberWorker.FirstName + " " + curRow.T_SROMemberWorker.Name + " " + curRow.T_SROMemberWorker.LastName;
                    curRow.Category = curRow.T_SROMemberWorker.MemberCategoryId.HasValue ? curRow.T_SROMemberWorker.T_SROMemberCategory.Category : "";
                    curRow.WorkerPosition = curRow.T_SROMemberWorker.WorkerPosition;
                    curRow.Experience = curRow.T_SROMemberWorker.Experience;
                    curRow.Profession = curEducation == null ? string.Empty : curEducation.ProfessionName;
                    curRow.KindWork = "";
                    curRow.EducationDirected = curRow.T_SYS_EducationDirected.Value;

                    curRow.EducationProgramTypeCode = curRow.T_EducationProgramDetail.T_EducationProgramType.Code;
                    curRow.EducationProgramTypeName = curRow.T_EducationProgramDetail.T_EducationProgramType.Name;
                    curRow.EducationalOrganizationName = curRow.T_EducationalOrganization.Name;
                    curRow.EducationalProgramCostExt = curRow.T_EducationProgramDetail.Cost;
                    curRow.ClusterName = !curRow.T_SROMemberWorker.ClusterId.HasValue ? string.Empty : curRow.T_SROMemberWorker.T_Cluster.Name;
                }

                return result;
            }

        }

        ///<summary>
        ///Сохранение списков работников
        ///</summary>
        public bool SaveEducationMemberLists(S_ListModifications<T_EducationMember> educationMember)
        {
            // Delegates to the base list save, passing false for its flag.
            return this.SaveEntityList(educationMember, false);
        }


        public int GetNextGroupNumber()
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                // The next number is one more than the largest group number in use. For example, a
                // maximum of 4 gives 5, and when no row has a group, Max returns null and the
                // result is 1.
                int result = 1 + (context.T_EducationMember.Max(p => p.GroupNumber) ?? 0);

                return result;
            }
        }

        /// <summary>
        /// Отправка на обучения
        /// </summary>
        public bool SendToTraining(List<T_SROMemberWorker> memberWorkerlist, int educationProgramTypeId, int educationalOrganizationId, int directId, DateTime dateplan)
        {
            try
            {
                // All new rows are saved in one transaction. Complete is called only after the
                // loop, so an exception rolls back every row already saved.
                using (TransactionScope scope = new System.Transactions.TransactionScope())
                {
                    using (MainDataClassesDataContext context = this.CreateDataContext())
                    {
                        foreach (T_SROMemberWorker member in memberWorkerlist)
                        {
                            // Workers who already have an open training, shown by
                            // DateBeginNotClosed being set, are skipped and get no new row.
                            if (!member.DateBeginNotClosed.HasValue) // Нет открытого обучения
                            {
                                // First throws if the organization is missing or if none of its
                                // programs has a detail of the requested type. The catch below
                                // then turns that into a false result.
                                T_EducationalOrganization edorg = context.T_EducationalOrganization.First(p => p.Id == educationalOrganizationId);
                                // The first program of the organization that has a detail of the
                                // given type is taken, and the new row links to that detail's Id.
                                T_EducationProgram educationProgram = edorg.T_EducationProgram.Where(p => p.T_EducationProgramDetail.Any(e => e.EducationProgramTypeId == educationProgramTypeId)).First();
                                T_EducationMember memberEducation = new T_EducationMember()
                                {
                                    SROMemberWorkerId = member.Id,
                                    EducationDirectedId = directId,
                                    BeginDate = dateplan,
                                    EducationalOrganizationId = edorg.Id,
                                    EducationProgramВуDetailId = educationProgram.T_EducationProgramDetail.First(e => e.EducationProgramTypeId == educationProgramTypeId).Id

                                };
                                this.SaveEntity<T_EducationMember>(context, memberEducation, true, false);
                            }
                        }
                    }
                    scope.Complete();

                }
                return true;
            }
            catch (System.Exception)
            {
                // Any failure returns false instead of throwing, and because the scope was not
                // completed, its work is rolled back.
                return false;
            }
        }
    }
}
