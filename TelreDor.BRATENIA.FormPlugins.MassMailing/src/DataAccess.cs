/*
 * Gives the mass-mailing forms their data: recipient lists, dictionaries, mailing lists and cards,
 * identities, e-mail addresses, attachments, SMTP settings, and the sending of a mailing. Every
 * method except GetRecipientFillTypeDictionary gives ExecuteMethod of BaseDataAccess two lambdas
 * with the same arguments. One calls a WCF service client with UserContext, the other builds a
 * local manager from UserContext, and ExecuteMethod decides which runs. Local paths use
 * MassMailingManager, MainDataManager, MailManager, MailManagerCustom or DocumentBindingManager,
 * so service and local method names do not always match.
 */
#region using directives
using System;
using System.Collections.Generic;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using WCFInstance.ServiceReference.DocumentBindingService;
using WCFInstance.ServiceReference.MassMailingService;
#endregion


namespace TelreDor.BRATENIA.FormPlugins.MassMailing
{
    #region class DataAccess

    /// <summary>
    /// The attribute names MassMailingServiceClient for this class, yet
    /// GetLastVersionDocumentsForRead explicitly asks GetClient for DocumentBindingServiceClient.
    /// </summary>
    [DataAccessService(typeof(MassMailingServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region Internal

        internal List<T_MassMailingRecipient> LoadRecipientByType(int? sroId,
            FillRecipientType recipientType)
        {
            return ExecuteMethod(
                () => GetClient<MassMailingServiceClient>().LoadRecipientByType(UserContext, sroId, recipientType),
                () => new MassMailingManager(UserContext).LoadRecipientByType(sroId, recipientType));
        }

        /// <summary>
        /// Built in memory with no service or manager call: four fixed entries whose Id and
        /// NullableId are both 1 to 4. The list is therefore the same for every user.
        /// </summary>
        internal List<DictionaryProperty> GetRecipientFillTypeDictionary()
        {
            return  new List<DictionaryProperty>() 
            {
                new DictionaryProperty() 
                {
                    Id = 1,
                    NullableId = 1,
                    Value = "Всем членам СРО"
                },
                new DictionaryProperty() 
                {
                    Id = 2,
                    NullableId = 2,
                    Value = "Всем кандидатам"
                },
                new DictionaryProperty() 
                {
                    Id = 3,
                    NullableId = 3,
                    Value = "Всем членам СРО к исключению"
                },
                new DictionaryProperty() 
                {
                    Id = 4,
                    NullableId = 4,
                    Value = "Всем организациям"
                }
            };
        }

        internal List<DictionaryProperty> GetMassMailingStstusDictionary()
        {
            return ExecuteMethod(
                () => GetClient<MassMailingServiceClient>().GetMassMailingStstusDictionary(UserContext),
                () => new MainDataManager(UserContext).GetMassMailingStstusDictionary());
        }

        internal List<DictionaryProperty> GetTemplatesDictionary()
        {
            // Only this dictionary's result is passed through AddNullable after ExecuteMethod,
            // whichever path produced it. GetMassMailingStstusDictionary returns its list as is.
            return ExecuteMethod(
                () => GetClient<MassMailingServiceClient>().GetTemplatesDictionary(UserContext),
                () => new MainDataManager(UserContext).GetTemplatesDictionary()).AddNullable();
        }

        internal List<V_MassMailing> LoadMassMailingByFilter(int? companyId)
        {
            return ExecuteMethod(
                 () => GetClient<MassMailingServiceClient>().LoadMassMailingByFilter(UserContext, companyId),
                 () => new MassMailingManager(UserContext).LoadMassMailingByFilter(companyId));
        }

        /// <summary>
        /// All changes to the list of mailings travel in one S_ListModifications object, and the
        /// bool outcome is returned unchanged.
        /// </summary>
        internal bool SaveMassMailingLists(S_ListModifications<V_MassMailing> massMailing)
        {
            return ExecuteMethod(
                 () => GetClient<MassMailingServiceClient>().SaveMassMailingLists(UserContext, massMailing),
                 () => new MassMailingManager(UserContext).SaveMassMailingLists(massMailing));
        }
        
        internal T_MassMailing GetMassMailingById(int id)
        {
            return ExecuteMethod(
                 () => GetClient<MassMailingServiceClient>().GetMassMailingById(UserContext,id), 
                 () => new MassMailingManager(UserContext).GetMassMailingById(id));
        }

        /// <summary>
        /// Returns a T_MassMailing rather than a flag, so callers take the saved entity from the
        /// result.
        /// </summary>
        internal T_MassMailing SaveMassMailingSoursable(T_MassMailing massMailing)
        {
            return ExecuteMethod(
                 () => GetClient<MassMailingServiceClient>().SaveMassMailingSoursable(UserContext, massMailing),
                 () => new MassMailingManager(UserContext).SaveMassMailingSoursable(massMailing));
        }
        
        internal int GetNextIdentity(string settingName)
        {
            return ExecuteMethod(
                 () => GetClient<MassMailingServiceClient>().GetNextIdentity(UserContext, settingName),
                 () => new MainDataManager(UserContext).GetNextIdentity(settingName));
        }

        internal string GetSROMemberEmail(int sroMemberId)
        {
            return ExecuteMethod(
                () => GetClient<MassMailingServiceClient>().GetSROMemberEmail(UserContext, sroMemberId),
                () => new MassMailingManager(UserContext).GetSROMemberEmail(sroMemberId));
        }

        /// <summary>
        /// The local path sends through MailManager with SendMessageType.SendMassMailing, while the
        /// remote path takes only the mailing id. The returned V_MailInfo carries the mail and fax
        /// error state that the card controller reads.
        /// </summary>
        internal V_MailInfo SendMessages(int massMailingId)
        {
            return ExecuteMethod(
                 () => GetClient<MassMailingServiceClient>().SendMessages(UserContext, massMailingId),
                 () => new MailManager(UserContext).SendMessages(SendMessageType.SendMassMailing, massMailingId));
        }

        /// <summary>
        /// The remote method is GetTeplateAttachmentsHeaders. Locally the same list comes from
        /// DocumentBindingManager.GetDocuments with the AttachedWordTemplateDocuments stereotype
        /// and the template id, with the other filters null and the final flag false.
        /// </summary>
        internal List<T_LinkedDocumentHeader> GetTeplateAttachmentHeaders(int templateId)
        {
            return ExecuteMethod(
                  () => GetClient<MassMailingServiceClient>().GetTeplateAttachmentsHeaders(UserContext, templateId),
                  () => new DocumentBindingManager(UserContext).GetDocuments(null, DocumentStereotypes.AttachedWordTemplateDocuments, templateId, null, null, false));
        }

        /// <summary>
        /// Document reads go through DocumentBindingServiceClient instead of the mass-mailing
        /// client, and contextId, rowId, stereotype and withDeleted are forwarded unchanged on both
        /// paths.
        /// </summary>
        internal List<UserDocument> GetLastVersionDocumentsForRead(Guid? contextId, int? rowId, DocumentStereotypes stereotype, bool withDeleted)
        {
            return ExecuteMethod(
                  () => GetClient<DocumentBindingServiceClient>().GetLastVersionDocumentsForRead(UserContext, contextId, rowId, stereotype, withDeleted),
                  () => new DocumentBindingManager(UserContext).GetLastVersionDocumentsForRead(contextId, rowId, stereotype, withDeleted));
        }

        /// <summary>
        /// Backs the card controller's FillRecipients(sroId, memberIds) overload.
        /// </summary>
        internal List<T_MassMailingRecipient> LoadRecipientByMemberIds(int? sroId,
            List<int> memberIds)
        {
            return ExecuteMethod(
                () => GetClient<MassMailingServiceClient>().LoadRecipientByMemberIds(UserContext, sroId, memberIds),
                () => new MassMailingManager(UserContext).LoadRecipientByMemberIds(sroId, memberIds));
        }

        /// <summary>
        /// The local path uses MailManagerCustom rather than MailManager; settingsType selects
        /// which SMTP settings are created.
        /// </summary>
        internal V_SMTPSettings CreateSMTPSettings(ESMTPSettings settingsType)
        {
            return ExecuteMethod(
                () => GetClient<MassMailingServiceClient>().CreateSMTPSettings(UserContext, settingsType),
                () => new MailManagerCustom(UserContext).CreateSMTPSettings(settingsType));
        }
        #endregion
    }

    #endregion
}
