namespace TelreDor.Common.Core.Enums
{
    public enum PermissionValue
    {
        None = 1,//Без доступа
        ReadOnly = 2,//Только для чтения
        FullAccess = 3,//Полный доступ
        Denied = None,
        Disable = None,
        Read = ReadOnly,
        All = FullAccess,
    }
}
