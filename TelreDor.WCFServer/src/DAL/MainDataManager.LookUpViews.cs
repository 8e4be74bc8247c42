/*
 * Serves lookup lists: each LV_Get method takes a data context and a parameter list and returns a
 * list of plain objects. There are three routes. Methods backed by LookUpItem classes go through
 * LV_GetLookUpItems. Table-backed methods build an optionally filtered query and hand it to
 * LV_Select with a projection. Enum-backed methods use LV_FromEnum. On the LV_Select and
 * LV_FromEnum routes, "Id" narrows to one record before "Take" caps the count, and extra
 * parameters such as "SROId" or "IsActive" add Where clauses only when present, so an absent
 * filter means no restriction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Helpers;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Источники данных справочников LookUpEnum: параметр "Id" - одна запись, "Take" - первые записи
    /// </summary>
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// Dispatches to the LookUpItem retrieval methods GetLookupItemById and GetLookupItems;
        /// when both Id and Take are given, the Id branch returns first and Take is never read.
        /// </summary>
        private List<object> LV_GetLookUpItems(BaseLookUpItem lookupItem, FormParameterList parameterList)
        {
            // The single lookup is wrapped in a one-element array and nulls are dropped, so an
            // unknown Id yields an empty list rather than a list holding null.
            if (parameterList.HasValue("Id"))
                return new[] { GetLookupItemById(parameterList["Id"].Parse<int>(), lookupItem, parameterList) }.Where(p => p != null).ToList();

            List<object> items = GetLookupItems(lookupItem, parameterList);
            // Take is applied in memory after the full list is fetched: Take=10 on 300 items
            // returns the first 10 in the order GetLookupItems produced them.
            return parameterList.HasValue("Take") ? items.Take(parameterList["Take"].Parse<int>()).ToList() : items;
        }

        /// <summary>
        /// Shared path for table-backed lookups: narrows by Id, caps by Take, runs the query, then
        /// projects each row with the selector. Any caller-specific filters must already be on the
        /// query, since only Id and Take are added here.
        /// </summary>
        private static List<object> LV_Select<TTable>(IQueryable<TTable> query, FormParameterList parameterList, Func<TTable, object> selector)
            where TTable : class
        {
            // The raw Id value goes to the WhereById expression builder without parsing, so its
            // conversion is left to that helper.
            if (parameterList.HasValue("Id"))
                query = query.Where(Expressions.Expression.WhereById<TTable>(parameterList["Id"].Value));
            // Take comes after the Id filter, so Id=7 with Take=1 returns at most the row with Id
            // 7, not an arbitrary first row.
            if (parameterList.HasValue("Take"))
                query = query.Take(parameterList["Take"].Parse<int>());
            // Rows are materialized before the selector runs, so projections execute in memory and
            // may read navigation properties, call methods such as GetString, or issue further
            // queries without needing a SQL translation.
            return query.ToList().Select(selector).ToList();
        }

        /// <summary>
        /// Builds a lookup from an enum's values instead of a table, with the same Id-then-Take
        /// behaviour as LV_Select.
        /// </summary>
        private static List<object> LV_FromEnum<TEnum>(FormParameterList parameterList, Func<TEnum, object> selector)
        {
            // Values come in Enum.GetValues order, sorted by underlying value; Convert.ToInt32
            // compares each member's numeric value with Id, so Id=3 keeps only the member valued
            // 3, and an Id matching no member gives an empty list.
            var items = Enum.GetValues(typeof(TEnum)).Cast<TEnum>().Where(p => !parameterList.HasValue("Id") || Convert.ToInt32(p) == parameterList["Id"].Parse<int>());
            // Without Take the limit is int.MaxValue, which in effect keeps every matching member.
            return items.Take(parameterList.HasValue("Take") ? parameterList["Take"].Parse<int>() : int.MaxValue).Select(selector).ToList();
        }

        /// <summary>
        /// Builds the filtered history query shared by the plain and the Info lookups; the filters
        /// combine with AND, and the query is returned unexecuted so callers can add more.
        /// </summary>
        private static IQueryable<T_MemberFellowDocumentHistory> LV_FilterMemberFellowDocumentHistory(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            IQueryable<T_MemberFellowDocumentHistory> query = dc.T_MemberFellowDocumentHistory;
            if (parameterList.HasValue("SROId"))
            {
                // Parsed into a local first, so the lambda captures a plain int instead of a parse
                // call inside the expression.
                int sroId = parameterList["SROId"].Parse<int>();
                query = query.Where(p => p.T_MemberFellow.SROId == sroId);
            }
            if (parameterList.HasValue("SROMemberFormId"))
            {
                int sroMemberFormId = parameterList["SROMemberFormId"].Parse<int>();
                query = query.Where(p => p.T_MemberFellow.SROMemberFormId == sroMemberFormId);
            }
            if (parameterList.HasValue("SROMemberFormIds"))
            {
                List<int> sroMemberFormIds = parameterList["SROMemberFormIds"].Parse<List<int>>();
                // A row whose fellow has no member form is compared as form 0, so it passes only
                // if the list contains 0.
                query = query.Where(p => sroMemberFormIds.Contains(p.T_MemberFellow.SROMemberFormId ?? 0));
            }
            return query;
        }

        #region Справочники на основе LookUpItem

        /// <summary>
        /// Each method in this region creates a new LookUpItem of its kind and passes it with the
        /// parameters to LV_GetLookUpItems, so Id and Take behave as described there.
        /// </summary>
        private List<object> LV_GetUser(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new UserLookUpItem(), parameterList); }
        private List<object> LV_GetRegion(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new RegionLookUpItem(), parameterList); }
        private List<object> LV_GetDistrict(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new DistrictLookUpItem(), parameterList); }
        private List<object> LV_GetCity(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new CityLookUpItem(), parameterList); }
        private List<object> LV_GetSettlement(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new SettlementLookUpItem(), parameterList); }
        private List<object> LV_GetStreet(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new StreetLookUpItem(), parameterList); }
        private List<object> LV_GetEducationalOrganization(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new EducationalOrganizationLookupItem(), parameterList); }
        private List<object> LV_GetInsuranceCompany(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new InsuranceCompanyLookupItem(), parameterList); }
        private List<object> LV_GetBankBIK(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new BankLookUpItem(), parameterList); }
        private List<object> LV_GetCompany(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new CompanyLookUpItem(), parameterList); }
        private List<object> LV_GetBussinessOrganization(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new BussinessOrganizationLookUpItem(), parameterList); }
        private List<object> LV_GetRegionType(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new RegionTypeLookUpItem(), parameterList); }
        private List<object> LV_GetProfession(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new ProfessionLookUpItem(), parameterList); }
        private List<object> LV_GetTown(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new TownLookUpItem(), parameterList); }
        private List<object> LV_GetService(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new ServiceLookUpItem(), parameterList); }
        private List<object> LV_GetServiceCategory(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new ServiceCategoryLookUpItem(), parameterList); }
        private List<object> LV_GetMemberCategory(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new MemberCategoryLookUpItem(), parameterList); }
        private List<object> LV_GetOrganizationForm(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new OrganizationFormLookUpItem(), parameterList); }
        private List<object> LV_GetAffilateOrganization(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new AffilateOrganizationLookUpItem(), parameterList); }
        private List<object> LV_GetEducationProgramType(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new EducationProgramTypeLookupItem(), parameterList); }
        private List<object> LV_GetParticipantMember(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new ParticipantMemberLookUpItem(), parameterList); }
        private List<object> LV_GetDeveloperObject(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new DeveloperObjectLookupItem(), parameterList); }
        private List<object> LV_GetSROMemberForm(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new SROMemberFormLookUpItem(), parameterList); }
        private List<object> LV_GetSROMemberFormMailing(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new SROMemberMailingLookUpItem(), parameterList); }
        private List<object> LV_GetMailTemplate(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new MailTemplateLookupItem(), parameterList); }
        private List<object> LV_GetEntryApplication(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new EntryApplicationLookUpItem(), parameterList); }
        private List<object> LV_GetCluster(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new ClusterLookUpItem(), parameterList); }
        private List<object> LV_GetMailRecipient(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new MailRecipientLookUpItem(), parameterList); }
        private List<object> LV_GetMemberCategoryPost(MainDataClassesDataContext dc, FormParameterList parameterList) { return LV_GetLookUpItems(new MemberCategoryPost(), parameterList); }

        #endregion

        #region Легкие справочники

        /// <summary>
        /// Activity type and company links are null-checked, so a violation without them gets null
        /// names instead of failing in the in-memory projection.
        /// </summary>
        private List<object> LV_GetTypeViolation(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_TypeViolation, parameterList, p => new LV_TypeViolation
            {
                Id = p.Id, LevelId = p.LevelId, ParentId = p.ParentId, Code = p.Code, Description = p.Description, ResultTypeId = p.ResultTypeId,
                TypeActivityName = p.T_TypeActivity != null ? p.T_TypeActivity.Description : null,
                SROName = p.T_Company != null ? p.T_Company.ShortName : null
            });
        }

        private List<object> LV_GetServiceCategoryPeriod(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Minimal id-and-name projection; only Id and Take can narrow it.
            return LV_Select(dc.T_ServiceCategoryPeriod, parameterList, p => new LV_ServiceCategoryPeriod { Id = p.Id, Name = p.Name });
        }

        private List<object> LV_GetPresidiumMeeting(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Number becomes a string in the projection; the company and status links are read
            // without null checks.
            return LV_Select(dc.T_PresidiumMeeting, parameterList, p => new LV_PresidiumMeeting
            {
                Id = p.Id, SROId = p.SROId, StatusId = p.MeetingStatusId, SROName = p.T_Company.ShortName, Number = p.Number.ToString(),
                MeetingDate = p.MeetingDate, StatusName = p.T_SYS_PresidiumMeetingStatus.Name
            });
        }

        private List<object> LV_GetEntryApplicationType(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_SYS_EntryApplicationType, parameterList, p => new LV_EntryApplicationType { Id = p.Id, Value = p.Value });
        }

        private List<object> LV_GetEntryApplicationStatus(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_SYS_EntryApplicationStatus, parameterList, p => new LV_EntryApplicationStatus { Id = p.Id, Value = p.Value });
        }

        private List<object> LV_GetMTBType(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Merges two enums into one list, with general types flagged IsGeneral and service
            // types left at the default. Each LV_FromEnum call applies Id and Take on its own, so
            // Take=5 can return 5 from each enum (10 in total), and an Id present in both enums
            // yields two entries.
            return LV_FromEnum<MTBGeneralTypes>(parameterList, p => new LV_MTBType { Id = (int)p, BaseId = (int)p, Name = p.GetString(), IsGeneral = true })
                .Concat(LV_FromEnum<MTBServiceTypes>(parameterList, p => new LV_MTBType { Id = (int)p, BaseId = (int)p, Name = p.GetString() })).ToList();
        }

        /// <summary>
        /// Marks, for each member fellow, which document history record is the latest.
        /// </summary>
        private List<object> LV_GetMemberFellowDocumentHistory(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // The whole filtered set is loaded first, so the latest-record computation sees every
            // row, not just the one picked by Id or the first Take rows.
            var items = LV_FilterMemberFellowDocumentHistory(dc, parameterList).ToList();
            // The latest record per fellow is the one with the highest Id, and rows with a null
            // MemberFellowId form a group of their own; ids 5 and 9 under fellow 1 put 9 into
            // lastIds.
            var lastIds = items.GroupBy(p => p.MemberFellowId).Select(p => p.Max(q => q.Id)).ToList();
            // LV_Select runs over an in-memory sequence here, so Id and Take filter after lastIds
            // is built: asking for Id=5 in that example still returns IsLastSODId false, because 9
            // stays the latest.
            return LV_Select(items.AsQueryable(), parameterList, p => new LV_MemberFellowDocumentHistory
            {
                Id = p.Id, IsLastSODId = lastIds.Contains(p.Id), Number = p.Number, Date = p.Date, IssueDate = p.IssueDate, DecisionDate = p.DecisionDate
            });
        }

        private List<object> LV_GetEntityRecommendation(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            IQueryable<T_EntityRecommendation> query = dc.T_EntityRecommendation;
            // The optional LevelId filter is applied before LV_Select, so Id and Take act only
            // within that level.
            if (parameterList.HasValue("LevelId"))
            {
                int levelId = parameterList["LevelId"].Parse<int>();
                query = query.Where(p => p.LevelId == levelId);
            }
            // EntityRecommendationType is a direct cast of LevelId, so each level number maps to
            // the enum member with the same numeric value.
            return LV_Select(query, parameterList, p => new LV_EntityRecommendation
            {
                Id = p.Id, ParentId = p.ParentId, LevelId = p.LevelId, Value = p.Value, EntityRecommendationType = (EntityRecommendationTypeEnum)p.LevelId,
                IsGeneral = p.IsGeneral, IsManual = p.IsManual, Range = p.Range
            });
        }

        private List<object> LV_GetTypeActivityGroup(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // GetTable<T> reaches the table through the generic accessor; LV_Select treats it like
            // any typed table property.
            return LV_Select(dc.GetTable<T_TypeActivityGroup>(), parameterList, p => new LV_TypeActivityGroup { Id = p.Id, Name = p.Name });
        }

        private List<object> LV_GetTypeActivity(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Company, service category and service links are null-checked, while the activity
            // group name is read directly from its link.
            return LV_Select(dc.T_TypeActivity, parameterList, p => new LV_TypeActivity
            {
                Id = p.Id, Description = p.Description, TypeActivityGroup = p.T_TypeActivityGroup.Name, Code = p.Code,
                SROName = p.T_Company != null ? p.T_Company.ShortName : null,
                CategoryCode = p.T_ServiceCategory != null ? p.T_ServiceCategory.Code : null,
                ServiceCode = p.T_Service != null ? p.T_Service.Code : null
            });
        }

        private List<object> LV_GetTypeRequirement(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_TypeRequirement, parameterList, p => new LV_TypeRequirement { Id = p.Id, LevelId = p.LevelId, ParentId = p.ParentId, Code = p.Code, Description = p.Description });
        }

        private List<object> LV_GetTypeLawAct(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_TypeLawActs, parameterList, p => new LV_TypeLawAct { Id = p.Id, Name = p.Name, Description = p.Description, Code = p.Code });
        }

        private List<object> LV_GetTypeLawActItem(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_TypeLawActsItem, parameterList, p => new LV_TypeLawActItem { Id = p.Id, Code = p.Code, Name = p.Name });
        }

        private List<object> LV_GetMemberDivision(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Each filter is skipped when its parameter is absent; IsOS and IsOSR are parsed as
            // bool and matched exactly, so false excludes rows flagged true.
            IQueryable<T_MemberDivision> query = dc.T_MemberDivision;
            if (parameterList.HasValue("SROId"))
            {
                int sroId = parameterList["SROId"].Parse<int>();
                query = query.Where(p => p.SROId == sroId);
            }
            if (parameterList.HasValue("MemberCategoryId"))
            {
                int memberCategoryId = parameterList["MemberCategoryId"].Parse<int>();
                query = query.Where(p => p.MemberCategoryId == memberCategoryId);
            }
            if (parameterList.HasValue("IsOS"))
            {
                bool isOS = parameterList["IsOS"].Parse<bool>();
                query = query.Where(p => p.IsOS == isOS);
            }
            if (parameterList.HasValue("IsOSR"))
            {
                bool isOSR = parameterList["IsOSR"].Parse<bool>();
                query = query.Where(p => p.IsOSR == isOSR);
            }
            return LV_Select(query, parameterList, p => new LV_MemberDivision { Id = p.Id, Name = p.Name, ShortName = p.ShortName });
        }

        private List<object> LV_GetTypeContractLevel(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_TypeContractLevel, parameterList, p => new LV_TypeContractLevel { Id = p.Id, Name = p.Name });
        }

        private List<object> LV_GetTypePosition(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_TypePosition, parameterList, p => new LV_TypePosition { Id = p.Id, Name = p.Name });
        }

        private List<object> LV_GetTypeBuildingObject(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_TypeBuildingObjects, parameterList, p => new LV_TypeBuildingObject { Id = p.Id, Name = p.Name, ShortName = p.ShortName, Code = p.Code, Address = p.Address });
        }

        private List<object> LV_GetTypeBuildingProject(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Building projects map only Id and Name into the same result type used for building
            // objects.
            return LV_Select(dc.T_TypeBuildingProjects, parameterList, p => new LV_TypeBuildingObject { Id = p.Id, Name = p.Name });
        }

        private List<object> LV_GetSysorderStatus(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_SYS_OrderStatus, parameterList, p => new LV_SysOrderStatus { Id = p.Id, Value = p.Value });
        }

        private List<object> LV_GetInspectionDocType(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Names come from GetString on each enum member; the data context is not queried.
            return LV_FromEnum<EInspectionDocType>(parameterList, p => new LV_InspectionDocType { Id = (int)p, Name = p.GetString() });
        }

        private List<object> LV_GetInspectionParseStatus(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.GetTable<T_SYS_InspectionParseStatus>(), parameterList, p => new LV_InspectionParseStatus { Id = p.Id, Name = p.Name });
        }

        private List<object> LV_GetMemberFellowDocumentHistoryInfo(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Rows without a member fellow are dropped before LV_Select, because the projection
            // reads MemberFellowId.Value and the fellow's fields.
            return LV_Select(LV_FilterMemberFellowDocumentHistory(dc, parameterList).Where(p => p.MemberFellowId != null), parameterList, p =>
            {
                // After materialization each row runs its own member form query; when none
                // matches, an empty T_SROMemberForm is used, so SROMemberFormId comes out 0 and
                // the organization name and INN stay at their defaults.
                var form = dc.T_SROMemberForm.FirstOrDefault(f => f.Id == p.T_MemberFellow.SROMemberFormId) ?? new T_SROMemberForm();
                return new LV_MemberFellowDocumentHistoryInfo
                {
                    Id = p.Id, MemberFellowId = p.MemberFellowId.Value, SROMemberFormId = form.Id, SROId = p.T_MemberFellow.SROId,
                    OrganizationName = form.ShortName, OrganizationINN = form.INN,
                    MemberFellowDocumentHistoryDecisionNumber = p.DecisionNumber, SROName = p.T_MemberFellow.T_Company.ShortName
                };
            });
        }

        private List<object> LV_GetEducationProgramTypeInfo(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // SROId and IsActive filters are optional and combine with AND before Id and Take.
            IQueryable<T_EducationProgramType> query = dc.T_EducationProgramType;
            if (parameterList.HasValue("SROId"))
            {
                int sroId = parameterList["SROId"].Parse<int>();
                query = query.Where(p => p.SROId == sroId);
            }
            if (parameterList.HasValue("IsActive"))
            {
                bool isActive = parameterList["IsActive"].Parse<bool>();
                query = query.Where(p => p.IsActive == isActive);
            }
            return LV_Select(query, parameterList, p => new LV_EducationProgramType { Id = p.Id, SROId = p.SROId, Code = p.Code, Name = p.Name, IsActive = p.IsActive });
        }

        private List<object> LV_GetEducationOrganizationInfo(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            IQueryable<T_EducationalOrganization> query = dc.T_EducationalOrganization;
            if (parameterList.HasValue("IsEducationalCenter"))
            {
                bool isEducationalCenter = parameterList["IsEducationalCenter"].Parse<bool>();
                // A null IsEducationalCenter counts as false, so IsEducationalCenter=false also
                // returns organizations where the flag was never set; the projection uses the same
                // default.
                query = query.Where(p => (p.IsEducationalCenter ?? false) == isEducationalCenter);
            }
            if (parameterList.HasValue("EducationTypeId"))
            {
                int educationTypeId = parameterList["EducationTypeId"].Parse<int>();
                query = query.Where(p => p.EducationTypeId == educationTypeId);
            }
            return LV_Select(query, parameterList, p => new LV_EducationOrganization
            {
                Id = p.Id, CityId = p.TownId, City = p.City, Name = p.Name, FullName = p.FullName, IsEducationalCenter = p.IsEducationalCenter ?? false
            });
        }

        private List<object> LV_GetEducationProgramInfo(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            IQueryable<T_EducationProgram> query = dc.T_EducationProgram;
            if (parameterList.HasValue("SROId"))
            {
                int sroId = parameterList["SROId"].Parse<int>();
                query = query.Where(p => p.SROId == sroId);
            }
            // a bool, or an Int32 as the course list's filter gives it: 1 not outside, 2 outside, any other all
            object outside = parameterList.HasValue("IsOutsideProgram") ? parameterList["IsOutsideProgram"].Value : null;
            // Only a bool or the ints 1 and 2 add a filter; any other int, any other type or an
            // absent parameter leaves the query unfiltered.
            if (outside is bool || (outside is int && ((int)outside == 1 || (int)outside == 2)))
            {
                // The int 2 gives true and 1 gives false; a bool is used as is, and a null
                // IsOutsideProgram in the table is compared as false.
                bool isOutsideProgram = outside is bool ? (bool)outside : (int)outside == 2;
                query = query.Where(p => (p.IsOutsideProgram ?? false) == isOutsideProgram);
            }
            // Program type and organization fields are read straight from their links, so each
            // program is expected to have both.
            return LV_Select(query, parameterList, p => new LV_EducationProgram
            {
                Id = p.Id, SROId = p.SROId, ProgramTypeId = p.EducationalProgramTypeId, OrganizationId = p.EducationalOrganizationId,
                ProgramTypeCode = p.T_EducationProgramType.Code, ProgramTypeName = p.T_EducationProgramType.Name,
                OrganizationName = p.T_EducationalOrganization.Name, OrganizationCity = p.T_EducationalOrganization.City,
                DateBegin = p.DateBegin, DateEnd = p.DateEnd, IsPublic = p.IsPublic, IsOutsideProgram = p.IsOutsideProgram ?? false
            });
        }

        private List<object> LV_GetFileStereotype(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.GetTable<T_SYS_FileStereotype>(), parameterList, p => new LV_FileStereotype { Id = p.Id, Name = p.Name, Description = p.Description });
        }

        private List<object> LV_GetInspectionType(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            return LV_Select(dc.T_SYS_InspectionType, parameterList, p => new LV_InspectionType { Id = p.Id, Name = p.Name });
        }

        private List<object> LV_GetEducationOrganizationContactInfo(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Contacts can be limited to one educational organization; without that parameter all
            // contacts are returned, subject to Id and Take.
            IQueryable<T_EducationOrganizationContact> query = dc.GetTable<T_EducationOrganizationContact>();
            if (parameterList.HasValue("EducationOrganizationId"))
            {
                int educationOrganizationId = parameterList["EducationOrganizationId"].Parse<int>();
                query = query.Where(p => p.EducationalOrganizationId == educationOrganizationId);
            }
            return LV_Select(query, parameterList, p => new LV_EducationOrganizationContact
            {
                Id = p.Id, EducationOrganizationId = p.EducationalOrganizationId, FIO = p.FIO, Position = p.Position,
                Phone1 = p.Phone1, Phone2 = p.Phone2, Email = p.Email, Note = p.Note
            });
        }

        private List<object> LV_GetOperationPeriod(MainDataClassesDataContext dc, FormParameterList parameterList)
        {
            // Operation periods are projected with their SRO and date range; no filter beyond Id
            // and Take is applied.
            return LV_Select(dc.T_FeePeriodOperation, parameterList, p => new LV_OperationPeriod { Id = p.Id, SROId = p.SROId, DateFrom = p.DateFrom, DateTo = p.DateTo, Name = p.Name });
        }

        #endregion
    }
}
