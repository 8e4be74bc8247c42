namespace TelreDor.WCFServer.DAL.Interfaces
{
    /// <summary>
    ///     Интерфейс детальной 
    /// </summary>
    public interface IDetailedError : IError
    {
        /// <summary>
        ///     Код ошибки
        /// </summary>
        int ErrorCode { get; set; }
        /// <summary>
        ///     Текст сообщения об ошибке
        /// </summary>
        new string ErrorMessage { get; set; }
        /// <summary>
        ///     Флаг, указывающий на наличие ошибки во время выполнения
        /// </summary>
        new bool HasError { get; set; }
    }
}
