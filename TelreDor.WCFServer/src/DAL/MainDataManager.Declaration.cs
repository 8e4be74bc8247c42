using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Transactions;
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity> { }
}
