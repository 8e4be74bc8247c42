/*
 * Gives the participant agreement forms their data calls. Each method hands ExecuteMethod two
 * delegates for the same operation: one calls the ParticipantAgreementService client, and the
 * other calls a manager built in-process on the same UserContext. The method returns whatever
 * ExecuteMethod yields. BaseDataAccess.ExecuteMethod decides which path runs, and the class keeps
 * no state of its own between calls.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.BRATENIA.FormPlugins.Arbitration.ParticipantAgreement
{
    /// <summary>
    /// Names the same client type that every GetClient call in this class requests.
    /// </summary>
    [DataAccessService(typeof(WCFInstance.ServiceReference.ParticipantAgreementService.ParticipantAgreementServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Firm type dictionary used as the combo source on the participant card; on the in-process
        /// path it comes from MainDataManager rather than ParticipantAgreementManager.
        /// </summary>
        internal List<DictionaryProperty> GetFirmTypeDictionary()
        {
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ParticipantAgreementService.ParticipantAgreementServiceClient>().GetFirmTypeDictionary(this.UserContext);},
                () => {return new MainDataManager(this.UserContext).GetFirmTypeDictionary();});
        }

        /// <summary>
        /// All four filters are nullable and are passed unchanged to both paths, so the service or
        /// manager decides how a null filter is treated.
        /// </summary>
        internal List<T_ParticipantAgreement> LoadParticipantAgreementByFilter(int? sROMemberForm, int? company, DateTime? beginDateSign, DateTime? endDateSign)
        {
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ParticipantAgreementService.ParticipantAgreementServiceClient>().LoadParticipantAgreementByFilter(this.UserContext, sROMemberForm, company, beginDateSign, endDateSign);},
                () => {return new ParticipantAgreementManager(this.UserContext).LoadParticipantAgreementByFilter(sROMemberForm, company, beginDateSign, endDateSign);});
        }

        /// <summary>
        /// Sends the whole set of list modifications in one call and returns the boolean from
        /// whichever path ran.
        /// </summary>
        internal bool SaveParticipantAgreementLists(S_ListModifications<T_ParticipantAgreement> participantAgreement)
        {
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ParticipantAgreementService.ParticipantAgreementServiceClient>().SaveParticipantAgreementLists(this.UserContext, participantAgreement);},
                () => {return new ParticipantAgreementManager(this.UserContext).SaveParticipantAgreementLists(participantAgreement);});
        }

        internal T_ParticipantAgreement GetParticipantAgreementById(int id)
        {
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ParticipantAgreementService.ParticipantAgreementServiceClient>().GetParticipantAgreementById(this.UserContext, id);},
                () => {return new ParticipantAgreementManager(this.UserContext).GetParticipantAgreementById(id);});
        }

        /// <summary>
        /// Returns the entity as saved; the card reloads itself from this result, which is how
        /// values set during saving, such as the read-only number, reach the form.
        /// </summary>
        internal T_ParticipantAgreement SaveParticipantAgreementEditCard(T_ParticipantAgreement participantAgreement)
        {
            return this.ExecuteMethod(
                () => {return this.GetClient<WCFInstance.ServiceReference.ParticipantAgreementService.ParticipantAgreementServiceClient>().SaveParticipantAgreementEditCard(this.UserContext, participantAgreement);},
                () => {return new ParticipantAgreementManager(this.UserContext).SaveParticipantAgreementEditCard(participantAgreement);});
        }
    }
}
