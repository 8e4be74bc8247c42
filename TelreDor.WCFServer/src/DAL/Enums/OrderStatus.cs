/*
 * Order execution states: on execution 1, executed 2, not executed 3.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    public enum OrderStatus
    {
        OnExecution = 1,
        Executed = 2,
        NotExecuted = 3
    }
}
