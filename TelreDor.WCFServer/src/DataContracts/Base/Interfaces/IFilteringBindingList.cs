using System;
using System.Collections;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.Base.Interfaces
{
    public interface IFilteringBindingList : IBindingList, IList
    {
        /// <summary>
        /// Возвращает количество объектов в полном списке
        /// </summary>
        int CountAll { get; }

        /// <summary>
        /// Очищает фильтр
        /// </summary>
        void ClearFilter();

        /// <summary>
        /// Устанавливает новый фильтр для списка. <br/>
        /// Объекты, прошедшие фильтр, находятся в списке коллекции <br/>
        /// объекты, не прошедие фильтр - вне коллекции. <br/>
        /// <br/>
        /// Применяется фильтр не к установленному дополнительному списку в свойству NotInFilter,  <br/>
        /// а к полному списку (AllCurrentObjects). При этом объекты, исключенные из фильтра,  <br/>
        /// изымается из RemoveItem, а объекты, возвращенные в фильтре, добавляются через AddItem.
        /// </summary>
        /// <param name="filterPredicate">Экземпляр делегата, определяющий фильтр.</param>
        void Filter<TFilterItem>(Predicate<TFilterItem> filterPredicate);
        void DeleteFilter<TFilterItem>(Predicate<TFilterItem> filterPredicate);

        /// <summary>
        /// Возвращает коллекцию текущих объектов.
        /// </summary>
        /// <returns></returns>
        IEnumerable GetCurrentList();
        Type GetElementType();
    }
}
