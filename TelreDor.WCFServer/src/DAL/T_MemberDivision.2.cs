using System.Data.Linq;
using System.Data.SqlClient;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public partial class T_MemberDivision
    {

    }
}
