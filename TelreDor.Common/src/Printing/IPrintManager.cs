using System.IO;
namespace TelreDor.Common.Printing
{
    /// <summary>
    /// Интерфейс менеджера печати
    /// </summary>
    public interface IPrintManager
    {
        /// <summary>
        /// Метод вывода на печать
        /// </summary>
        void Print(string documentName);
        /// <summary>
        /// Инициализация потока для печати
        /// </summary>
        /// <param name="stream">Поток</param>
        /// <returns></returns>
        bool Initialize(Stream stream);
        /// <summary>
        /// Поток валиден
        /// </summary>
        bool IsValid { get; }
        /// <summary>
        /// Кол-во страниц
        /// </summary>
        int PageCount { get; }
    }
}
