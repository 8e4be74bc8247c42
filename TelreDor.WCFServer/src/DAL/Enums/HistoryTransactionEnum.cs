/*
 * History row change kinds: insert 1, update 2, delete 3.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    public enum HistoryTransactionEnum
    {        
        Insert = 1,
        Update = 2,
        Delete = 3
    }    
}
