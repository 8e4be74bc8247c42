/*
 * Firm kind codes: SRO 1, Outside 2; zero is not named.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    public enum FirmType
    {
        SRO = 1,
        Outside = 2,
    }

}
