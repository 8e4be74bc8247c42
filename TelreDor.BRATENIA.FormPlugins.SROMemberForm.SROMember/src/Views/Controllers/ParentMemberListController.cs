/*
 * Declares a list content adapter that adds no members of its own, so all its behaviour comes from
 * ListContentAdapter.
 */
using System.Windows.Forms;
using TelreDor.UI;
using TelreDor.Common;
using TelreDor.UI.Core;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers
{
    public class ParentMemberListController : ListContentAdapter
    {
        /// <summary>
        /// Does no setup beyond the base class's parameterless constructor.
        /// </summary>
        public ParentMemberListController()
        {
        }
    }
}
