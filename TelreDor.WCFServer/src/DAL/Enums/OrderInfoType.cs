/*
 * Order information kinds: agreement 1, certificate 2, partnering certificate 3.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    public enum OrderInfoType
    {
        Agreement= 1,
        Certificate = 2,
        PartneringCertificate = 3
    }
}
