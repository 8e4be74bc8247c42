/*
 * Row change kinds for audit: insert 1, update 2, delete 3.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    public enum AuditTransactionEnum
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }    
}
