/*
 * Tax period lengths from month to year; None = 0 means unset.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    public enum TaxPeriodEnum
    {
        None = 0,

        Month = 1,

        ThreeMonth = 2,

        SixMonth = 3,

        Year = 4
    }
}
