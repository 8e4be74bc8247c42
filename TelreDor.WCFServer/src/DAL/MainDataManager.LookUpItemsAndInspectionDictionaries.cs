/*
 * Serves a few more lookup lists, a bank search by BIK and a company list, and hands lookup-form
 * requests to BaseLookUpItem objects together with a fresh data context. Each query is
 * materialized inside its using block so that results outlive the context. GetLookupItemById and
 * GetLookupItems only open the context and call the lookup item, which decides what to query. The
 * private LV_ methods build lookup rows from a context and a FormParameterList.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DataContracts.LightView;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using System.Transactions;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using System.Data.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using System.Data.SqlTypes;
using Logger = log4net.ILog;
using System.Reflection;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {

        public List<DictionaryProperty> GetIncomingDocumentKindDictionary()
        {
            List<DictionaryProperty> res;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Display text joins name and code with a hyphen. For example, Name "Letter" and
                // Code "07" give "Letter-07".
                res = dc.T_SYS_IncomingDocumentKind
                    .Select(s => new DictionaryProperty
                    {
                        Id = s.Id,
                        NullableId = s.Id,
                        Value = string.Format("{0}-{1}", s.Name, s.Code)
                    })
                    .ToList();
            }
            return res;
        }

        public List<DictionaryProperty> GetInspectionActivityStatusDictionary()
        {
            List<DictionaryProperty> res;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                res =
                    dc.T_SYS_InspectionActivityStatus.Select(p => new DictionaryProperty()
                    {
                        Id = p.Id,
                        NullableId = p.Id,
                        Value = p.Name
                    })
                    .ToList();
            }
            return res;
        }

        public List<DictionaryProperty> GetInspectionResultTypeDictionary()
        {
            List<DictionaryProperty> res;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                res =
                    dc.T_SYS_InspectionResultType.Select(p => new DictionaryProperty()
                    {
                        Id = p.Id,
                        NullableId = p.Id,
                        Value = p.Value
                    })
                    .ToList();
            }
            return res;
        }

        public BankLookUpItem GetBankByBIK(string bik)
        {
            BankLookUpItem res;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Matches the BIK exactly and returns null when no bank has it. If several banks
                // match, the first row returned is used.
                res = dc.T_Bank.Where(p => p.BIK == bik)
                    .Select(p => new BankLookUpItem() { BIK = p.BIK, CorrAccount = p.CorrAccount, FullName = p.FullName, Id = p.Id })
                    .FirstOrDefault();
            }
            return res;
        }

        public List<LightCompanyView> GetCompaniesLV(bool withFilials)
        {
            IQueryable<LightCompanyView> res;
            List<LightCompanyView> resList;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Name is filled from the company's Code column, not from a full name.
                res = dc.T_Company.Select(p => new LightCompanyView()
                {
                    Id = p.Id,
                    Name = p.Code,
                    ParentCompanyId = p.ParentCompanyId,
                    IsRoute = p.IsRoute
                });

                // Without filials, only top-level companies, those with no parent, are kept. The
                // filter is added to the query before it runs.
                if (!withFilials)
                {
                    res = res.Where(p => p.ParentCompanyId == null);
                }

                // Companies with IsRoute set come first, and the order within each group is left
                // to the database.
                resList = res.OrderByDescending(p => p.IsRoute)
                    .ToList();
            }
            return resList;
        }

        public object GetLookupItemById(int? id, object lookupItem, TelreDor.Common.Core.Parameters.FormParameterList formParameterList)
        {
            object resItem;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                //запускаем отложенно
                MethodInfo methodInfo = (typeof(BaseLookUpItem)).GetMethod("GetLookupItemById");
                // Closes the generic GetLookupItemById over the table type that the lookup item
                // reports. lookupItem must therefore be a BaseLookUpItem; for any other object the
                // as-cast yields null and this line throws NullReferenceException.
                MethodInfo generic = methodInfo.MakeGenericMethod((lookupItem as BaseLookUpItem).GetTableType());
                // Invokes the method on lookupItem itself with the open context, the id and the
                // form parameters, and the call completes before the context is disposed.
                resItem = generic.Invoke(lookupItem, new object[] { dc, id, formParameterList });
            }
            return resItem;
        }

        // Получить элементы для отображения в ЛукапФорме
        public List<object> GetLookupItems(object lookupItem, TelreDor.Common.Core.Parameters.FormParameterList formParameterList)
        {
            // The lookup item runs its own query against this context, which is disposed as soon
            // as the call returns.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // запускаем отложенно
                return (lookupItem as BaseLookUpItem).GetLookupItems(dc, formParameterList);
            }

        }

        private List<object> LV_GetTest(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // A fixed three-row sample that ignores both the context and the parameters.
            var list = new LV_Test[]
            {
                new LV_Test(){ Id = 1, Name = "Test1", IsDeleted = false},
                new LV_Test(){ Id = 2, Name = "Test2", IsDeleted = false},
                new LV_Test(){ Id = 3, Name = "Test3", IsDeleted = false}
            };
            return list.OfType<object>().ToList();
        }

        private List<object> LV_GetEducationProgramSROMember(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            int? educationProgramSROMemberId = null;
            int? educationProgramId = null;
            // The Id entry is used whenever the key exists, while EducationProgramId is checked
            // with HasValue instead. Each stays null when it is not taken and is passed as null to
            // GetEducationProgramSROMember.
            if (parameterList.ContainsKey("Id"))
            {
                educationProgramSROMemberId = parameterList["Id"].Parse<int>();
            }
            if (parameterList.HasValue("EducationProgramId"))
            {
                educationProgramId = parameterList["EducationProgramId"].Parse<int>(); ;
            }
            var getEducationProgramSROMemberResultQuery = dc.GetEducationProgramSROMember(educationProgramId, educationProgramSROMemberId);
            // Take caps the number of rows before projection; without it, all returned rows are
            // kept.
            if (parameterList.ContainsKey("Take"))
            {
                getEducationProgramSROMemberResultQuery = getEducationProgramSROMemberResultQuery.Take(parameterList["Take"].Parse<int>());
            }
            var res = 
                getEducationProgramSROMemberResultQuery.Select(s => (object)new LV_EducationProgramSROMember()
                {
                    // A null Id becomes 0 and a null contact flag becomes false.
                    // EducationProgramId is copied from the parameter, not read from the row.
                    Id = s.Id ?? 0,
                    EducationProgramId = educationProgramId,
                    ShortName = s.ShortName,
                    INN = s.INN,
                    OfficialEmail = s.OfficialEmail,
                    ContactFIO = s.ContactFIO,
                    ContactEmail = s.ContactEmail,
                    ContactPhone = s.ContactPhone,
                    ContactFax = s.ContactFax,
                    IsContactFromCurrentEducationProgramLocal = s.IsContactFromCurrentEducationProgramLocal ?? false
                })
                .ToList();
            return res;
        }
    }
}
