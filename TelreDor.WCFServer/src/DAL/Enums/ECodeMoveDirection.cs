namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Направления перемещения кода в дереве кодов
    /// </summary>
    public enum ECodeMoveDirection
    {
        Up = 1,
        Down = 2,
        Right = 3,
        Left = 4
    }
}
