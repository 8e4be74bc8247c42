/*
 * Form controller for a list view that adds no behaviour of its own: it derives from
 * ListContentAdapter and passes parameter initialization straight through to the base class.
 */
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controllers;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Controllers
{
    /// <summary>
    /// Описание действий для формы
    /// </summary>
    public class EntryApplicationVerificationDocsListController : ListContentAdapter
    {
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
        }
    }
}
