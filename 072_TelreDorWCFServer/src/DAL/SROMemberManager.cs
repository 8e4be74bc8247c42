using TelreDor.Common;
using TelreDor.Common.Enums;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.Extensions;
using TelreDor.WCFServer.DataContracts.Enums;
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
