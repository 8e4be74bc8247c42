namespace TelreDor.Common.Core.Enums
{
    public enum ParameterActionEnum
    {
        None,
        Add,
        Copy,
        Edit,
        New = Add,
        Unknown = None
    }
}
