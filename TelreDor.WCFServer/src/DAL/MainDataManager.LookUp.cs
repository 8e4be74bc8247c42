/*
 * Turns a requested lookup or combo-box kind into a flat list of items for the caller.
 * GetLookupItems opens one data context, picks a handler by LookUpEnum, passes it the context and
 * the form parameters, and returns the handler's list after the context is disposed.
 * LV_GetTreeService builds a two-level tree of service categories and services, then narrows it by
 * the optional "Id" and "Take" parameters. GetTComboBoxSource can first put a nullable entry at
 * the top, then appends the dictionary chosen by TComboBoxEnum. Kinds with no case in either
 * switch throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager 
    {
        /// <summary>
        /// Each LV_Get handler receives the context created here and the caller's parameters
        /// unchanged. The handlers return a List, so the rows are already read while dc is still
        /// open, and the method can return them after the using block has disposed it.
        /// </summary>
        public List<Object> GetLookupItems(LookUpEnum lookUpEnum, FormParameterList parameterList)
        {
            // Left unassigned on purpose: every case assigns it and the default case throws, so
            // the compiler accepts the return below.
            List<object> Result;
            using (MainDataClassesDataContext dc = this.CreateDataContext())
            {
                // One enum member maps to exactly one handler, and nothing else happens in any
                // case. Adding a new lookup kind means adding a case here as well, or the call
                // falls through to the default and throws.
                switch (lookUpEnum)
                {
                    case LookUpEnum.Test:
                        {
                            Result = LV_GetTest(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.User:
                        {
                            Result = LV_GetUser(dc, parameterList);
                            break;
                        }

                    case LookUpEnum.Region:
                        {
                            Result = LV_GetRegion(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.District:
                        {
                            Result = LV_GetDistrict(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.City:
                        {
                            Result = LV_GetCity(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.Settlement:
                        {
                            Result = LV_GetSettlement(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.Street:
                        {
                            Result = LV_GetStreet(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EducationalOrganization:
                        {
                            Result = LV_GetEducationalOrganization(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.InsuranceCompany:
                        {
                            Result = LV_GetInsuranceCompany(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.BankBIK:
                        {
                            Result = LV_GetBankBIK(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.Company:
                        {
                            Result = LV_GetCompany(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.BussinessOrganization:
                        {
                            Result = LV_GetBussinessOrganization(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.RegionType:
                        {
                            Result = LV_GetRegionType(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.Profession:
                        {
                            Result = LV_GetProfession(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.Town:
                        {
                            Result = LV_GetTown(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.Service:
                        {
                            Result = LV_GetService(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.ServiceCategory:
                        {
                            Result = LV_GetServiceCategory(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TreeService:
                        {
                            Result = LV_GetTreeService(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.MemberCategory:
                        {
                            Result = LV_GetMemberCategory(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.OrganizationForm:
                        {
                            Result = LV_GetOrganizationForm(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.AffilateOrganization:
                        {
                            Result = LV_GetAffilateOrganization(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EducationProgramType:
                        {
                            Result = LV_GetEducationProgramType(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.ParticipantMember:
                        {
                            Result = LV_GetParticipantMember(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.DeveloperObject:
                        {
                            Result = LV_GetDeveloperObject(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.SROMemberForm:
                        {
                            Result = LV_GetSROMemberForm(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.SROMemberFormMailing:
                        {
                            Result = LV_GetSROMemberFormMailing(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.MailTemplate:
                        {
                            Result = LV_GetMailTemplate(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EntryApplication:
                        {
                            Result = LV_GetEntryApplication(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.Cluster:
                        {
                            Result = LV_GetCluster(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.MailRecipient:
                        {
                            Result = LV_GetMailRecipient(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.MemberCategoryPost:
                        {
                            Result = LV_GetMemberCategoryPost(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeViolation:
                        {
                            Result = LV_GetTypeViolation(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.ServiceCategoryPeriod:
                        {
                            Result = LV_GetServiceCategoryPeriod(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.PresidiumMeeting:
                        {
                            Result = LV_GetPresidiumMeeting(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EntryApplicationType:
                        {
                            Result = LV_GetEntryApplicationType(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EntryApplicationStatus:
                        {
                            Result = LV_GetEntryApplicationStatus(dc, parameterList);
                            break;
                        }
                    // The handler name differs from the enum member name here (MTB calls
                    // LV_GetMTBType), so a search by enum name will not find it.
                    case LookUpEnum.MTB:
                        {
                            Result = LV_GetMTBType(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.MemberFellowDocumentHistory:
                        {
                            Result = LV_GetMemberFellowDocumentHistory(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EntityRecommendation:
                        {
                            Result = LV_GetEntityRecommendation(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeActivityGroup:
                        {
                            Result = LV_GetTypeActivityGroup(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeActivity:
                        {
                            Result = LV_GetTypeActivity(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeRequirement:
                        {
                            Result = LV_GetTypeRequirement(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeLawAct:
                        {
                            Result = LV_GetTypeLawAct(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.MemberDivision:
                        {
                            Result = LV_GetMemberDivision(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeContractLevel:
                        {
                            Result = LV_GetTypeContractLevel(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypePosition:
                        {
                            Result = LV_GetTypePosition(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeBuildingObject:
                        {
                            Result = LV_GetTypeBuildingObject(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.SysOrderStatus:
                        {
                            // The handler name is spelled differently from the enum member
                            // (SysOrderStatus calls LV_GetSysorderStatus).
                            Result = LV_GetSysorderStatus(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeLawActItem:
                        {
                            Result = LV_GetTypeLawActItem(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.InspectionDocType:
                        {
                            Result = LV_GetInspectionDocType(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.TypeBuildingProject:
                        {
                            Result = LV_GetTypeBuildingProject(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.InspectionParseStatus:
                        {
                            Result = LV_GetInspectionParseStatus(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.MemberFellowDocumentHistoryInfo:
                        {
                            Result = LV_GetMemberFellowDocumentHistoryInfo(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EducationProgramTypeInfo:
                        {
                            Result = LV_GetEducationProgramTypeInfo(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EducationOrganizationInfo:
                        {
                            Result = LV_GetEducationOrganizationInfo(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EducationProgramInfo:
                        {
                            Result = LV_GetEducationProgramInfo(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.FileStereotype:
                        {
                            Result = LV_GetFileStereotype(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.InspectionType:
                        {
                            Result = LV_GetInspectionType(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EducationOrganizationContactInfo:
                        {
                            Result = LV_GetEducationOrganizationContactInfo(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.EducationProgramSROMember:
                        {
                            Result = LV_GetEducationProgramSROMember(dc, parameterList);
                            break;
                        }
                    case LookUpEnum.OperationPeriod:
                        {
                            Result = LV_GetOperationPeriod(dc, parameterList);
                            break;
                        }
                    // An enum value with no case ends here; the using block still disposes dc as
                    // the exception leaves the method.
                    default: throw new NotImplementedException();
                }
            }
            // Reached only after a case has assigned Result and the context has been disposed.
            return Result;
        }

        /// <summary>
        /// Runs two separate queries, one for services and one for categories, and reads both into
        /// memory with ToList. The union, the Id filter and Take all then work on the in-memory
        /// lists, not in SQL.
        /// </summary>
        List<object> LV_GetTreeService(MainDataClassesDataContext dc, FormParameterList formParameterList)
        {
            #region Get
            // Services become child nodes: ParentId is the service's category id, and DisplayName
            // joins code and full name, so Code "A1" with FullName "Repair" shows as "A1, Repair".
            List<ServiceTreeLookupItem> serviceLookupItems = dc.T_Service.Select(s => new ServiceTreeLookupItem
            {
                Id = s.Id,
                ParentId = s.ServiceCategoryId,
                Code = s.Code,
                FullName = s.FullName,
                DisplayName = s.Code + ", " + s.FullName
            }).ToList();
            // Categories become root nodes with ParentId null. Code and FullName are empty
            // strings, and only DisplayName carries the category's name, so a consumer reading
            // FullName gets nothing for roots.
            List<ServiceTreeLookupItem> serviceCategoryLookupItems = dc.T_ServiceCategory.Select(s => new ServiceTreeLookupItem
            {
                Id = s.Id,
                ParentId = null,
                Code = "",
                FullName = "",
                DisplayName = s.FullName
            }).ToList();

            // Union yields all categories first and then the services, each in the order the
            // database returned them, and drops items that the default equality comparer of
            // ServiceTreeLookupItem treats as equal. Ids come from two different tables, so a
            // category and a service can have the same Id; ParentId tells them apart.
            IEnumerable<ServiceTreeLookupItem> result = serviceCategoryLookupItems.Union(serviceLookupItems);
            #endregion

            #region Search
            // A present "Id" key filters across both levels, so it can match a category, a
            // service, or both when they share an id.
            if (formParameterList.ContainsKey("Id"))
            {
                // The parameter is parsed inside the lambda, so it is parsed again for every item
                // compared rather than once.
                result = result.Where(p => p.Id == formParameterList["Id"].Parse<int>());
            }
            #endregion

            #region Take
            // Take is applied after the Id filter, so it limits the filtered set. With no Id and
            // Take 5, the result is the first five items, which are categories whenever there are
            // at least five of them.
            if (formParameterList.ContainsKey("Take"))
            {
                // The count is parsed from the parameter as given, with no check on its value.
                result = result.Take(formParameterList["Take"].Parse<int>());
            }
            #endregion

            // OfType<object> turns each tree item into a plain object to match the shared return
            // type of GetLookupItems, and ToList materializes the result.
            return result.OfType<object>().ToList();
        }

        #region TComboBox
        /// <summary>
        /// Returns three fixed items built in memory, with ids 1 to 3 and names "Test1" to "Test3",
        /// all with IsDeleted false. TComboBoxEnum.Test uses this list.
        /// </summary>
        public List<DictionaryProperty> GetTestDictionary()
        {
            using (this.CreateDataContext())
            {
                LV_Test[] tests = new LV_Test[] {
                    new LV_Test(){Id=1,Name="Test1",IsDeleted=false},
                    new LV_Test(){Id=2,Name="Test2",IsDeleted=false},
                    new LV_Test(){Id=3,Name="Test3",IsDeleted=false}
                };


                // Both Id and NullableId are set from the same Id, and Value takes Name. For
                // example, {Id=2, Name="Test2"} becomes Id 2, NullableId 2, Value "Test2".
                // IsDeleted is not carried over.
                var items = tests.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name

                });

                // The projection is lazy, so ToList runs it here, inside the using block.
                return items.ToList();
            }

        }

        /// <summary>
        /// Builds the item list in two steps: an optional nullable entry first, then the dictionary
        /// for the requested combo-box kind. Because the nullable entry is added before the switch,
        /// it always comes before the real items.
        /// </summary>
        public List<object> GetTComboBoxSource(TComboBoxEnum comboBoxType, FormParameterList parameterList)
        {
            List<DictionaryProperty> result = new List<DictionaryProperty>();
            // Stays null unless both nullable parameters below are present.
            string dispayMemberName = null;
            // Only checks that "IsNullable" has a value; its content is never parsed. So the
            // nullable entry is added whenever both keys carry values, whatever IsNullable says.
            // If only one of the two is supplied, no nullable entry is added.
            if (parameterList.HasValue("IsNullable") && parameterList.HasValue("NullableDispayMember"))
            {
                // The text to show for the empty choice is taken from the parameter and passed to
                // AddNullable.
                dispayMemberName = parameterList["NullableDispayMember"].Parse<string>();
                result.AddNullable(dispayMemberName);
            }

            // Each case appends one dictionary after any nullable entry. Supporting a new
            // combo-box kind means adding a case here.
            switch (comboBoxType)
            {
                case TComboBoxEnum.Test:
                    {
                        result.AddRange(GetTestDictionary());
                        break;
                    }
                // Items come from GetIncomingDocumentKindDictionary in another part of this class.
                case TComboBoxEnum.IncomingDocumentKind:
                    {
                        result.AddRange(GetIncomingDocumentKindDictionary());
                        break;
                    }

                // An unsupported kind throws, and the list already holding a nullable entry is
                // discarded with it.
                default: throw new NotImplementedException();

            }


            // Returned as objects so the client receives the same untyped list shape as from
            // GetLookupItems.
            return result.OfType<object>().ToList();
        }
        #endregion

    }

}
