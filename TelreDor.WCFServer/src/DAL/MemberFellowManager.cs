/*
 * Manager for registry members (T_MemberFellow). It checks registry numbers for clashes before
 * they are issued and saves batches of members or a single member. Reads go through the
 * T_MemberFellow table, while writes go through T_IUD_MemberFellow. Single loads are handed to
 * EntryApplicationManager, and a single save calls that load to return the stored state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using System.Data.Linq;
using TelreDor.WCFServer.DAL.Base;
using System.Linq.Expressions;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class MemberFellowManager : BaseDataManager<T_MemberFellow, T_MemberFellow>
    {
        public MemberFellowManager(UserContext userContext)
            : base(userContext)
        {
        }

        public override T_MemberFellow LoadEntity(int entityId)
        {
            // Loading by id uses EntryApplicationManager with the same user context, so what it
            // returns depends on that manager's query.
            return new EntryApplicationManager(UserContext).GetMemberFellowById(entityId);
        }

        /// <summary>
        /// Получить сообщение об уникальности реестровых номеров
        /// </summary>
        /// <param name="numberList">список номеров</param>
        public string IsUniquerMemberNumbers(List<int> numberList)
        {
            // Runs one query per number and matches the Number column as a string, so 7 matches
            // "7" but not "007". An empty string means there is no clash, including when the list
            // is empty. Clash messages are joined with no separator between them.
            using (var db = CreateDataContext())
            {
                string retval = string.Empty;
                foreach (var item in numberList)
                {
                    if (db.T_MemberFellow.FirstOrDefault(p => p.Number == item.ToString()) != null)
                    {
                        retval += string.Format("Номер {0} пересекается с уже существующим", item);
                    }
                }

                return retval;
            }
        }

        /// <summary>
        /// Получить сообщение о проверке максимального интервала
        /// </summary>
        /// <param name="number">номер с которого начинаем</param>
        /// <param name="count">количество номеров</param>
        public string IsMaxNumber(int number, int count)
        {
            var db = CreateDataContext();

            try
            {
                // The checked range is inclusive: number 100 with count 5 covers 100 to 104. A
                // count of 0 gives the empty range 100 to 99, so the result is always an empty
                // string.
                int duplicateCnt = db.T_MemberFellow.Where(p => Convert.ToInt32(p.Number) >= number &&
                                Convert.ToInt32(p.Number) <= (number + count - 1)).Count();

                return (duplicateCnt > 0) ? string.Format("Период реестровых номеров с {0} по {1} " +
                    "пересекается с уже существующими реестровыми номерами.", number, (number + count - 1)) : string.Empty;
            }
            finally
            {
                db.Dispose();
            }
            
        }

        /// <summary>
        /// Сохранение списка членов из реестра
        /// </summary>
        /// <param name="addedList">лист с добавленными членами</param>
        /// <param name="updatedList">лист с измененными членами</param>
        /// <param name="deletedList">лист с удаленными членами</param>
        public bool SaveMemberFellowLists(List<T_MemberFellow> addedList, List<T_MemberFellow> updatedList, List<T_MemberFellow> deletedList)
        {
            // The context is disposed in finally, so an exception from the submit reaches the
            // caller and true is returned only when the submit succeeds.
            MainDataClassesDataContext db;
            db = CreateDataContext();

            try
            {

                db.T_IUD_MemberFellow.InsertAllOnSubmit(addedList);
                // Updated members are attached as modified, so all their columns are written
                // without first loading the stored values.
                db.T_IUD_MemberFellow.AttachAll(updatedList, true);

                // Rows to delete are loaded from the database by Id rather than attaching the
                // passed objects. The Count check avoids running a query when the delete list is
                // empty.
                if (deletedList.Count > 0)
                    db.T_IUD_MemberFellow.DeleteAllOnSubmit(db.T_IUD_MemberFellow.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(db);

                return true;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Сохранение члена СРО из реестра
        /// </summary>
        /// <param name="memberFellow">член СРО</param>
        public T_MemberFellow SaveMemberFellowSoursable(T_MemberFellow memberFellow)
        {
            var db = CreateDataContext();
           
            try
            {
                //исключение
                if (memberFellow.IsExclude)
                {
                    //сведения из выписки из реестра
                    var memberFellowDocumentHistory = db.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == memberFellow.Id).OrderByDescending(o => o.Id).FirstOrDefault();

                    if (memberFellowDocumentHistory != null)
                    {
                        memberFellowDocumentHistory.IsExclude = memberFellow.IsExclude;
                        memberFellowDocumentHistory.ExcludeDate = memberFellow.ExcludeDate;
                        memberFellowDocumentHistory.ExcludeDesc = memberFellow.ExcludeDesc;
                        memberFellowDocumentHistory.ExcludeNumber = memberFellow.ExcludeNumber;
                        memberFellowDocumentHistory.ExcludeUserId = memberFellow.ExcludeUserId;
                    }
                }

                // New members are inserted. Existing ones are attached as modified, so every
                // column is written from the passed object.
                if (memberFellow.IsNew())
                {
                    db.T_IUD_MemberFellow.InsertOnSubmit(memberFellow);
                }
                else
                {
                    db.T_IUD_MemberFellow.Attach(memberFellow, true);
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(db);

                // The reload happens after submit, which relies on memberFellow.Id holding the
                // saved row's key. It returns the data as EntryApplicationManager reads it, not
                // the passed object.
                return LoadEntity(memberFellow.Id);
            }
            finally
            {
                db.Dispose();
            }
        }
    }
}
