/*
 * Builds SMTP connection settings and loads stored mail templates for the current user context.
 * CreateSMTPSettings reads host, login and password from named system parameters through
 * UserPermissionsManager, and the parameterless overload uses the general set. GetMailText returns
 * a template's subject, body and HTML flag for a stereotype, or null when none is stored.
 */
using System.Linq;

using System.Net.Mail;

using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    public class MailManagerCustom : BaseDataManager<StateEntity, StateEntity>
    {
        public MailManagerCustom(UserContext userContext)
            : base(userContext)
        {
        }

        public V_SMTPSettings CreateSMTPSettings()
        {
            return CreateSMTPSettings(ESMTPSettings.General);
        }

        public V_SMTPSettings CreateSMTPSettings(ESMTPSettings settingsType)
        {
            var smtp = new V_SMTPSettings();
            var prmManager = new UserPermissionsManager(UserContext);

            // Any value other than Finance, including undefined enum values, falls through to the
            // general parameters.
            switch (settingsType)
            {
                case ESMTPSettings.Finance:
                    smtp.Host = prmManager.GetParametrValueBySysName("SMTPFinance");
                    smtp.Login = prmManager.GetParametrValueBySysName("SMTPFinanceLogin");
                    smtp.Password = prmManager.GetParametrValueBySysName("SMTPFinancePassword");
                    break;

                case ESMTPSettings.General:
                default:
                    smtp.Host = prmManager.GetParametrValueBySysName("SMTP");
                    smtp.Login = prmManager.GetParametrValueBySysName("SMTPLogin");
                    smtp.Password = prmManager.GetParametrValueBySysName("SMTPPassword");
                    break;
            }

            return smtp;
        }

        public V_MailText GetMailText(EMailStereotype stereotype)
        {
            using (var db = CreateDataContext())
            {
                // Matches on the enum's integer value, so stored ids must equal the enum numbers.
                // With several matching rows, which one is returned depends on query order, since
                // none is given.
                var mailtext = db.T_MailText.Where(p => p.MailStereotypeId == (int)stereotype).FirstOrDefault();
                if (mailtext == null)
                    return null;

                // Copies the fields into a separate object that is returned after the data context
                // is disposed.
                var ret = new V_MailText()
                {
                    Subject = mailtext.Subject,
                    Body = mailtext.Body,
                    IsHtmlBody=mailtext.IsHtmlBody
                };

                return ret;
            }
        }
    }
}
