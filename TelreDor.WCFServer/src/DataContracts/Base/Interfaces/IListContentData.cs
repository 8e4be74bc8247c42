using System.Collections;

namespace TelreDor.WCFServer.DataContracts.Base.Interfaces
{
    /// <summary>
    /// Типизированный интерфейс для работы с внутренними списками полного включения.
    /// </summary>
    public interface IListContentData: IEnumerable
    {
        /// <summary>
        /// Список объектов, не попавших в фильтр
        /// </summary>
        IEnumerable NotInFilterList { get; set; }
        /// <summary>
        /// Список удаленных объектов.
        /// </summary>
        IEnumerable DeletedList { get; set; }
        /// <summary>
        /// Список добавленных объектов.
        /// </summary>
        IEnumerable AddedList { get; set; }
        /// <summary>
        /// Список обновленных объектов.
        /// </summary>
        IEnumerable UpdatedList { get; set; }
    }
}
