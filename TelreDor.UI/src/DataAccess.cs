/*
 * Gives the UI one set of data calls, each of which hands ExecuteMethod two delegates. One calls a
 * WCF service client from GetClient, passing the current UserContext first. The other calls a
 * server-side manager directly with the same arguments. Which of the two runs is decided by
 * ExecuteMethod. Most methods just return that result. Two pieces of state persist between calls:
 * lookup lists from GetLookupItemsNew are cached per lookup type and parameter text until
 * ClearDataSourceHash drops the key, and the dictionary from GetDictionary is fetched once and
 * kept. SettingsInitialize copies system parameters into ClientSettings and then fills the
 * dictionary cache.
 */
namespace TelreDor.UI
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using TelreDor.Common;
    using TelreDor.Common.Consts;
    using TelreDor.Common.Core.Enums;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.UI.Core;
    using TelreDor.UI.Core.Components;
    using WCFInstance.ServiceReference.DocumentBindingService;
    using WCFInstance.ServiceReference.UIReferenceService;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DAL.Enums;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
    using TelreDor.WCFServer.DataContracts.LookUpViews;

    public partial class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Filled lazily by GetDictionary and null until its first call. If ExecuteMethod returns
        /// null, the field stays null and the next call fetches again.
        /// </summary>
        private V_Dictionary _dictionary;

        #region StreamedMode

        /// <summary>
        /// The same formKey reaches both delegates. The local path builds a new MainDataManager
        /// bound to UserContext for this single call.
        /// </summary>
        internal bool IsBindableDocumentForm(string formKey) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().IsBindableDocumentForm(UserContext, formKey), () => new MainDataManager(UserContext).IsBindableDocumentForm(formKey));
        }

        /// <summary>
        /// On the local path, StreamedModeCustomManager.CreateHeaderAndDetail is called on the type
        /// itself, without UserContext, and gets one extra trailing null argument that the service
        /// call does not have.
        /// </summary>
        internal bool CreateHeaderAndDetail(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId, int pageCount) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().CreateHeaderAndDetail(UserContext, stereotype, headerId, rowId, version, fileCaption, fileExt, userId, pageCount), () => StreamedModeCustomManager.CreateHeaderAndDetail(stereotype, headerId, rowId, version, fileCaption, fileExt, userId, pageCount, null));
        }

        internal Guid? GetDocumentHeaderId(Guid rowId, DocumentStereotypes stereotype) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetDocumentHeaderId(UserContext, rowId, stereotype),
                () => new DocumentBindingCustomManager(UserContext).GetDocumentHeaderId(rowId, stereotype));
        }

        internal int GetLatestFileVersion(Guid headerId) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetLatestFileVersion(UserContext, headerId),
                () => new DocumentBindingCustomManager(UserContext).GetLatestFileVersion(headerId));
        }

        #endregion

        #region TCaseTableItem

        /// <summary>
        /// parameters passes unchanged to both paths, so the filtering itself happens in the
        /// service or in CaseTableItemManager.
        /// </summary>
        internal List<T_CaseTableItem> LoadCaseTableItemsByFilter(FormParameterList parameters) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().LoadCaseTableItemsByFilter(UserContext, parameters),
                () => new CaseTableItemManager(UserContext).LoadCaseTableItemsByFilter(parameters));
        }

        /// <summary>
        /// The added, updated and deleted lists travel together in a single call, and the bool from
        /// the chosen path is returned as it is.
        /// </summary>
        internal bool SaveCaseTableItemLists(List<T_CaseTableItem> addedList, List<T_CaseTableItem> updatedList, List<T_CaseTableItem> deletedList) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().SaveCaseTableItemLists(UserContext, addedList, updatedList, deletedList),
                () => new CaseTableItemManager(UserContext).SaveCaseTableItemLists(addedList, updatedList, deletedList));
        }

        #endregion

        public MainFileInfo GetDescriptor(FileTransferType transferType, Guid? headerId, Guid rowId, int version) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetDescriptor(UserContext, transferType, headerId, rowId, version),
                () => new MainDataManager(UserContext).GetDescriptor(transferType, headerId, rowId, version));
        }


        public List<DictionaryProperty> GetCaseTypeDictionary() {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetCaseTypeDictionary(UserContext), () => new MainDataManager(UserContext).GetCaseTypeDictionary());
        }

        public List<DictionaryProperty> GetFeePeriodOperation(int sroId, int year) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetFeePeriodOperation(UserContext, sroId, year), () => new MainDataManager(UserContext).GetFeePeriodOperation(sroId, year));
        }

        public int GetNextIdentity(string settingName) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetNextIdentity(UserContext, settingName), () => new MainDataManager(UserContext).GetNextIdentity(settingName));
        }

        public List<T_SYS_Objects> GetFormAndReportSysObjects() {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetFormAndReportSysObjects(UserContext), () => new MainDataManager(UserContext).GetFormAndReportSysObjects());
        }

        public List<V_Address> FindAddress(string index) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().FindAddress(UserContext, index), () => new MainDataManager(UserContext).FindAddress(index));
        }

        public V_AddressItem FindAddressItemByName(AddressItemEnum type, string name, V_AddressItemId addressItemsId) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().FindAddressItemByName(UserContext, type, name, addressItemsId), () => new MainDataManager(UserContext).FindAddressItemByName(type, name, addressItemsId));
        }

        /// <summary>
        /// SettingsInitialize uses this for every setting it reads. Unlike most methods here, its
        /// local path goes through UserPermissionsManager rather than MainDataManager.
        /// </summary>
        public T_SYS_Parameters GetParametrBySysName(string sysName) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetParametrBySysName(UserContext, sysName), () => new UserPermissionsManager(UserContext).GetParametrBySysName(sysName));
        }

        /// <summary>
        /// Only Message and StackTrace are sent, so the exception's type and any inner exceptions
        /// do not reach either handler.
        /// </summary>
        public bool HandleClientException(Exception e) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().HandleClientException(UserContext, e.Message, e.StackTrace), () => new MainDataManager(UserContext).HandleClientException(e.Message, e.StackTrace));
        }

        public List<DictionaryProperty> GetInsuranceCompanies() {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetInsuranceCompanies(UserContext), () => new MainDataManager(UserContext).GetInsuranceCompanies());
        }

        public List<DictionaryProperty> GetBussinessOrganizationDictionary() {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetBussinessOrganizationDictionary(UserContext), () => new MainDataManager(UserContext).GetBussinessOrganizationDictionary());
        }

        /// <summary>
        /// Unlike its neighbours, this goes through DocumentBindingServiceClient on the remote path
        /// and DocumentBindingManager on the local one.
        /// </summary>
        public Guid GetSavedContextId(DocumentStereotypes stereotype, int rowId) {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().GetSavedContextId(UserContext, stereotype, rowId), () => new DocumentBindingManager(UserContext).GetSavedContextId(stereotype, rowId));
        }

        /// <summary>
        /// reportEnum is cast to int before it is sent, so both paths receive its numeric value
        /// rather than the enum.
        /// </summary>
        public string GetWordReportData(InfoPathTypes reportEnum, FormParameterList parameters) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetWordReportData(UserContext, (int)reportEnum, parameters), () => new MainDataManager(UserContext).GetWordReportData((int)reportEnum, parameters));
        }

        /// <summary>
        /// Each setting is fetched with its own GetParametrBySysName call, so this makes one
        /// request per setting and then one more for the dictionary. Integer settings are converted
        /// with Convert.ToInt32, while string settings are stored as returned.
        /// </summary>
        public void SettingsInitialize() {
            ClientSettings.DecimalCount = Convert.ToInt32(GetParametrBySysName("DecimalCount").Value);

            ClientSettings.ReportServerLogin = GetParametrBySysName("ReportServerLogin").Value;
            ClientSettings.ReportServerPassword = GetParametrBySysName("ReportServerPassword").Value;
            ClientSettings.ReportServerUrl = GetParametrBySysName("ReportServerUrl").Value;

            ClientSettings.SMTP = GetParametrBySysName("SMTP").Value;
            ClientSettings.SMTPLogin = GetParametrBySysName("SMTPLogin").Value;
            ClientSettings.SMTPPassword = GetParametrBySysName("SMTPPassword").Value;

            ClientSettings.NPCase = Convert.ToInt32(GetParametrBySysName("NPCase").Value);
            ClientSettings.FaxServerName = GetParametrBySysName("FaxServerName").Value;
            // This is the only setting with a fallback. When no parameter comes back, the limit is
            // 20971520 bytes, which is 20 × 1024 × 1024. Otherwise the stored value is parsed with
            // Convert.ToInt64.
            var param = GetParametrBySysName("MaxLinkedDocumentSize");
            ClientSettings.MaxLinkedDocumentSize = param != null ? Convert.ToInt64(param.Value) : 20971520;

            // Set only after every read above has finished, so if any read throws, the flag keeps
            // its previous value.
            ClientSettings.IsSettingsInitialize = true;

            // Fills the dictionary cache, so a later GetDictionary call returns the stored value
            // without a request.
            GetDictionary();
        }

        public PermissionValue GetPermission(int userId, string sysObjectName) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetPermission(UserContext, userId, sysObjectName), () => new UserPermissionsManager(UserContext).GetPermission(userId, sysObjectName));
        }

        public List<UserDocument> LoadLinkedDocumentsContent(DocumentStereotypes stereotype, Guid? rowId) {
            var result = new List<UserDocument>();

            var fileHeaders = LoadLinkedDocumentHeaders(stereotype, rowId, null, null);

            foreach (var fileHeader in fileHeaders) {
            }

            return result;
        }

        /// <summary>
        /// The filter ids are optional and pass through unchanged, including null. The service
        /// client is named by its full namespace because this file imports other service
        /// references.
        /// </summary>
        internal List<T_Main_FileHeader> LoadLinkedDocumentHeaders(DocumentStereotypes stereotype, Guid? objId, int? filterBlockerUserId, int? filterChangeUserId) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.DocumentBindingCustomService.DocumentBindingCustomServiceClient>().GetDocuments(UserContext, stereotype, objId, filterBlockerUserId, filterChangeUserId),
                () => new DocumentBindingCustomManager(UserContext).GetDocuments(stereotype, objId, filterBlockerUserId, filterChangeUserId));
        }

        #region GetLookupItem

        /// <summary>
        /// lookUpItemType must have a public parameterless constructor. Otherwise GetConstructor
        /// returns null and the Invoke call throws NullReferenceException. The new default-built
        /// instance is passed with id to both paths.
        /// </summary>
        public object GetLookupItemById(int? id, FormParameterList formParameterList, Type lookUpItemType) {
            var newLookUpItem = lookUpItemType.GetConstructor(Type.EmptyTypes).Invoke(null);

            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetLookupItemById(UserContext, id, newLookUpItem, formParameterList),
                                 () => new MainDataManager(UserContext).GetLookupItemById(id, newLookUpItem, formParameterList));
        }

        /// <summary>
        /// Builds the same kind of default instance as GetLookupItemById, but returns every item
        /// matching formParameterList as a non-generic IList.
        /// </summary>
        public IList GetLookupItems(FormParameterList formParameterList, Type lookUpItemType) {
            var newLookUpItem = lookUpItemType.GetConstructor(Type.EmptyTypes).Invoke(null);

            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetLookupItems(UserContext, newLookUpItem, formParameterList),
                                 () => new MainDataManager(UserContext).GetLookupItems(newLookUpItem, formParameterList));
        }

        #endregion GetLookupItem

        /// <summary>
        /// The key must be built exactly as in GetLookupItemsNew, or the entry is not found.
        /// Removing a key that is not cached does nothing. With a null parameter list, the key is
        /// the lookup type name followed by a single trailing space.
        /// </summary>
        public void ClearDataSourceHash(LookUpEnum lookupType, FormParameterList parameterList) {
            var key = lookupType.ToString() + " " + (parameterList != null ? parameterList.ToString() : string.Empty);
            if (_dataSourceHash.ContainsKey(key))
                _dataSourceHash.Remove(key);
        }

        /// <summary>
        /// The first call for a key runs ExecuteMethod and stores the list. Later calls return that
        /// same list instance without a request until ClearDataSourceHash removes the key. Two
        /// parameter lists whose ToString texts match share one entry.
        /// </summary>
        public List<object> GetLookupItemsNew(LookUpEnum lookupType, FormParameterList parameterList) {
            List<object> result = null;

            var key = lookupType.ToString() + " " + (parameterList != null ? parameterList.ToString() : string.Empty);
            if (_dataSourceHash.ContainsKey(key))
                result = _dataSourceHash[key];
            else {
                result = ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetLookupItemsNew(UserContext, lookupType, parameterList), () =>
                    new MainDataManager(UserContext).GetLookupItems(lookupType, parameterList));
                // The result is stored even when it is null, so a null list is also served from
                // the cache afterwards.
                _dataSourceHash.Add(key, result);
            }
            return result;
        }

        /// <summary>
        /// Keyed by lookup type name, a space and the parameter list's text. Entries never expire
        /// on their own; only ClearDataSourceHash removes them.
        /// </summary>
        private Dictionary<string, List<object>> _dataSourceHash = new Dictionary<string, List<object>>();

        /// <summary>
        /// Not cached, unlike GetLookupItemsNew, so every call makes a new request through
        /// ExecuteMethod.
        /// </summary>
        public List<object> GetTComboBoxSource(TComboBoxEnum comboBoxType, FormParameterList parameterList) {
            return ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetTComboBoxSource(UserContext, comboBoxType, parameterList),
                                 () => new MainDataManager(UserContext).GetTComboBoxSource(comboBoxType, parameterList));
        }

        /// <summary>
        /// Returns the stored dictionary when it is set. Otherwise it fetches, stores and returns
        /// it in one expression.
        /// </summary>
        public V_Dictionary GetDictionary() {
            return _dictionary ?? (_dictionary = ExecuteMethod(() => GetClient<UIReferenceServiceClient>().GetDictionary(UserContext), () => new MainDataManager(UserContext).GetDictionary()));
        }
    }
}
