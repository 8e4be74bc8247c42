/*
 * Content adapter that FRMOrganizationFormsList names as its ContentAdapterType; its Validate
 * override only hands the call, with the same arguments, to the base ListContentAdapter.
 */
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer;
using TelreDor.Common;
using TelreDor.UI.Core.Forms.ContentAdapters;

namespace TelreDor.LORREVIA.FormPlugins.Core.References.OrganizationForms.Controllers
{
    public class OrganizationFormController : ListContentAdapter
    {
        protected override ValidateResult Validate(bool showErrors, params string[] dataSourceNames)
        {
            return base.Validate(showErrors, dataSourceNames);
        }
    }
}
