using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;

namespace TelreDor.WCFServer.DAL
{
    public class CompaniesManager : BaseDataManager<T_Company, T_Company>
    {
        public CompaniesManager(UserContext userContext)
            : base(userContext)
        {
        }

        #region FeePeriodOperation

        /// <summary>
        /// Получить списисок операций за период по фильтру
        /// </summary>
        /// <param name="sroId"> Идентификатор СРО</param> 
        /// <param name="year"> Год</param> 
        public List<T_FeePeriodOperation> GetFeePeriodOperations(int sroId, int? year)
        {
            using (var dc = CreateDataContext())
            {
                return dc.T_FeePeriodOperation.Where(p => p.SROId == sroId && (year == null || p.DateFrom.Year == year)).ToList();
            }
        }

        /// <summary>
        /// Сохранить изменения в списке операций за период
        /// </summary>
        /// <param name="modification"> коллекция объектов</param>
        public bool SaveFeePeriodOperations(DataContracts.S_ListModifications<T_FeePeriodOperation> modification)
        {
            using (var dc = CreateDataContext())
            {
                var result = SaveEntityList(dc, modification, false);
                dc.SubmitChangesAndProcessConflicts();
                return result;
            }
        }
     
        #endregion

        /// <summary>
        /// Загрузить список пользователей привязанных к компании
        /// </summary>
        public List<T_UserCompany> LoadUserCompanyList(Int32 companyId)
        {
            using (var dc = CreateDataContext())
            {
                var query = dc.T_UserCompany
                    .Where(p => p.CompanyId == companyId).ToList();
                    
                foreach (var item in query)
                {
                    item.FIO = item.T_User.FIO;
                    item.Login = item.T_User.Login;
                    item.IsBlocked = item.T_User.IsBlocked;
                }
                return query;
            }
        }

        /// <summary>
        /// Проверяет, имеется ли в системе другая компания (при сохранении) (с таким же рег. номером (если учть))
        /// </summary>
        /// <param name="id">Compantt ID</param>
        /// <param name="code"> Регистрационный номер (код)</param>
        /// <returns>
        /// True - Компаний с таким же рег. номером нет в системе, false - иначе.
        /// </returns>
        public bool IsUniqueCode(int id, string code)
        {
            using (var dc = CreateDataContext())
            {
                return dc.T_Company.Where(p => p.Id != id && p.Code == code).Count() == 0;
            }
        }
    
        /// <summary>
        /// Загружает список всех пользователей.
        /// </summary>
        public List<T_User> GetAllUsers()
        {
            using (var con = CreateDataContext())
            {
                return con.T_User.Where(p => p.IsBlocked == false).ToList();
            }
        }

        /// <summary>
        /// Удаляет компанию по ID
        /// </summary>
        /// <param name="id">ID удаляемой компании</param>
        /// <returns>True - успешное удаление, false - не успешное</returns>
        public bool DeleteCompanyById(int id)
        {
            using (var con = CreateDataContext())
            {
                using (var tran = new System.Transactions.TransactionScope())
                {
                    var item = con.T_Company.FirstOrDefault(p => p.Id == id);
                    if (item == null)
                        return false;

                    con.T_UserCompany.DeleteAllOnSubmit(item.T_UserCompany.ToList());
                    con.SubmitChangesAndProcessConflicts();

                    con.T_Company.DeleteOnSubmit(item);
                    con.SubmitChangesAndProcessConflicts();

                    tran.Complete();
                }
                return true;
            }
        }

        /// <summary>
        /// Загружает объект по ID
        /// </summary>
        /// <param name="id">ID объекта</param>
        public T_Company GetCompanyById(int id)
        {
            using (var con = CreateDataContext())
            {
                var item = con.T_Company
                     .FirstOrDefault(p => p.Id == id);
                if (item == null)
                    throw new NullReferenceException();

                foreach(var p in item.T_UserCompany)
                {
                    p.FIO = p.T_User.FIO;
                    p.Login = p.T_User.Login;
                    p.IsBlocked = p.T_User.IsBlocked;
                }

                return item;
            }
        }

        /// <summary>
        /// Сохраняет справочник со списками пользователей
        /// </summary>
        /// <param name="company">Сущность для сохранения</param>
        /// <param name="addedCompanyList">Добавленные пользователи</param>
        /// <param name="updatedCompanyList">Обновленные пользователи</param>
        /// <param name="deletedCompanyList">Удаленные пользователи</param>
        public T_Company SaveCompanySoursable(T_Company company
            , List<T_UserCompany> addedCompanyList
            , List<T_UserCompany> updatedCompanyList
            , List<T_UserCompany> deletedCompanyList)
        {
            return SaveEntity(company, false, true);
        }

        /// <summary>
        /// Получить Актуальный периол оплаты по Id компании типа FeePeriodTypeEnum.WithChilds
        /// </summary>
        /// <param name="companyId"> Id компании, если null возвращается список безКомпаний (при создании) </param>
        /// <returns>Актуальный периол оплаты</returns>
        public List<T_FeePeriod> LoadFeePeriods(int? companyId)
        {
            using (var dc = CreateDataContext())
            {
                var dlo = new System.Data.Linq.DataLoadOptions();
                dlo.LoadWith<T_FeePeriod>(p => p.T_FeePeriodInterval);
                dlo.LoadWith<T_FeePeriod>(p => p.T_FeePeriodSize);
                dlo.LoadWith<T_FeePeriodSize>(p => p.T_FeePeriodIntervalValue);
                dc.LoadOptions = dlo;

                return dc.T_FeePeriod.Where(p => p.CompanyId == companyId)                    
                    .OrderBy(o=>o.DateStart)
                    .ThenBy(o=>o.DateEnd)
                    .ThenBy(o=>o.Id).ToList();

            }
        }

        /// <summary>
        /// Получить справочник значений "Интервалов значений размера взносов в СРО"
        /// </summary>
        /// <param name="periodId"> Идентификатор приода, если null - для генерации типа "Без компаний" (фильтр не меняется)</param> 
        public List<T_FeePeriodInterval> LoadFeePeriodIntervalByFilter(int? periodId)
        {
            using (var dc = CreateDataContext())
            {
                var query = dc.T_FeePeriodInterval as IQueryable<T_FeePeriodInterval>;
                if (periodId.HasValue)
                    query = query.Where(p => p.PeriodId == periodId);
                else
                    query = query.Where(p => p.PeriodId == null);
                return query.ToList();
            }
        }

        /// <summary>
        /// Сохранение списка значений "Интервалов значений размера взносов в СРО"
        /// </summary>
        /// <param name="feePeriodInterval">Коллекция объектов</param>
        public bool SaveFeePeriodIntervalLists(DataContracts.S_ListModifications<T_FeePeriodInterval> feePeriodInterval)
        {
            using (var dc = CreateDataContext())
            {
                SaveEntityList(dc, feePeriodInterval, true);
                dc.SubmitChangesAndProcessConflicts();
                return true;
            }
        }

    }
}
