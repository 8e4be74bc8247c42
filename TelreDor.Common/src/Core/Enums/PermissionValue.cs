namespace TelreDor.Common.Core.Enums
{
    public enum PermissionValue
    {
        None = 1,//Без доступа
        ReadOnly = 2,//Только для чтения
        FullAccess = 3,//Полный доступ
        Denied = None,
        Disable = 0,//Отдельное значение, которого нет в T_SYS_PermissionValue: виды карточек (у них нет ключа формы) не блокируются
        Read = ReadOnly,
        All = FullAccess,
    }
}
