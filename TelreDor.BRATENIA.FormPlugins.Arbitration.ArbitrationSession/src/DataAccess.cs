/*
 * Provides the arbitration session form with its data calls: filtered case loading, loading and
 * saving a single case, saving session list changes, dictionary lookups and next numbers. Each
 * method passes ExecuteMethod from BaseDataAccess two delegates that take the same arguments. One
 * calls the ArbitrationSessionServiceClient returned by GetClient with the current UserContext.
 * The other builds a MainDataManager or ArbitrationSessionManager from that same context. A change
 * to one call should therefore be mirrored in the other.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.Common;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.BRATENIA.FormPlugins.Arbitration.ArbitrationSession
{
    /// <summary>
    /// Names the same service client type that every GetClient call below requests.
    /// </summary>
    [DataAccessService(typeof(WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal List<DictionaryProperty> GetFirmTypeDictionary()
        {
            // Unlike GetAribitrationStatusDictionary, this returns the list as received, with no
            // leading entry added.
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient>().GetFirmTypeDictionary(this.UserContext);},
                () => {return new MainDataManager(this.UserContext).GetFirmTypeDictionary();});
        }

        internal List<DictionaryProperty> GetAribitrationStatusDictionary()
        {
            // The list is held in a variable rather than returned directly so that an entry can be
            // added before callers see it.
            var result = this.ExecuteMethod(
                () => { return this.GetClient<WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient>().GetAribitrationStatusDictionary(this.UserContext); },
                () => { return new MainDataManager(this.UserContext).GetAribitrationStatusDictionary(); });

            // Inserted at index 0, the entry with a null NullableId and the label "<Все>" heads
            // the list. Its null id fits the nullable status parameter of
            // LoadArbitrationSessionByFilter.
            result.Insert(0, new DictionaryProperty() { NullableId = null, Value = "<Все>" });
            return result;
        }

        /// <summary>
        /// Every filter argument is nullable and is forwarded unchanged, in the same order, to both
        /// the service call and the manager.
        /// </summary>
        internal List<T_ArbitrationCase> LoadArbitrationSessionByFilter(int? memberPlaintif, int? memberDefendant, int? status, DateTime? beginDate, DateTime? endDate)
        {
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient>().LoadArbitrationSessionByFilter(this.UserContext, memberPlaintif, memberDefendant, status, beginDate, endDate);},
                () => {return new ArbitrationSessionManager(this.UserContext).LoadArbitrationSessionByFilter(memberPlaintif, memberDefendant, status, beginDate, endDate);});
        }

        /// <summary>
        /// Sends the whole set of session list modifications in one call and returns the bool from
        /// that call.
        /// </summary>
        internal bool SaveArbitrationSessionLists(S_ListModifications<T_ArbitrationSession> arbitrationSession)
        {
            return this.ExecuteMethod(
                () => { return this.GetClient<WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient>().SaveArbitrationSessionLists(this.UserContext, arbitrationSession);},
                () => { return new ArbitrationSessionManager(this.UserContext).SaveArbitrationSessionLists(arbitrationSession);});
        }

        internal T_ArbitrationCase GetArbitrationCaseById(int id)
        {
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient>().GetArbitrationCaseById(this.UserContext, id);},
                () => {return new ArbitrationSessionManager(this.UserContext).GetArbitrationCaseById(id);});
        }

        /// <summary>
        /// Returns the case object produced by the save rather than the one passed in.
        /// </summary>
        internal T_ArbitrationCase SaveArbitrationCaseSoursable(T_ArbitrationCase arbitrationCase)
        {
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient>().SaveArbitrationCaseSoursable(this.UserContext, arbitrationCase);},
                () => {return new ArbitrationSessionManager(this.UserContext).SaveArbitrationCaseSoursable(arbitrationCase);});
        }

        internal int GetCaseNextNumber()
        {
            // The local path gets the next number from GetNextIdentity under the name
            // "ArbitrationCaseIdentity".
            return this.ExecuteMethod(
                () => { return this.GetClient<WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient>().GetCaseNextNumber(this.UserContext); },
                () => { return new MainDataManager(this.UserContext).GetNextIdentity("ArbitrationCaseIdentity"); });
        }

        internal int GetSessionNextNumber()
        {
            // The local path uses the name "ArbitrationSessionIdentity" here, where
            // GetCaseNextNumber uses "ArbitrationCaseIdentity".
            return this.ExecuteMethod(
                () => { return this.GetClient<WCFInstance.ServiceReference.ArbitrationSessionService.ArbitrationSessionServiceClient>().GetSessionNextNumber(this.UserContext); },
                () => { return new MainDataManager(this.UserContext).GetNextIdentity("ArbitrationSessionIdentity"); });
        }
    }
}
