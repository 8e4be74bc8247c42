/*
 * Supplies the constructor for this partial data manager and passes the given user context
 * straight to the base data manager, with no other setup.
 */
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base.Info;
namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        #region Constraction, Methods

        public SROMemberManager(UserContext userContext) : base(userContext)
        {
            
        }
        #endregion
    }
}
