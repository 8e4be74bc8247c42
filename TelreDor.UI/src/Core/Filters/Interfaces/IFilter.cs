using TelreDor.UI.Core.Events;

namespace TelreDor.UI.Core.Filters.Interfaces
{
    public interface IFilter
    {
        /// <summary>
        /// ƒелегат событи€ при изменении значени€ фильтра
        /// </summary>
        event FilterEventHandler FilterChanged;

        /// <summary>
        /// »м€ фильтра
        /// </summary>
        string Name { get;}

        /// <summary>
        /// »нициализаци€ фильтра
        /// </summary>
        /// <param name="name">»м€ фильтра</param>
        /// <param name="control">Ёлемент управлени€</param>
        /// <param name="silent"> </param>
        void Initialize(string name, object control, bool silent, bool isClient);

        /// <summary>
        /// ѕринимает значени€ фильтра
        /// </summary>
        void Accept();

        /// <summary>
        /// ќтмен€ет изменени€, вносит их в фильтр
        /// </summary>
        void Undo();
    }
}
