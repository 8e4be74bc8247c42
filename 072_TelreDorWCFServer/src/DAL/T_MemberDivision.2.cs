using System.Data.Linq;
using System.Data.SqlClient;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Navigations;
using TelreDor.WCFServer.DataContracts.Filters;

namespace TelreDor.WCFServer.DAL
{
    public partial class T_MemberDivision
    {

    }
}
