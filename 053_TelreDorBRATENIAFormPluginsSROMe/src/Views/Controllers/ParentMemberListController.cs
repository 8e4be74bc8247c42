using System.Windows.Forms;
using TelreDor.UI;
using TelreDor.WCFServer.Facade;
using TelreDor.Common;
using TelreDor.UI.Core;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ListFormPlugins;
using TelreDor.UI.Core.Forms.ContentAdapters;
using EntityCommon.SRO;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers
{
    public class ParentMemberListController : ListContentAdapter
    {
        public ParentMemberListController()
        {
        }
    }
}
