/*
 * Serves fee, status and type lookup lists as DictionaryProperty items whose Id and NullableId
 * both carry the row key. Most methods project one table in a fresh data context and materialize
 * it with ToList before the context closes, without sorting. GetFeePeriodOperation works
 * differently: it starts from a company and walks up the parent chain until it finds fee period
 * operations for the given year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Attributes;
using System.Transactions;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Base;
using System.Linq.Expressions;
using System.Data.Sql;
using System.Data;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        #region Словари

        public List<DictionaryProperty> GetGainsTypeDictionary()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                return dataContext.T_SYS_GainType.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }
        }

        public List<DictionaryProperty> GetServicePeriodDictionary()
        {
            // This method and the four after it pass false to CreateDataContext, unlike the other
            // dictionary methods in this file.
            using (MainDataClassesDataContext dataContext = CreateDataContext(false))
            {
                return dataContext.T_ServiceCategoryPeriod.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }
        }

        public List<DictionaryProperty> GetInspectionTypeDictionary()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext(false))
            {
                return dataContext.T_SYS_InspectionType.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }
        }

        public List<DictionaryProperty> GetCaseTypeDictionary()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext(false))
            {
                return dataContext.T_SYS_CaseType.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }
        }

        public List<DictionaryProperty> GetLicenceTypeDictionary()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext(false))
            {
                return dataContext.T_SYS_LicenceType.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }
        }

        public List<DictionaryProperty> GetMeetingStatusDictionary()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext(false))
            {
                return dataContext.T_SYS_PresidiumMeetingStatus.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }
        }

        public List<DictionaryProperty> GetFeePeriodOperation(int sroId, int year)
        {
            using (var dataContext = CreateDataContext())
            {
                // An unknown sroId falls back to the first company with no parent. If there is no
                // such company either, the call fails with NullReferenceException before any list
                // is built.
                T_Company sro = dataContext.T_Company.FirstOrDefault(p => p.Id == sroId);
                if (sro == null)
                    sro = dataContext.T_Company.FirstOrDefault(p => p.ParentCompanyId == null);
                if (sro == null)
                    throw new NullReferenceException();

                var result = new List<DictionaryProperty>();

                // The loop stops at the first company in the chain that has at least one matching
                // operation, or after the top company has been tried. For example, a branch with
                // no operations dated in 2021, whose parent has two, returns the parent's two.
                // Results are never merged across levels.
                while (result.Count == 0 && sro != null)
                {
                    // The year filter applies to the company's related fee period operations and
                    // compares only the year of DateFrom.
                    result.AddRange(sro.T_FeePeriodOperation.Where(p => p.DateFrom.Year == year).Select(p => new DictionaryProperty
                    {
                        Id = p.Id,
                        NullableId = p.Id,
                        Value = p.Name
                    }));
                    // ParentCompany is read through the still-open context. It becomes null at the
                    // top company, which ends the loop.
                    sro = sro.ParentCompany;
                }

                // The list may be empty when no company in the chain has operations for that year.
                return result;
            }
        }


        public List<DictionaryProperty> GetFeeTypeDictionary()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // Every fee type is returned except the one with Id 4.
                return dataContext.T_SYS_FeeType.Where(p => p.Id != 4).Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }
        }

        public List<DictionaryProperty> GetOrderStatusDictionary()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // Display text comes from the Value column here, unlike the Name column used by
                // the other methods in this file.
                return dataContext.T_SYS_OrderStatus.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Value
                }).ToList();
            }
        }

        public List<DictionaryProperty> GetOperationTypeDictionary()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                return dataContext.T_SYS_OperationType.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }
        }

        #endregion
    }
}
