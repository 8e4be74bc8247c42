using System.Data.Linq;
using System.Data.Linq.SqlClient;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.Helpers;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
    }
}
