/*
 * Extends the list content adapter with a public method that runs the inherited validation with
 * fixed arguments.
 */
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.UI.Core.Components;
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.InsuranceJournal.Controllers
{
    /// <summary>
    /// Контроллер списка страхового журнала
    /// </summary>
    public class SROMemberInsuranceListController : ListContentAdapter
	{
        public void ValidateAll()
        {
            // Every caller of ValidateAll gets this same call, with both flags true and an empty
            // string.
            Validate(true, true, "");
        }
    }
}
