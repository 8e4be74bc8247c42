/*
 * Holds a settable subscription identifier stored as a string.
 */
namespace TelreDor.Common.Core.Reports
{
    public interface IReportSubscription
    {
        string SubscriptionId { get; set;}
    }
}
