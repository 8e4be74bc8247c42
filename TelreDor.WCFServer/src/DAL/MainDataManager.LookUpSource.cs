/*
 * Fills a generic lookup source. The SourceType parameter picks one of many tables, each row is
 * reduced to an id and a display name, and the combined list is sorted by name and returned as
 * objects. A few source types also read an optional parameter such as SROId, CompanyId or RegionId
 * and filter on it before the query runs; when that parameter is absent, every row is returned.
 * Every branch loads its rows with ToList inside the data context and then maps them in memory
 * through LookUpSourceItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.LookUpSource;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager
    {
        /// <summary>
        /// Элементы справочника LookUpSourceType (параметр "SourceType"); остальные параметры - фильтры из FilterList свойства
        /// </summary>
        public List<object> GetLookUpSourceItems(FormParameterList parameterList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IEnumerable<V_LookUpSource> items;
                // SourceType is parsed into LookUpSourceType, and the remaining parameters are
                // read only by the cases that use them.
                switch (parameterList["SourceType"].Parse<LookUpSourceType>())
                {
                    case LookUpSourceType.SRO:
                        // Only companies with a parent whose IsRoute flag is set are listed, so
                        // top-level companies never appear here. The parent check runs in the
                        // query.
                        items = dc.T_Company.Where(p => p.ParentCompanyId != null && p.ParentCompany.IsRoute).ToList().Select(p => LookUpSourceItem(p.Id, p.ShortName));
                        break;
                    case LookUpSourceType.OrganizationForm:
                        // GetTable<T> and the typed table properties used in other cases both read
                        // the whole table when no filter is applied.
                        items = dc.GetTable<T_OrganizationForm>().ToList().Select(p => LookUpSourceItem(p.Id, p.ShortName));
                        break;
                    case LookUpSourceType.Region:
                        items = dc.GetTable<T_SYS_Region>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.IndustrialType:
                        items = dc.GetTable<T_SYS_IndustrialType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.User:
                        // All users are loaded, with no filter.
                        items = dc.T_User.ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.EntryApplicationStatus:
                        items = dc.T_SYS_EntryApplicationStatus.ToList().Select(p => LookUpSourceItem(p.Id, p.Value));
                        break;
                    case LookUpSourceType.EntryApplicationType:
                        items = dc.T_SYS_EntryApplicationType.ToList().Select(p => LookUpSourceItem(p.Id, p.Value));
                        break;
                    case LookUpSourceType.ServiceCategoryPeriod:
                        items = dc.T_ServiceCategoryPeriod.ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.GeneralValue:
                        {
                            IQueryable<T_SYS_GeneralValue> query = dc.GetTable<T_SYS_GeneralValue>();
                            // The SROId filter is applied only when the parameter has a value;
                            // otherwise values for every SRO are listed.
                            if (parameterList.HasValue("SROId"))
                            {
                                int sroId = parameterList["SROId"].Parse<int>();
                                query = query.Where(p => p.SROId == sroId);
                            }
                            items = query.ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                            break;
                        }
                    case LookUpSourceType.IncomingDocumentsType:
                        {
                            // The CompanyId parameter is compared with the document types' SROId
                            // column.
                            IQueryable<T_IncomingDocumentsType> query = dc.T_IncomingDocumentsType;
                            if (parameterList.HasValue("CompanyId"))
                            {
                                int companyId = parameterList["CompanyId"].Parse<int>();
                                query = query.Where(p => p.SROId == companyId);
                            }
                            items = query.ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                            break;
                        }
                    case LookUpSourceType.IncomingDocumentKind:
                        // The display text is the Name alone, unlike
                        // GetIncomingDocumentKindDictionary, which joins name and code.
                        items = dc.GetTable<T_SYS_IncomingDocumentKind>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.GainType:
                        items = dc.GetTable<T_SYS_GainType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.ServiceCategory:
                        {
                            IQueryable<T_ServiceCategory> query = dc.T_ServiceCategory;
                            if (parameterList.HasValue("CompanyId"))
                            {
                                int companyId = parameterList["CompanyId"].Parse<int>();
                                query = query.Where(p => p.CompanyId == companyId);
                            }
                            // The display name joins code and full name in memory. For example,
                            // Code "1.2" and FullName "Design" give "1.2, Design", and a null
                            // FullName yields "1.2, ". Because the final sort uses this text,
                            // categories end up ordered by code first.
                            items = query.ToList().Select(p => LookUpSourceItem(p.Id, p.Code + ", " + p.FullName));
                            break;
                        }
                    case LookUpSourceType.Service:
                        {
                            IQueryable<T_Service> query = dc.T_Service;
                            if (parameterList.HasValue("ServiceCategoryId"))
                            {
                                int serviceCategoryId = parameterList["ServiceCategoryId"].Parse<int>();
                                query = query.Where(p => p.ServiceCategoryId == serviceCategoryId);
                            }
                            // Services follow the same code-and-name pattern and can be narrowed
                            // to one service category.
                            items = query.ToList().Select(p => LookUpSourceItem(p.Id, p.Code + ", " + p.FullName));
                            break;
                        }
                    case LookUpSourceType.LicenceType:
                        items = dc.GetTable<T_SYS_LicenceType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.PartyType:
                        items = dc.GetTable<T_SYS_PartyType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Value));
                        break;
                    case LookUpSourceType.Cluster:
                        items = dc.GetTable<T_Cluster>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.Organizations:
                        // Organizations come from T_SROMemberForm and are shown by short name.
                        items = dc.T_SROMemberForm.ToList().Select(p => LookUpSourceItem(p.Id, p.ShortName));
                        break;
                    case LookUpSourceType.SROMemberCategory:
                        // The display text is the Category column.
                        items = dc.GetTable<T_SROMemberCategory>().ToList().Select(p => LookUpSourceItem(p.Id, p.Category));
                        break;
                    case LookUpSourceType.SROMemberCategoryPost:
                        {
                            IQueryable<T_SROMemberCategoryPost> query = dc.GetTable<T_SROMemberCategoryPost>();
                            // Posts can be narrowed to one member category; without
                            // SROMemberCategoryId, all posts are listed.
                            if (parameterList.HasValue("SROMemberCategoryId"))
                            {
                                int categoryId = parameterList["SROMemberCategoryId"].Parse<int>();
                                query = query.Where(p => p.SROMemberCategoryId == categoryId);
                            }
                            items = query.ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                            break;
                        }
                    case LookUpSourceType.WorkType:
                        items = dc.GetTable<T_SYS_WorkType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.EducationType:
                        // Reads the same table as GetEducationTypeDictionary, but the result here
                        // is sorted by name at the end.
                        items = dc.GetTable<T_SYS_EducationType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Value));
                        break;
                    case LookUpSourceType.EducationTrainingType:
                        items = dc.GetTable<T_SYS_EducationTrainingType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.InsuranceCompany:
                        items = dc.GetTable<T_InsuranceCompany>().ToList().Select(p => LookUpSourceItem(p.Id, p.FullName));
                        break;
                    case LookUpSourceType.InsuranceType:
                        items = dc.GetTable<T_InsuranceType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    case LookUpSourceType.InsuranceClassProgram:
                        {
                            IQueryable<T_InsuranceClassProgram> query = dc.GetTable<T_InsuranceClassProgram>();
                            // Programs can be narrowed to one insurance company through
                            // InsuranceCompanyId.
                            if (parameterList.HasValue("InsuranceCompanyId"))
                            {
                                int insuranceCompanyId = parameterList["InsuranceCompanyId"].Parse<int>();
                                query = query.Where(p => p.InsuranceCompanyId == insuranceCompanyId);
                            }
                            items = query.ToList().Select(p => LookUpSourceItem(p.Id, p.FullName));
                            break;
                        }
                    case LookUpSourceType.ActivityCategory:
                        items = dc.GetTable<T_SYS_ActivityCategory>().ToList().Select(p => LookUpSourceItem(p.Id, p.Value));
                        break;
                    case LookUpSourceType.BranchType:
                        items = dc.GetTable<T_SYS_BranchType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Value));
                        break;
                    case LookUpSourceType.LeaderType:
                        items = dc.GetTable<T_SYS_LeaderType>().ToList().Select(p => LookUpSourceItem(p.Id, p.Value));
                        break;
                    case LookUpSourceType.City:
                        {
                            IQueryable<T_SYS_City> query = dc.GetTable<T_SYS_City>();
                            // Cities can be narrowed to one region; without RegionId, every city
                            // is returned.
                            if (parameterList.HasValue("RegionId"))
                            {
                                int regionId = parameterList["RegionId"].Parse<int>();
                                query = query.Where(p => p.RegionId == regionId);
                            }
                            items = query.ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                            break;
                        }
                    case LookUpSourceType.MemberDivision:
                        items = dc.T_MemberDivision.ToList().Select(p => LookUpSourceItem(p.Id, p.Name));
                        break;
                    // Any LookUpSourceType value without a case here ends the call with
                    // NotImplementedException.
                    default: throw new NotImplementedException();
                }
                // The sort runs in memory on the display name after the query has finished, so it
                // applies the same way to every case, including the combined code texts.
                return items.OrderBy(p => p.Name).Cast<object>().ToList();
            }
        }

        /// <summary>
        /// A shared helper that wraps an id and a display name into a V_LookUpSource, the only item
        /// shape that GetLookUpSourceItems returns.
        /// </summary>
        private static V_LookUpSource LookUpSourceItem(int id, string name)
        {
            return new V_LookUpSource { Id = id, Name = name };
        }
    }
}
