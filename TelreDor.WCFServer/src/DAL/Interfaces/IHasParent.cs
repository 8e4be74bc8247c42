using System.Data.Linq.Mapping;

namespace TelreDor.WCFServer.DAL.Interfaces
{
    /// <summary>
    ///     Реализация вставки новой записи в таблицу с иерархической структурой в учетом того, что 
    ///     в процессе добавления новой записи может добавляться сразу несколько 
    ///     
    /// </summary>
    public interface IHasParent<T> where T : class
    {
        /// <summary>
        ///     Ссылка на родительский объект
        /// </summary>
        T Parent { get; set; }
    }
}
