/*
 * Branch kinds: Native 1, Foreign 2; zero is not named.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    public enum BranchTypes
    {
        Native = 1,
        Foreign = 2
    }
}
