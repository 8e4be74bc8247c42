/*
 * Declares the list content adapter that the council member form names as its adapter type; it
 * adds no members, so it behaves exactly like ListContentAdapter.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.PresidiumMeetingStructure.Controllers
{
    using System.Windows.Forms;
    using UI.Core;
    using UI.Core.Forms.ContentAdapters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Interfaces;

    public class PresidiumMeetingStructureController : ListContentAdapter
    {
        #region Методы
        public PresidiumMeetingStructureController()
        {
        }

        #endregion
    }
}
