/*
 * Defines a single task, TransferMembers, whose value is zero.
 */
namespace TelreDor.Common.DTS
{
    public enum DTSTask
    {
        TransferMembers,
    }
}
