namespace TelreDor.Common.Core.Enums
{
    public enum ParameterActionEnum
    {
        None,
        Add,
        Copy,
        Edit,
        ViewModel,
        New = Add,
        Unknown = None
    }
}
