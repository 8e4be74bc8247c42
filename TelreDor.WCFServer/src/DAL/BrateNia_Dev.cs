/*
 * Declares an empty internal class in the DAL namespace, with no members.
 */
using System.Data.Sql;
using System.Data.SqlClient;

namespace TelreDor.WCFServer.DAL
{
  class BrateNia_Dev
  {
  }
}
