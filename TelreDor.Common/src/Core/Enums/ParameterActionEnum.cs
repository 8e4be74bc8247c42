/*
 * Includes three aliases that share values: ViewModel is Edit, New is Add, and Unknown is None.
 */
namespace TelreDor.Common.Core.Enums
{
    public enum ParameterActionEnum
    {
        None,
        Add,
        Copy,
        Edit,
        ViewModel = Edit,
        New = Add,
        Unknown = None
    }
}
