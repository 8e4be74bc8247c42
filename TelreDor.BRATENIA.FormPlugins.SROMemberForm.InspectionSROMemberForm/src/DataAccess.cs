/*
 * Collects the server calls used by the SRO member inspection forms: dictionaries, inspections and
 * orders, free-form reports, plan load entries, requirements, standards and member workers. Nearly
 * every method hands ExecuteMethod from BaseDataAccess two delegates with the same arguments. One
 * goes through InspectionSROMemberFormServiceClient with UserContext first, and the other goes
 * through a manager built from UserContext. GetDocumentBody differs: it uses a separate streamed
 * client held in a field, sends no UserContext, has no manager path and replaces that client after
 * every call.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using WCFInstance.ServiceReference.InspectionSROMemberFormService;
using TelreDor.Common;
using TelreDor.WCFServer;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using WCFInstance;
using WCFInstance.ServiceReference.StreamedModeCustomService;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    /// <summary>
    /// The attribute names the same client type that each GetClient call below asks for.
    /// </summary>
    [DataAccessService(typeof(InspectionSROMemberFormServiceClient))]
    public class DataAccess: UI.Core.Components.BaseDataAccess
    {

        #region Instance Fields

        /// <summary>
        /// Only GetDocumentBody uses this field. That method closes or aborts the instance after
        /// each call and stores a new one, so the next call starts with a client that has not been
        /// closed.
        /// </summary>
        private StreamedModeCustomServiceClient _streamedModeCustomServiceClient = new StreamedModeCustomServiceClient();

        #endregion Instance Fields


        #region Methods

        /// <summary>
        /// This dictionary lookup and several below use MainDataManager on the in-process path, not
        /// the inspection manager.
        /// </summary>
        internal List<DictionaryProperty> GetInspectionTypeDictionary()
        {
            return this.ExecuteMethod(
            delegate
            {
                return GetClient<InspectionSROMemberFormServiceClient>().GetInspectionTypeDictionary(this.UserContext);
            },
            delegate
            {
                return new MainDataManager(this.UserContext).GetInspectionTypeDictionary();
            } 
            );
        }

        /// <summary>
        /// No argument other than UserContext reaches either path.
        /// </summary>
        internal List<DictionaryProperty> GetSROCheckStatus()
        {
            return this.ExecuteMethod(
            delegate
            {
                return GetClient<InspectionSROMemberFormServiceClient>().GetSROCheckStatus(this.UserContext);
            },
            delegate
            {
                return new MainDataManager(this.UserContext).GetSROCheckStatus();
            }
            );
        }

        /// <summary>
        /// This has the same shape as the other dictionary loaders, and the local path again goes
        /// through MainDataManager.
        /// </summary>
        internal List<DictionaryProperty> GetUsersDictionary()
        {
            return this.ExecuteMethod(
            delegate
            {
                return GetClient<InspectionSROMemberFormServiceClient>().GetUsersDictionary(this.UserContext);
            },
            delegate
            {
                return new MainDataManager(this.UserContext).GetUsersDictionary();
            } 
            );
        }

        internal List<DictionaryProperty> GetTypeActivityDictionary()
        {
            return this.ExecuteMethod(
            delegate
            {
                return GetClient<InspectionSROMemberFormServiceClient>().GetTypeActivityDictionary(this.UserContext);
            },
            delegate
            {
                return new MainDataManager(this.UserContext).GetTypeActivityDictionary();
            }
            );
        }

        /// <summary>
        /// typeAcctivityId is nullable and reaches both paths as given, null included.
        /// </summary>
        internal List<DictionaryProperty> GetTypeViolationDictionary(int? typeAcctivityId)
        {
            return this.ExecuteMethod(
            delegate
            {
                return GetClient<InspectionSROMemberFormServiceClient>().GetTypeViolationDictionary(this.UserContext, typeAcctivityId);
            },
            delegate
            {
                return new MainDataManager(this.UserContext).GetTypeViolationDictionary(typeAcctivityId);
            }
            );
        }

        /// <summary>
        /// The order status list also comes from MainDataManager on the local path.
        /// </summary>
        internal List<DictionaryProperty> GetOrderStatusDictionary()
        {
            return this.ExecuteMethod(
            delegate
            {
                return GetClient<InspectionSROMemberFormServiceClient>().GetOrderStatusDictionary(this.UserContext);
            },
            delegate
            {
                return new MainDataManager(this.UserContext).GetOrderStatusDictionary();
            }
            );
        }


        /// <summary>
        /// The requirement type list follows the dictionary pattern, with MainDataManager on the
        /// local path and only UserContext sent.
        /// </summary>
        internal List<DictionaryProperty> GetTypeRequirementDictionary()
        {
            return this.ExecuteMethod(
            delegate
            {
                return GetClient<InspectionSROMemberFormServiceClient>().GetTypeRequirementDictionary(this.UserContext);
            },
            delegate
            {
                return new MainDataManager(this.UserContext).GetTypeRequirementDictionary();
            }
            );
        }

        /// <summary>
        /// The whole FormParameterList goes to both paths; this class applies no filtering of its
        /// own.
        /// </summary>
        internal List<T_SROMemberFormInspection> LoadSROMemberFormInspectionByFilter(FormParameterList formParameterList)
        {
            return this.ExecuteMethod(
                delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().LoadSROMemberFormInspectionByFilter(UserContext, formParameterList);
                },
                delegate {
                  return new InspectionSROMemberFormManager(UserContext).LoadSROMemberFormInspectionByFilter(formParameterList);
                }
            );
        }

        /// <summary>
        /// Orders use the same parameter list shape as inspections, and the result is typed as
        /// T_SROMemberFormInspection as well.
        /// </summary>
        internal List<T_SROMemberFormInspection> LoadSROMemberFormOrderByFilter(FormParameterList formParams)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().LoadSROMemberFormOrderByFilter(UserContext, formParams);
                },
                delegate {
                    return new InspectionSROMemberFormManager(UserContext).LoadSROMemberFormOrderByFilter(formParams);
                }
            );
        }

        /// <summary>
        /// Takes one S_ListModifications object instead of separate added, updated and deleted
        /// lists. That object reaches both paths as a whole, and the bool result goes back to the
        /// caller.
        /// </summary>
        internal bool SaveSROMemberFormInspectionLists(S_ListModifications<T_SROMemberFormInspection> sROMemberFormInspection)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().SaveSROMemberFormInspectionLists(this.UserContext, sROMemberFormInspection);
              },
              delegate {
                  return new InspectionSROMemberFormManager(this.UserContext).SaveSROMemberFormInspectionLists(sROMemberFormInspection);
              }
          );
        }

        /// <summary>
        /// Fetches one inspection by its int key; GetSROMemberInspectionOrderById below has the
        /// same shape and result type.
        /// </summary>
        internal T_SROMemberFormInspection GetSROMemberFormInspectionById(int id)
        {
            return this.ExecuteMethod(
                delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().GetSROMemberFormInspectionById(UserContext, id);
                },
                delegate {
                    return new InspectionSROMemberFormManager(UserContext).GetSROMemberFormInspectionById(id);
                }
            );
        }

        internal T_SROMemberFormInspection GetSROMemberInspectionOrderById(int id)
        {
            return this.ExecuteMethod(
                delegate
                {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetSROMemberInspectionOrderById(UserContext, id);
                },
                delegate
                {
                    return new InspectionSROMemberFormManager(UserContext).GetSROMemberInspectionOrderById(id);
                }
            );
        }

        /// <summary>
        /// Sends one inspection and returns the T_SROMemberFormInspection produced by the chosen
        /// path. Over the WCF service path that result is a newly deserialized object, not the
        /// argument that was sent.
        /// </summary>
        internal T_SROMemberFormInspection SaveSROMemberFormInspectionSoursable(T_SROMemberFormInspection sROMemberFormInspection)
        {
        return this.ExecuteMethod(
            delegate {
                return GetClient<InspectionSROMemberFormServiceClient>().SaveSROMemberFormInspectionSoursable(this.UserContext, sROMemberFormInspection);
            },
            delegate {
                return new InspectionSROMemberFormManager(this.UserContext).SaveSROMemberFormInspectionSoursable(sROMemberFormInspection);
            }
        );
        }

        /// <summary>
        /// groupId is nullable and reaches both paths as given.
        /// </summary>
        internal List<V_OversightComitteeUserInspector> GetOversightComitteeUserInspector(int? groupId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetOversightComitteeUserInspector(this.UserContext, groupId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(UserContext).GetOversightComitteeUserInspector(groupId);
                }
            );
        }

        /// <summary>
        /// sroId is nullable and reaches both paths as given; the result is a list of
        /// T_TypeOversightCommitteeGroup.
        /// </summary>
        internal List<T_TypeOversightCommitteeGroup> GetOversightComitteeGroup(int? sroId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetOversightComitteeGroup(this.UserContext, sroId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(UserContext).GetOversightComitteeGroup(sroId);
                }
            );
        }

        /// <summary>
        /// The activity status dictionary uses MainDataManager on the local path, like the other
        /// dictionaries.
        /// </summary>
        internal List<DictionaryProperty> GetInspectionActivityStatusDictionary()
        {
            return this.ExecuteMethod(
            delegate
            {
                return GetClient<InspectionSROMemberFormServiceClient>().GetInspectionActivityStatusDictionary(this.UserContext);
            },
            delegate
            {
                return new MainDataManager(this.UserContext).GetInspectionActivityStatusDictionary();
            }
            );
        }

        /// <summary>
        /// reportTypeId and the parameter list go to both paths, and the report data comes back as
        /// a string.
        /// </summary>
        internal string GetWordReportData(int reportTypeId, FormParameterList parameters)
        {
            return this.ExecuteMethod(
            delegate {
                return GetClient<InspectionSROMemberFormServiceClient>().GetWordReportData(this.UserContext, reportTypeId, parameters);
            },
            delegate {
                return new MainDataManager(this.UserContext).GetWordReportData(reportTypeId, parameters);
            }
        );

        }

        /// <summary>
        /// All five filters are nullable and reach both paths in the same order. Several share int?
        /// or DateTime?, so swapping two of them would still compile but would filter on the wrong
        /// field.
        /// </summary>
        internal List<T_InspectionFreeFormReports> LoadInspectionFreeFormReportsByFilter(int? sROId, int? organizationId, DateTime? reportDateFrom, DateTime? reportDateTo, int? authorId)
        {
          return this.ExecuteMethod(
             delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().LoadInspectionFreeFormReportsByFilter(this.UserContext, sROId, organizationId, reportDateFrom, reportDateTo, authorId);
             },
             delegate {
                  return new InspectionSROMemberFormManager(this.UserContext).LoadInspectionFreeFormReportsByFilter(sROId, organizationId, reportDateFrom, reportDateTo, authorId);
             }
          );
        }

        /// <summary>
        /// Free-form report changes travel as one S_ListModifications object, the same way
        /// inspection saves do.
        /// </summary>
        internal bool SaveInspectionFreeFormReportsLists(S_ListModifications<T_InspectionFreeFormReports> inspectionFreeFormReports)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().SaveInspectionFreeFormReportsLists(this.UserContext, inspectionFreeFormReports);
              },
              delegate {
                  return new InspectionSROMemberFormManager(this.UserContext).SaveInspectionFreeFormReportsLists(inspectionFreeFormReports);
              }
          );
        }

        /// <summary>
        /// Single report fetch by int key, handled on the local path by
        /// InspectionSROMemberFormManager.
        /// </summary>
        internal T_InspectionFreeFormReports GetInspectionFreeFormReportsById(int id)
        {
          return this.ExecuteMethod(
             delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().GetInspectionFreeFormReportsById(this.UserContext, id);
             },
             delegate {
                  return new InspectionSROMemberFormManager(this.UserContext).GetInspectionFreeFormReportsById(id);
             }
          );
        }

        /// <summary>
        /// Returns the T_InspectionFreeFormReports produced by the chosen path, following the same
        /// pattern as the inspection save above.
        /// </summary>
        internal T_InspectionFreeFormReports SaveInspectionFreeFormReportsSoursable(T_InspectionFreeFormReports inspectionFreeFormReports)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().SaveInspectionFreeFormReportsSoursable(this.UserContext, inspectionFreeFormReports);
              },
              delegate {
                  return new InspectionSROMemberFormManager(this.UserContext).SaveInspectionFreeFormReportsSoursable(inspectionFreeFormReports);
              }
          );
        }

        /// <summary>
        /// The key is an inspection id; the result is the list of T_SROMFOrderDocs for it.
        /// </summary>
        internal List<T_SROMFOrderDocs> GetSROMemberFormOrderDocs(int inspectionId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetSROMemberFormOrderDocs(this.UserContext, inspectionId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).GetSROMemberFormOrderDocs(inspectionId);
                }
            );
        }

        /// <summary>
        /// Lists the free-form reports linked to one inspection id.
        /// </summary>
        internal List<T_InspectionFreeFormReports> GetFreeFormReportsByInspectionId(int inspectionId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetFreeFormReportsByInspectionId(this.UserContext, inspectionId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).GetFreeFormReportsByInspectionId(inspectionId);
                }
            );
        }

        /// <summary>
        /// On the local path this lookup goes through UserPermissionsManager, unlike the inspection
        /// calls around it.
        /// </summary>
        internal T_SYS_Parameters GetParametrBySysName(string sysName)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetParametrBySysName(this.UserContext, sysName);
                },
                delegate {
                    return new UserPermissionsManager(this.UserContext).GetParametrBySysName(sysName);
                }
            );
        }

        internal T_TypeBuildingObjects GetTypeBuildingObjectById(int id)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetTypeBuildingObjectById(this.UserContext, id);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).GetTypeBuildingObjectById(id);
                }
            );
        }

        /// <summary>
        /// Takes the member form id first and the SRO id second. Both are int, so swapping them
        /// compiles but asks for a different record.
        /// </summary>
        internal V_OsOsrPair GetOsOsrStatusByMemberFormId(int sroMemberFormId, int SROId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetOsOsrStatusByMemberFormId(this.UserContext, sroMemberFormId, SROId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).GetOsOsrStatusByMemberFormId(sroMemberFormId, SROId);
                }
            );
        }

        /// <summary>
        /// Uses the same argument order as GetOsOsrStatusByMemberFormId: member form id, then SRO
        /// id; the result is a bool.
        /// </summary>
        internal bool IsMemberFellowExist(int memberFormId, int SROId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().IsMemberFellowExist(this.UserContext, memberFormId, SROId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).IsMemberFellowExist(memberFormId, SROId);
                }
            );
        }

        /// <summary>
        /// docType is an EInspectionDocType value and reaches both paths as given, together with
        /// the inspection id.
        /// </summary>
        internal T_InspectionOrderExecutionHistory GetLastAttachedInspectionHistoryDocument(int inspectionId, TelreDor.WCFServer.DAL.Enums.EInspectionDocType docType)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetLastAttachedInspectionHistoryDocument(this.UserContext, inspectionId, docType);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).GetLastAttachedInspectionHistoryDocument(inspectionId, docType);
                }
            );
        }

        /// <summary>
        /// Member form id first and SRO id second here, and also in GetLastSodEntryApplication
        /// below.
        /// </summary>
        internal List<T_EntryApplicationService> GetLastSodServiceList(int sroMemberFormId, int SROId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetLastSodServiceList(this.UserContext, sroMemberFormId, SROId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).GetLastSodServiceList(sroMemberFormId, SROId);
                }
            );
        }

        internal T_EntryApplication GetLastSodEntryApplication(int sroMemberFormId, int sroId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetLastSodEntryApplication(this.UserContext, sroMemberFormId, sroId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).GetLastSodEntryApplication(sroMemberFormId, sroId);
                }
            );
        }

        /// <summary>
        /// Returns a list of T_InspectionOrderExecutionHistory, the same type
        /// GetInspectionOrderHistoryById returns as a single item.
        /// </summary>
        internal List<T_InspectionOrderExecutionHistory> GetWarningsByInspectionId(int inspectionId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetWarningsByInspectionId(this.UserContext, inspectionId);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).GetWarningsByInspectionId(inspectionId);
                }
            );
        }

        internal T_InspectionOrderExecutionHistory GetInspectionOrderHistoryById(int id)
        {
            return this.ExecuteMethod(
                delegate
                {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetInspectionOrderHistoryById(UserContext, id);
                },
                delegate
                {
                    return new InspectionSROMemberFormManager(UserContext).GetInspectionOrderHistoryById(id);
                }
            );
        }

        /// <summary>
        /// This by-id fetch and the next two each take an int key and use
        /// InspectionSROMemberFormManager on the local path.
        /// </summary>
        internal T_TypeActivity GetTypeActivityById(int id)
        {
            return this.ExecuteMethod(
                delegate
                {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetTypeActivityById(UserContext, id);
                },
                delegate
                {
                    return new InspectionSROMemberFormManager(UserContext).GetTypeActivityById(id);
                }
            );
        }

        internal T_TypeViolation GetTypeViolationById(int id)
        {
            return this.ExecuteMethod(
                delegate
                {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetTypeViolationById(UserContext, id);
                },
                delegate
                {
                    return new InspectionSROMemberFormManager(UserContext).GetTypeViolationById(id);
                }
            );
        }

        internal T_TypeRequirement GetTypeRequirmentById(int id)
        {
            return this.ExecuteMethod(
                delegate
                {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetTypeRequirmentById(UserContext, id);
                },
                delegate
                {
                    return new InspectionSROMemberFormManager(UserContext).GetTypeRequirmentById(id);
                }
            );
        }

        /// <summary>
        /// Plan load entries use InspectionPlanLoadEntryManager on the local path, here and in the
        /// next two methods.
        /// </summary>
        internal List<T_InspectionPlanLoadEntry> LoadInspectionPlanLoadEntryByFilter(FormParameterList formParams)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().LoadInspectionPlanLoadEntryByFilter(UserContext, formParams);
                },
                delegate {
                    return new InspectionPlanLoadEntryManager(UserContext).LoadInspectionPlanLoadEntryByFilter(formParams);
                }
            );
        }

        internal bool SaveInspectionPlanLoadEntryLists(S_ListModifications<T_InspectionPlanLoadEntry> inspectionPlanLoadEntry)
        {
            return this.ExecuteMethod(
            delegate {
                return GetClient<InspectionSROMemberFormServiceClient>().SaveInspectionPlanLoadEntryLists(this.UserContext, inspectionPlanLoadEntry);
            },
            delegate {
                return new InspectionPlanLoadEntryManager(this.UserContext).SaveInspectionPlanLoadEntryLists( inspectionPlanLoadEntry);
            }
        );
        }

        /// <summary>
        /// Takes a plain list of entries rather than an S_ListModifications object and returns the
        /// bool from the chosen path.
        /// </summary>
        internal bool ParseInspectionEntries(List<T_InspectionPlanLoadEntry> entries)
        {
            return this.ExecuteMethod(
            delegate {
                return GetClient<InspectionSROMemberFormServiceClient>().ParseInspectionEntries(this.UserContext, entries);
            },
            delegate {
                return new InspectionPlanLoadEntryManager(this.UserContext).ParseInspectionEntries(entries);
            }
        );
        }

        /// <summary>
        /// Sends an inspection and returns the T_SROMemberFormInspection produced by the chosen
        /// path.
        /// </summary>
        internal T_SROMemberFormInspection CreateInspectionActPoints(T_SROMemberFormInspection inspection)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().CreateInspectionActPoints(this.UserContext, inspection);
                },
                delegate {
                    return new InspectionSROMemberFormManager(this.UserContext).CreateInspectionActPoints(inspection);
                }
            );
        }

        /// <summary>
        /// Only the inspection id is sent, and the result is a bool.
        /// </summary>
        internal bool AddInspectionCopy(int inspectionId)
        {
            return this.ExecuteMethod(
       delegate {
           return GetClient<InspectionSROMemberFormServiceClient>().AddInspectionCopy(this.UserContext, inspectionId);
       },
       delegate {
           return new InspectionSROMemberFormManager(this.UserContext).AddInspectionCopy(inspectionId);
       }
     );
        }

        /// <summary>
        /// Requirement calls from here through GetRequirementServices use
        /// InspectionRequirementManager on the local path.
        /// </summary>
        internal T_InspectionRequirement GetInspectionRequirementById(int id)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetInspectionRequirementById(this.UserContext, id);
                },
                delegate {
                    return new InspectionRequirementManager(this.UserContext).GetInspectionRequirementById(id);
                }
            );
        }

        internal T_InspectionRequirement SaveInspectionRequirement(T_InspectionRequirement item)
        {
            return this.ExecuteMethod(
                 delegate {
                     return GetClient<InspectionSROMemberFormServiceClient>().SaveInspectionRequirement(this.UserContext, item);
                 },
                 delegate {
                     return new InspectionRequirementManager(this.UserContext).SaveInspectionRequirement(item);
                 }
             );
        }

        /// <summary>
        /// No argument other than UserContext is sent; the result is a bool.
        /// </summary>
        internal bool FillInspectionRequirementsEmptyCodes()
        {
            return this.ExecuteMethod(
                 delegate {
                     return GetClient<InspectionSROMemberFormServiceClient>().FillInspectionRequirementsEmptyCodes(this.UserContext);
                 },
                 delegate {
                     return new InspectionRequirementManager(this.UserContext).FillInspectionRequirementsEmptyCodes();
                 }
             );
        }

        /// <summary>
        /// Returns a single T_InspectionRequirement for the given parameter list.
        /// </summary>
        internal T_InspectionRequirement GetFirstInspectionRequirement(FormParameterList parameterList)
        {
            return this.ExecuteMethod(
                 delegate {
                     return GetClient<InspectionSROMemberFormServiceClient>().GetFirstInspectionRequirement(this.UserContext, parameterList);
                 },
                 delegate {
                     return new InspectionRequirementManager(this.UserContext).GetFirstInspectionRequirement(parameterList);
                 }
             );
        }

        /// <summary>
        /// name and sroId reach both paths unchanged; the result is a bool.
        /// </summary>
        internal bool IsInspectionRequirementExist(string name, int sroId)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().IsInspectionRequirementExist(this.UserContext, name, sroId);
                },
                delegate {
                    return new InspectionRequirementManager(this.UserContext).IsInspectionRequirementExist(name, sroId);
                }
            );
        }

        /// <summary>
        /// services is a single string that reaches both paths unchanged; this class does not parse
        /// it.
        /// </summary>
        internal List<T_InspectionRequirementService> GetRequirementServices(string services)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetRequirementServices(this.UserContext, services);
                },
                delegate {
                    return new InspectionRequirementManager(this.UserContext).GetRequirementServices(services);
                }
            );
        }

        /// <summary>
        /// Lookup items by id come through ServicesManager on the local path, here and in the next
        /// method.
        /// </summary>
        internal ServiceCategoryLookUpItem GetServiceCategoryLookupById(int id)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetServiceCategoryLookupById(this.UserContext, id);
                },
                delegate {
                    return new ServicesManager(this.UserContext).GetServiceCategoryLookupById(id);
                }
            );
        }

        internal ServiceLookUpItem GetServiceLookupById(int id)
        {
            return this.ExecuteMethod(
                delegate {
                    return GetClient<InspectionSROMemberFormServiceClient>().GetServiceLookupById(this.UserContext, id);
                },
                delegate {
                    return new ServicesManager(this.UserContext).GetServiceLookupById(id);
                }
            );
        }

        /// <summary>
        /// The result is int?, so callers must handle a null period id; the local path uses
        /// EntryApplicationManager.
        /// </summary>
        internal int? GetLatestPeriodId()
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().GetLatestPeriodId(this.UserContext);
              },
              delegate {
                  return new EntryApplicationManager(this.UserContext).GetLatestPeriodId();
              }
          );
        }

        /// <summary>
        /// The local path goes through InspectionTypeRequirementManager, a different class from
        /// InspectionRequirementManager.
        /// </summary>
        internal List<T_InspectionTypeRequirement> LoadInspectionTypeRequirementByFilter(FormParameterList parameters)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().LoadInspectionTypeRequirementByFilter(UserContext, parameters);
              },
              delegate {
                  return new InspectionTypeRequirementManager(this.UserContext).LoadInspectionTypeRequirementByFilter(parameters);
              }
          );
        }

        /// <summary>
        /// Member form id comes first and SRO id second; on the local path this goes back to
        /// InspectionRequirementManager.
        /// </summary>
        internal List<T_InspectionRequirement> GenerateRequirementsFromReference(int sroMemberFormId, int sroId)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().GenerateRequirementsFromReference(this.UserContext, sroMemberFormId, sroId);
              },
              delegate {
                  return new InspectionRequirementManager(this.UserContext).GenerateRequirementsFromReference(sroMemberFormId, sroId);
              }
          );
        }

        /// <summary>
        /// Standard type loading uses InspectionTypeStandardManager locally, and the whole
        /// parameter list is forwarded.
        /// </summary>
        internal List<T_InspectionTypeStandard> LoadInspectionTypeStandardByFilter(FormParameterList parameters)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().LoadInspectionTypeStandardByFilter(UserContext, parameters);
              },
              delegate {
                  return new InspectionTypeStandardManager(this.UserContext).LoadInspectionTypeStandardByFilter(parameters);
              }
          );
        }

        /// <summary>
        /// Member form id first and SRO id second; the local path uses InspectionStandardManager,
        /// as do the fetch and save below.
        /// </summary>
        internal List<T_InspectionStandard> GenerateStandardsFromReference(int sroMemberFormId, int sroId)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().GenerateStandardsFromReference(this.UserContext, sroMemberFormId, sroId);
              },
              delegate {
                  return new InspectionStandardManager(this.UserContext).GenerateStandardsFromReference(sroMemberFormId, sroId);
              }
          );
        }

        internal T_InspectionStandard GetInspectionStandardById(int id)
        {
          return this.ExecuteMethod(
             delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().GetInspectionStandardById(this.UserContext, id);
             },
             delegate {
                  return new InspectionStandardManager(this.UserContext).GetInspectionStandardById(id);
             }
          );
        }

        internal T_InspectionStandard SaveInspectionStandard(T_InspectionStandard item)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().SaveInspectionStandard(this.UserContext, item);
              },
              delegate {
                  return new InspectionStandardManager(this.UserContext).SaveInspectionStandard(item);
              }
          );
        }

        /// <summary>
        /// withFullReload reaches both paths unchanged along with the inspection id.
        /// </summary>
        internal List<T_InspectionMemberWorker> LoadInspectionMemberWorkerById(int inspectionId, bool withFullReload)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().LoadInspectionMemberWorkerById(this.UserContext, inspectionId, withFullReload);
              },
              delegate {
                  return new InspectionMemberWorkerManager(this.UserContext).LoadInspectionMemberWorkerById(inspectionId, withFullReload);
              }
          );
        }

        /// <summary>
        /// Worker changes travel as one S_ListModifications object; the local path and the next few
        /// methods use InspectionMemberWorkerManager.
        /// </summary>
        internal bool SaveInspectionMemberWorkerLists(S_ListModifications<T_InspectionMemberWorker> inspectionMemberWorkers)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().SaveInspectionMemberWorkerLists(this.UserContext, inspectionMemberWorkers);
              },
              delegate {
                  return new InspectionMemberWorkerManager(this.UserContext).SaveInspectionMemberWorkerLists(inspectionMemberWorkers);
              }
          );
        }

        /// <summary>
        /// Only the inspection id is sent, and the result is a bool.
        /// </summary>
        internal bool IsInspectionMemberWorkerLoaded(int inspectionId)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().IsInspectionMemberWorkerLoaded(this.UserContext, inspectionId);
              },
              delegate {
                  return new InspectionMemberWorkerManager(this.UserContext).IsInspectionMemberWorkerLoaded(inspectionId);
              }
          );
        }

        /// <summary>
        /// Unlike the other methods, this does not use ExecuteMethod. It calls the streamed client
        /// directly, sends no UserContext and has no in-process fallback, so any failure reaches
        /// the caller.
        /// </summary>
        internal byte[] GetDocumentBody(Guid headerId, Guid? detailId)
        {
            try
            {
                return this._streamedModeCustomServiceClient.GetDocumentBody(headerId, detailId);
            }
            finally
            {
                // This runs whether the call returned or threw. A faulted WCF channel is aborted
                // because Close on it throws; otherwise Close ends the channel normally.
                if (this._streamedModeCustomServiceClient.State == System.ServiceModel.CommunicationState.Faulted)
                    this._streamedModeCustomServiceClient.Abort();
                else
                    this._streamedModeCustomServiceClient.Close();
                // A closed or aborted WCF client cannot be reused, so a fresh one is stored;
                // without this, the second call would fail on the discarded channel.
                this._streamedModeCustomServiceClient = new StreamedModeCustomServiceClient();
            }
        }

        /// <summary>
        /// workerIds, the inspection id and isSodEntry reach both paths as given. The result type
        /// is the same one LoadInspectionMemberWorkerCalcEntryApplicationInfoById returns.
        /// </summary>
        internal T_InspectionMemberWorkerCalcEntryApplicationInfo CalculatePersonelForInspection(int inspectionId, bool isSodEntry, List<int> workerIds)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().CalculatePersonelForInspection(this.UserContext, inspectionId, isSodEntry, workerIds);
              },
              delegate {
                  return new InspectionMemberWorkerManager(this.UserContext).CalculatePersonelForInspection(inspectionId, isSodEntry, workerIds);
              }
          );
        }

        /// <summary>
        /// Only the inspection id is sent, and the local path uses InspectionMemberWorkerManager.
        /// </summary>
        internal T_InspectionMemberWorkerCalcEntryApplicationInfo LoadInspectionMemberWorkerCalcEntryApplicationInfoById(int inspectionId)
        {
          return this.ExecuteMethod(
              delegate {
                  return GetClient<InspectionSROMemberFormServiceClient>().LoadInspectionMemberWorkerCalcEntryApplicationInfoById(this.UserContext, inspectionId);
              },
              delegate {
                  return new InspectionMemberWorkerManager(this.UserContext).LoadInspectionMemberWorkerCalcEntryApplicationInfoById(inspectionId);
              }
          );
        }

        #endregion Methods
    }
}
