/*
 * Wraps each reference-data operation behind the inspection reference forms (activity, violation
 * and requirement types, oversight committee groups, positions, contract levels, law acts,
 * building objects and projects, inspection requirements and standards, services) in a pair of
 * delegates passed to the inherited ExecuteMethod. In every method the first delegate calls the
 * operation of the same name on InspectionReferenceServiceClient, with UserContext as the first
 * argument. The second delegate builds a manager from TelreDor.WCFServer.DAL around the same
 * UserContext and calls it with the same arguments. ExecuteMethod decides which delegate runs, and
 * both must yield the same type. The only state the methods share is the inherited UserContext,
 * and none of them needs another to have run first. Only GetTypeActivityDictionary changes a
 * result after it comes back.
 */
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.InspectionReferenceService;
using InspectionReferenceServiceClient = WCFInstance.ServiceReference.InspectionReferenceService.InspectionReferenceServiceClient;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    /// <summary>
    /// The attribute names InspectionReferenceServiceClient, the same type every method below asks
    /// for through GetClient. The class declares no fields of its own, so all per-user context
    /// reaches the calls through the inherited UserContext.
    /// </summary>
    [DataAccessService(typeof(WCFInstance.ServiceReference.InspectionReferenceService.InspectionReferenceServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Получить тип деятельности
        /// </summary>
        /// <returns></returns>
        internal List<DictionaryProperty> GetTypeActivityDictionary()
        {
            // Both delegates must produce List<DictionaryProperty>. The remote one sends
            // UserContext over the service, and the local one builds a MainDataManager for that
            // same context. GetClient is called inside the lambda, so a client is obtained only if
            // ExecuteMethod runs that delegate.
            List<DictionaryProperty> list = ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetTypeActivityDictionary(UserContext); },
                () => { return new MainDataManager(UserContext).GetTypeActivityDictionary(); });

            // The extra row, with NullableId null and text "Все", is inserted at index 0 after
            // whichever delegate supplied the list, so callers see it first on both paths. A
            // source list of 5 activity types comes back with 6 entries, the real ones shifted to
            // indexes 1 to 5. The list is used without a null check, so ExecuteMethod must return
            // a list here.
            list.Insert(0, new DictionaryProperty() { NullableId = null, Value = "Все" });

            // Returns the same list object that ExecuteMethod produced, now carrying the inserted
            // row.
            return list;
        }
        /// <summary>
        /// Получить тип нарушения
        /// </summary>
        /// <returns></returns>
        internal List<DictionaryProperty> GetTypeViolationDictionary(int? typeActivityId)
        {
            // typeActivityId is nullable and goes unchanged to both paths, so what a null filter
            // selects is decided by the service or MainDataManager. Unlike the activity
            // dictionary, no "Все" row is added, so the result is exactly what the source returns.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetTypeViolationDictionary(UserContext, typeActivityId); },
                () => { return new MainDataManager(UserContext).GetTypeViolationDictionary(typeActivityId); });
        }

        /// <summary>
        /// Загрузка по фильтру
        /// </summary>
        /// <returns></returns>
        internal List<T_TypeRequirement> LoadTypeRequirementByFilter(int? typeActivity)
        {
            // Same two-delegate pattern with block-bodied lambdas. typeActivity is captured by
            // both closures, so whichever path runs sees the value passed to this call.
            return ExecuteMethod(() => 
            {
                // The remote path forwards typeActivity as int?, so a null reaches the service
                // unchanged.
                return GetClient<InspectionReferenceServiceClient>().LoadTypeRequirementByFilter(UserContext, typeActivity);
            }, 
            () => 
            {
                // The local path for requirement types uses TypeRequirementManager, not the
                // MainDataManager that served the two dictionaries above.
                return new TypeRequirementManager(UserContext).LoadTypeRequirementByFilter(typeActivity);
            });
        }

        /// <summary>
        /// Сохранение нескольких объектов
        /// </summary>
        /// <param name="typeRequirement"></param>
        /// <returns></returns>
        internal bool SaveTypeRequirementLists(WCFServer.DataContracts.S_ListModifications<T_TypeRequirement> typeRequirement)
        {
            // The S_ListModifications wrapper is passed as is to either path. The bool result is
            // reported by the service or TypeRequirementManager; nothing here computes or checks
            // it.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeRequirementLists(UserContext, typeRequirement); },
                () => { return new TypeRequirementManager(UserContext).SaveTypeRequirementLists(typeRequirement); });
        }

        /// <summary>
        /// Сохранение 
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        internal T_TypeRequirement SaveRequirementSoursable(T_TypeRequirement item)
        {
            // Returns the T_TypeRequirement that the save call yields, not the item passed in. A
            // caller that keeps using its own item will not see anything the save filled in.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveRequirementSoursable(UserContext, item); },
                () => { return new TypeRequirementManager(UserContext).SaveRequirementSoursable(item); });
        }

        /// <summary>
        /// Получить по id 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal T_TypeRequirement GetTypeRequirementById(int id)
        {
            // id is a plain int, so every lookup passes a value. How a missing id is reported is
            // left to the service or TypeRequirementManager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetTypeRequirementById(UserContext, id); },
                () => { return new TypeRequirementManager(UserContext).GetTypeRequirementById(id); });
        }

        #region TypeOversightCommitteeGroup

        /// <summary>
        /// Загрузка по фильтру
        /// </summary>
        /// <returns></returns>
        internal List<T_TypeOversightCommitteeGroup> LoadTypeOversightCommitteeGroupByFilter(int? sROId)
        {
            // Committee groups are filtered by a nullable sROId captured by both closures, instead
            // of the FormParameterList used by the later Load methods.
            return ExecuteMethod(() => 
            { 
                // UserContext goes first, then sROId, matching the argument order of the other
                // client calls in this class.
                return GetClient<InspectionReferenceServiceClient>().LoadTypeOversightCommitteeGroupByFilter(UserContext, sROId);
            },
            () =>
            {
                // TypeOversightCommitteeGroupManager serves all four committee-group operations in
                // this region on the local path, each time through a new instance.
                return new TypeOversightCommitteeGroupManager(UserContext).LoadTypeOversightCommitteeGroupByFilter(sROId);
            });
        }

        /// <summary>
        /// Сохранение нескольких объектов
        /// </summary>
        /// <param name="typeOversightCommitteeGroup"></param>
        /// <returns></returns>
        internal bool SaveTypeOversightCommitteeGroupLists(WCFServer.DataContracts.S_ListModifications<T_TypeOversightCommitteeGroup> typeOversightCommitteeGroup)
        {
            // Saves a batch of committee-group changes. The bool is passed through from the chosen
            // path.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeOversightCommitteeGroupLists(UserContext, typeOversightCommitteeGroup); },
                () => { return new TypeOversightCommitteeGroupManager(UserContext).SaveTypeOversightCommitteeGroupLists(typeOversightCommitteeGroup); });
        }

        /// <summary>
        /// Получить по id 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal T_TypeOversightCommitteeGroup GetTypeOversightCommitteeGroupById(int id)
        {
            // Single committee group by its int id. Both paths receive the same id.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetTypeOversightCommitteeGroupById(UserContext, id); },
                () => { return new TypeOversightCommitteeGroupManager(UserContext).GetTypeOversightCommitteeGroupById(id); });
        }

        /// <summary>
        /// Сохранение 
        /// </summary>
        /// <param name="typeOversightCommitteeGroup"></param>
        /// <returns></returns>
        internal T_TypeOversightCommitteeGroup SaveTypeOversightCommitteeGroupSoursable(T_TypeOversightCommitteeGroup typeOversightCommitteeGroup)
        {
            // Returns the committee group produced by the save, which callers should use in place
            // of the argument.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeOversightCommitteeGroupSoursable(UserContext, typeOversightCommitteeGroup); },
                () => { return new TypeOversightCommitteeGroupManager(UserContext).SaveTypeOversightCommitteeGroupSoursable(typeOversightCommitteeGroup); });
        }
        #endregion

        /// <summary>
        /// Получить последний по времени период
        /// </summary>
        /// <returns></returns>
        internal int? GetLatestPeriodId()
        {
            // The latest period id is served locally by EntryApplicationManager. The return type
            // is int?, so a null from either path reaches the caller unchanged.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetLatestPeriodId(UserContext); },
                () => { return new EntryApplicationManager(UserContext).GetLatestPeriodId(); });
        }

        /// <summary>
        /// Словарь результата проверки
        /// </summary>
        /// <returns></returns>
        internal List<DictionaryProperty> GetInspectionResultTypeDictionary()
        {
            // Inspection result types come from MainDataManager like the activity dictionary, but
            // without an inserted leading row, so the list is returned as the source gives it.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetInspectionResultTypeDictionary(UserContext); },
                () => { return new MainDataManager(UserContext).GetInspectionResultTypeDictionary(); });
        }

        /// <summary>
        /// Типы должности
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal List<T_TypePosition> LoadTypePositionByFilter(TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            // From here on, Load methods take a FormParameterList and pass it untouched to both
            // paths. Which parameters filter what is decided inside the service or the manager.
            return ExecuteMethod(() =>
            {
                // The same parameters object is handed to the client call; no parameters are added
                // or removed here.
                return GetClient<InspectionReferenceServiceClient>().LoadTypePositionByFilter(UserContext, parameters);
            },
            () =>
            {
                // Positions are loaded locally through TypePositionManager with the identical
                // parameter list.
                return new TypePositionManager(UserContext).LoadTypePositionByFilter(parameters);
            });
        }

        /// <summary>
        /// Сохранение списка
        /// </summary>
        /// <param name="typePosition"></param>
        /// <returns></returns>
        internal bool SaveTypePositionLists(WCFServer.DataContracts.S_ListModifications<T_TypePosition> typePosition)
        {
            // Saves position changes as one S_ListModifications batch through the client or
            // TypePositionManager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypePositionLists(UserContext, typePosition); },
                () => { return new TypePositionManager(UserContext).SaveTypePositionLists(typePosition); });
        }

        /// <summary>
        /// Типы уровней договоров
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal List<T_TypeContractLevel> LoadTypeContractLevelByFilter(TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            // Contract level types use the FormParameterList filter, passed unchanged to both
            // delegates.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().LoadTypeContractLevelByFilter(UserContext, parameters);
            },
            () =>
            {
                // The local path uses TypeContractLevelManager; the count of contract levels
                // further down does not go through this manager.
                return new TypeContractLevelManager(UserContext).LoadTypeContractLevelByFilter(parameters);
            });
        }

        /// <summary>
        /// Сохранение списка
        /// </summary>
        /// <param name="typeContractLevel"></param>
        /// <returns></returns>
        internal bool SaveTypeContractLevelLists(WCFServer.DataContracts.S_ListModifications<T_TypeContractLevel> typeContractLevel)
        {
            // Batch save of contract levels. The bool result is whatever the chosen path returns.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeContractLevelLists(UserContext, typeContractLevel); },
                () => { return new TypeContractLevelManager(UserContext).SaveTypeContractLevelLists(typeContractLevel); });
        }

        /// <summary>
        /// Типы НПА
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal List<T_TypeLawActs> LoadTypeLawActsByFilter(TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            // Law act types are loaded by FormParameterList filter through the service or
            // TypeLawActsManager.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().LoadTypeLawActsByFilter(UserContext, parameters);
            },
            () =>
            {
                // TypeLawActsManager also serves the by-id lookup and single save for law acts
                // further down.
                return new TypeLawActsManager(UserContext).LoadTypeLawActsByFilter(parameters);
            });
        }

        /// <summary>
        /// Сохранение списка
        /// </summary>
        /// <param name="typeLawActs"></param>
        /// <returns></returns>
        internal bool SaveTypeLawActsLists(WCFServer.DataContracts.S_ListModifications<T_TypeLawActs> typeLawActs)
        {
            // Batch save of law act types through the same two paths.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeLawActsLists(UserContext, typeLawActs); },
                () => { return new TypeLawActsManager(UserContext).SaveTypeLawActsLists(typeLawActs); });
        }

        /// <summary>
        /// Типы строительных объектов
        /// </summary>
        /// <param name="formParameters"></param>
        /// <returns></returns>
        internal List<T_TypeBuildingObjects> LoadTypeBuildingObjectsByFilter(TelreDor.Common.Core.Parameters.FormParameterList formParameters)
        {
            // Building object types are loaded with formParameters, passed unchanged to both
            // delegates.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().LoadTypeBuildingObjectsByFilter(UserContext, formParameters);
            },
            () =>
            {
                // TypeBuildingObjectsManager serves the filter load, batch save, by-id lookup,
                // edit-card save and the contract level count.
                return new TypeBuildingObjectsManager(UserContext).LoadTypeBuildingObjectsByFilter(formParameters);
            });
        }

        /// <summary>
        /// Сохрание списка
        /// </summary>
        /// <param name="typeBuildingObjects"></param>
        /// <returns></returns>
        internal bool SaveTypeBuildingObjectsLists(WCFServer.DataContracts.S_ListModifications<T_TypeBuildingObjects> typeBuildingObjects)
        {
            // Batch save of building object types. The bool comes from the service or the manager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeBuildingObjectsLists(UserContext, typeBuildingObjects); },
                () => { return new TypeBuildingObjectsManager(UserContext).SaveTypeBuildingObjectsLists(typeBuildingObjects); });
        }

        /// <summary>
        /// Получить объект по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal T_TypeBuildingObjects GetTypeBuildingObjectsById(int id)
        {
            // Single building object type by id, in block-bodied lambdas like the loads.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().GetTypeBuildingObjectsById(UserContext, id);
            },
            () =>
            {
                // Local lookup by id through a new TypeBuildingObjectsManager.
                return new TypeBuildingObjectsManager(UserContext).GetTypeBuildingObjectsById(id);
            });
        }

        /// <summary>
        /// Сохранить запс из карточки
        /// </summary>
        /// <param name="typeBuildingObjects"></param>
        /// <returns></returns>
        internal T_TypeBuildingObjects SaveTypeBuildingObjectsEditCard(T_TypeBuildingObjects typeBuildingObjects)
        {
            // Saves one building object type and returns the object the save yields, not the
            // argument.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeBuildingObjectsEditCard(UserContext, typeBuildingObjects); },
                () => { return new TypeBuildingObjectsManager(UserContext).SaveTypeBuildingObjectsEditCard(typeBuildingObjects); });
        }
        
        /// <summary>
        /// Количество ЛУ
        /// </summary>
        /// <returns></returns>
        internal int GetContractLevelCount()
        {
            // Takes no filter; only UserContext is sent. The int count is returned as produced by
            // the chosen path.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().GetContractLevelCount(UserContext);
            },
            () =>
            {
                // On the local path the contract level count comes from
                // TypeBuildingObjectsManager, not from TypeContractLevelManager.
                return new TypeBuildingObjectsManager(UserContext).GetContractLevelCount();
            });
        }

        /// <summary>
        /// Получить по типу нпа
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal T_TypeLawActs GetTypeLawActsById(int id)
        {
            // Single law act type by id through the service or TypeLawActsManager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetTypeLawActsById(UserContext, id); },
                () => { return new TypeLawActsManager(UserContext).GetTypeLawActsById(id); });
        }

        /// <summary>
        /// Сохранить тип нпа
        /// </summary>
        /// <param name="typeLawActs"></param>
        /// <returns></returns>
        internal T_TypeLawActs SaveTypeLawActsSoursable(T_TypeLawActs typeLawActs)
        {
            // Saves one law act type and returns the object produced by the save.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeLawActsSoursable(UserContext, typeLawActs); },
                () => { return new TypeLawActsManager(UserContext).SaveTypeLawActsSoursable(typeLawActs); });
        }

        /// <summary>
        /// Получить параметр по его системному имени
        /// </summary>
        /// <param name="sysName"></param>
        /// <returns></returns>
        internal T_SYS_Parameters GetParametrBySysName(string sysName)
        {
            // Looks up a system parameter by sysName, which is forwarded unchanged to both paths,
            // including null or empty strings. The local path goes through UserPermissionsManager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetParametrBySysName(UserContext, sysName); },
                () => { return new UserPermissionsManager(UserContext).GetParametrBySysName(sysName); });
        }

        /// <summary>
        /// Типы объекта проектирования
        /// </summary>
        /// <param name="formParams"></param>
        /// <returns></returns>
        internal List<T_TypeBuildingProjects> LoadTypeBuildingObjectsProjectsByFilter(TelreDor.Common.Core.Parameters.FormParameterList formParams)
        {
            // The wrapper and client use the "TypeBuildingObjectsProjects" names, but the local
            // call is TypeBuildingProjectsManager.LoadTypeBuildingProjectsByFilter. Both paths
            // return List<T_TypeBuildingProjects>.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().LoadTypeBuildingObjectsProjectsByFilter(UserContext, formParams);
            },
            () =>
            {
                // A renamed method on either side must be changed in both delegates, since the two
                // names differ here.
                return new TypeBuildingProjectsManager(UserContext).LoadTypeBuildingProjectsByFilter(formParams);
            });
        }

        /// <summary>
        /// сохранить список типов объектов проектирования
        /// </summary>
        /// <param name="typeBuildingObjectsProjects"></param>
        /// <returns></returns>
        internal bool SaveTypeBuildingObjectsProjectsLists(WCFServer.DataContracts.S_ListModifications<T_TypeBuildingProjects> typeBuildingObjectsProjects)
        {
            // The save follows the same name mapping: SaveTypeBuildingObjectsProjectsLists on the
            // client, SaveTypeBuildingProjectsLists on the manager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeBuildingObjectsProjectsLists(UserContext, typeBuildingObjectsProjects); },
                () => { return new TypeBuildingProjectsManager(UserContext).SaveTypeBuildingProjectsLists(typeBuildingObjectsProjects); });
        }

        /// <summary>
        /// Получить типы объектов проектирования по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal T_TypeBuildingProjects GetTypeBuildingProjectsById(int id)
        {
            // Single design object type by id through the service or TypeBuildingProjectsManager.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().GetTypeBuildingProjectsById(UserContext, id);
            },
            () =>
            {
                // The local path uses the same manager as the load and save above.
                return new TypeBuildingProjectsManager(UserContext).GetTypeBuildingProjectsById(id);
            });
        }

        /// <summary>
        /// Сохранение типа объекта проектирования
        /// </summary>
        /// <param name="typeBuildingProjects"></param>
        /// <returns></returns>
        internal T_TypeBuildingProjects SaveTypeBuildingProjectsSoursable(T_TypeBuildingProjects typeBuildingProjects)
        {
            // Saves one design object type and returns the object the save yields.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveTypeBuildingProjectsSoursable(UserContext, typeBuildingProjects); },
                () => { return new TypeBuildingProjectsManager(UserContext).SaveTypeBuildingProjectsSoursable(typeBuildingProjects); });
        }

        /// <summary>
        /// Получить категорию услуги по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal WCFServer.DataContracts.LookUpViews.ServiceCategoryLookUpItem GetServiceCategoryLookupById(int id)
        {
            // Returns a ServiceCategoryLookUpItem from the LookUpViews contracts rather than a T_
            // entity. The local path uses ServicesManager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetServiceCategoryLookupById(UserContext, id); },
               () => { return new ServicesManager(UserContext).GetServiceCategoryLookupById(id); });
        }

        /// <summary>
        /// Получить услугу по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal WCFServer.DataContracts.LookUpViews.ServiceLookUpItem GetServiceLookupById(int id)
        {
            // Service lookup by id, also through ServicesManager on the local path, returning a
            // ServiceLookUpItem.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetServiceLookupById(UserContext, id); },
                () => { return new ServicesManager(UserContext).GetServiceLookupById(id); });
        }

        /// <summary>
        /// Получить типы требований проверки
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal List<T_InspectionTypeRequirement> LoadInspectionTypeRequirementByFilter(TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            // Inspection requirement types and the inspection standards below follow one shape:
            // filter load, list save, get by id, single save, fill empty codes, first by filter,
            // existence check and related services.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().LoadInspectionTypeRequirementByFilter(UserContext, parameters);
            },
            () =>
            {
                // InspectionTypeRequirementManager serves every requirement operation below except
                // GetServiceString.
                return new InspectionTypeRequirementManager(UserContext).LoadInspectionTypeRequirementByFilter(parameters);
            });
        }

        /// <summary>
        /// Сохранить типы требований проверки
        /// </summary>
        /// <param name="modifications"></param>
        /// <returns></returns>
        internal bool SaveInspectionTypeRequirementList(WCFServer.DataContracts.S_ListModifications<T_InspectionTypeRequirement> modifications)
        {
            // Batch save of requirement changes. The bool result is passed through from the chosen
            // path.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveInspectionTypeRequirementList(UserContext, modifications); },
                () => { return new InspectionTypeRequirementManager(UserContext).SaveInspectionTypeRequirementList(modifications); });
        }

        /// <summary>
        /// Получить тип требования проверки по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal T_InspectionTypeRequirement GetInspectionTypeRequirementById(int id)
        {
            // Single requirement by int id through the service or a new
            // InspectionTypeRequirementManager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetInspectionTypeRequirementById(UserContext, id); },
                () => { return new InspectionTypeRequirementManager(UserContext).GetInspectionTypeRequirementById(id); });
        }

        /// <summary>
        /// Сохранить тип требования проверки
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        internal T_InspectionTypeRequirement SaveInspectionTypeRequirement(T_InspectionTypeRequirement item)
        {
            // Saves one requirement and returns the object produced by the save, not item itself.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveInspectionTypeRequirement(UserContext, item); },
                () => { return new InspectionTypeRequirementManager(UserContext).SaveInspectionTypeRequirement(item); });
        }

        /// <summary>
        /// Дозаполнить требование пустыми кодами
        /// </summary>
        /// <returns></returns>
        internal bool FillInspectionTypeRequirementsEmptyCodes()
        {
            // Sends only UserContext. The filling of empty codes happens entirely in the service
            // or manager, and nothing here reloads data afterwards, so callers must reload to see
            // the codes.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().FillInspectionTypeRequirementsEmptyCodes(UserContext); },
                () => { return new InspectionTypeRequirementManager(UserContext).FillInspectionTypeRequirementsEmptyCodes(); });
        }

        /// <summary>
        /// Получить первое изменившееся по фильтру
        /// </summary>
        /// <param name="parameterList"></param>
        /// <returns></returns>
        internal T_InspectionTypeRequirement GetFirstInspectionTypeRequirement(TelreDor.Common.Core.Parameters.FormParameterList parameterList)
        {
            // parameterList is forwarded unchanged; what counts as first and what is returned when
            // nothing matches are decided by the chosen path.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetFirstInspectionTypeRequirement(UserContext, parameterList); },
                () => { return new InspectionTypeRequirementManager(UserContext).GetFirstInspectionTypeRequirement(parameterList); });
        }

        /// <summary>
        /// Проверить на запрет добавления
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sroId"></param>
        /// <returns></returns>
        internal bool IsInspectionTypeRequirementExist(string name, int sroId)
        {
            // name and sroId are forwarded to both paths. sroId is a non-nullable int here, unlike
            // the int? sROId of the committee-group load.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().IsInspectionTypeRequirementExist(UserContext, name, sroId); },
                () => { return new InspectionTypeRequirementManager(UserContext).IsInspectionTypeRequirementExist(name, sroId); });
        }

        /// <summary>
        /// Получить услуги для требования проверки
        /// </summary>
        /// <param name="services"></param>
        /// <returns></returns>
        internal List<T_InspectionTypeRequirementService> GetTypeRequirementServices(string services)
        {
            // The services string is passed as is; any parsing of it happens in the service or
            // InspectionTypeRequirementManager.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetTypeRequirementServices(UserContext, services); },
                () => { return new InspectionTypeRequirementManager(UserContext).GetTypeRequirementServices(services); });
        }

        /// <summary>
        /// Получить строку услуг для таблицы требований
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        internal string GetServiceString(List<object> list)
        {
            // The display string for the requirements table is built by the service or
            // ServicesManager. This wrapper forwards the List<object> without inspecting or
            // formatting it.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetServiceString(UserContext, list); },
                () => { return new ServicesManager(UserContext).GetServiceString(list); });
        }

        /// <summary>
        /// Получить типы нормативов соответствия
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal List<T_InspectionTypeStandard> LoadInspectionTypeStandardByFilter(TelreDor.Common.Core.Parameters.FormParameterList parameters)
        {
            // Inspection standards mirror the requirement operations one for one, with
            // InspectionTypeStandardManager on the local path.
            return ExecuteMethod(() =>
            {
                return GetClient<InspectionReferenceServiceClient>().LoadInspectionTypeStandardByFilter(UserContext, parameters);
            },
            () =>
            {
                // The same FormParameterList reaches the manager as reaches the client.
                return new InspectionTypeStandardManager(UserContext).LoadInspectionTypeStandardByFilter(parameters);
            });
        }

        /// <summary>
        /// Сохранить типы нормативов соответствия
        /// </summary>
        /// <param name="modifications"></param>
        /// <returns></returns>
        internal bool SaveInspectionTypeStandardList(WCFServer.DataContracts.S_ListModifications<T_InspectionTypeStandard> modifications)
        {
            // Batch save of standard changes. The bool comes from the chosen path.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveInspectionTypeStandardList(UserContext, modifications); },
                () => { return new InspectionTypeStandardManager(UserContext).SaveInspectionTypeStandardList(modifications); });
        }

        /// <summary>
        /// Получить тип норматива соответствия по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal T_InspectionTypeStandard GetInspectionTypeStandardById(int id)
        {
            // Single standard by int id.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetInspectionTypeStandardById(UserContext, id); },
                () => { return new InspectionTypeStandardManager(UserContext).GetInspectionTypeStandardById(id); });
        }

        /// <summary>
        /// Сохранить тип норматива соответствия
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        internal T_InspectionTypeStandard SaveInspectionTypeStandard(T_InspectionTypeStandard item)
        {
            // Saves one standard and returns the object produced by the save.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().SaveInspectionTypeStandard(UserContext, item); },
                () => { return new InspectionTypeStandardManager(UserContext).SaveInspectionTypeStandard(item); });
        }

        /// <summary>
        /// Дозаполнить норматив соответствия пустыми кодами
        /// </summary>
        /// <returns></returns>
        internal bool FillInspectionTypeStandardsEmptyCodes()
        {
            // Fills empty standard codes remotely or through InspectionTypeStandardManager, with
            // only UserContext sent.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().FillInspectionTypeStandardsEmptyCodes(UserContext); },
                () => { return new InspectionTypeStandardManager(UserContext).FillInspectionTypeStandardsEmptyCodes(); });
        }

        /// <summary>
        /// Получить первое изменившееся по фильтру
        /// </summary>
        /// <param name="parameterList"></param>
        /// <returns></returns>
        internal T_InspectionTypeStandard GetFirstInspectionTypeStandard(TelreDor.Common.Core.Parameters.FormParameterList parameterList)
        {
            // First standard by filter; parameterList is forwarded unchanged.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetFirstInspectionTypeStandard(UserContext, parameterList); },
                () => { return new InspectionTypeStandardManager(UserContext).GetFirstInspectionTypeStandard(parameterList); });
        }

        /// <summary>
        /// Проверить на запрет добавления
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sroId"></param>
        /// <returns></returns>
        internal bool IsInspectionTypeStandardExist(string name, int sroId)
        {
            // Existence check by name and sroId, both forwarded to either path.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().IsInspectionTypeStandardExist(UserContext, name, sroId); },
                () => { return new InspectionTypeStandardManager(UserContext).IsInspectionTypeStandardExist(name, sroId); });
        }

        /// <summary>
        /// Получить услуги для норматива соответствия
        /// </summary>
        /// <param name="services"></param>
        /// <returns></returns>
        internal List<T_InspectionTypeStandardService> GetTypeStandardServices(string services)
        {
            // The services string is forwarded unchanged, and a list of
            // T_InspectionTypeStandardService comes back from the chosen path.
            return ExecuteMethod(() => { return GetClient<InspectionReferenceServiceClient>().GetTypeStandardServices(UserContext, services); },
                () => { return new InspectionTypeStandardManager(UserContext).GetTypeStandardServices(services); });
        }
    }
}
