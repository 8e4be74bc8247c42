/*
 * Plain mutable value type that groups a company's name, registration numbers, addresses, bank
 * code, director contacts, description and registration status with an integer CompanyId. It has
 * only public fields and no logic, so a copy is made on every assignment.
 */
using System.Web;
using System.ServiceModel.Activation;
using log4net;
using System.Data.Linq;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using System.Data.SqlClient;

namespace TelreDor.WCFServer.DAL
{
    public struct returnDataForInsert
    {
        public string name;
        public string INN;
        public string OGRN;
        public string FactAddress;
        public string JurAddress;
        public string BIK;
        public string Director;
        public string DirectorPhone;
        public string DirectorEmai;
        public string DirectorWebSite;
        public string Description;
        public int CompanyId;
        public string RegNumb;
        public string RegStatus;
    }
}
