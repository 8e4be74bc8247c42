using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Security;
using TelreDor.Common.FormsGeneratorAttributes;
using TelreDor.WCFServer.DataContracts;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Properties;
using TelreDor.UI.Core.Components.DataGridView;
using System.Windows.Forms;
using TelreDor.UI.Core.Components.Object;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.InsuranceJournal.Controllers
{
    /// <summary>
    /// Контроллер списка страхового журнала
    /// </summary>
    public class SROMemberInsuranceListController : ListContentAdapter
	{
        public void ValidateAll()
        {
            Validate(true, true, "");
        }
    }
}
