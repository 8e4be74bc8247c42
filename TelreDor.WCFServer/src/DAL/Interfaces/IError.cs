namespace TelreDor.WCFServer.DAL.Interfaces
{
    /// <summary>
    ///     Интерфейс результата выполнения, который содержит поле для сообщения 
    ///     об ошибке и флаг, указывающий на наличие ошибки при выполнении
    /// </summary>
    public interface IError
    {
        /// <summary>
        ///     Текст сообщения об ошибке
        /// </summary>
        string ErrorMessage { get; set; }
        /// <summary>
        ///     Флаг, указывающий на наличие ошибки во время выполнения
        /// </summary>
        bool HasError { get; set; }
    }
}
