/*
 * Declares a data manager typed on StateEntity for both type arguments; its constructor only hands
 * the user context to the base class.
 */
using TelreDor.Common;
using System.Data.Linq.SqlClient;
using System.Dynamic;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    public class FaxManager: BaseDataManager<StateEntity, StateEntity>
    {
        public FaxManager(UserContext userContext)
            : base(userContext)
        { }


    }
}
