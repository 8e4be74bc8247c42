/*
 * Names the two kinds of date that a date range can refer to.
 */
namespace TelreDor.UI.Core.Enums
{
    public enum DateRangeTypeEnum
    {
        PurchaseRequestDate,

        DeliveryDate
    }
}
