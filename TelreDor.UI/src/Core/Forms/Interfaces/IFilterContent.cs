using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters.Interfaces;

namespace TelreDor.UI.Core.Forms.Interfaces
{
    /// <summary>
    /// »нтерфейс контента который поддерживает отбор
    /// </summary>
    public interface IFilterContent : IBaseContent
    {
        /// <summary>
        /// ‘илтр включен
        /// </summary>
        bool FilterEnabled { get; set; }

        /// <summary>
        /// ƒо изменени€ значени€ фильтра
        /// </summary>
        /// <param name="e"></param>
        void BeforeFilterValueChange(FilterEventArgs e);

        /// <summary>
        /// ѕри изменении значени€ фильтра
        /// </summary>
        /// <param name="e"></param>
        void OnFilterValueChange(FilterEventArgs e);

        /// <summary>
        /// ƒобавление фильтра
        /// </summary>
        /// <typeparam name="TFilter"> ласс фильтра</typeparam>
        /// <param name="name"> им€ фильтра под которым он будит храниватьс€ в списке фильтров</param>
        /// <param name="filterControl"> ќбъект отображени€ фильтра</param>
        void AddFilter<TFilter>(string name,object filterControl) where TFilter : IFilter, new();

        /// <summary>
        /// ƒобавление фильтра
        /// </summary>
        /// <typeparam name="TFilter"> ласс фильтра</typeparam>
        /// <param name="name"> им€ фильтра под которым он будит храниватьс€ в списке фильтров</param>
        /// <param name="filterControl"> ќбъект отображени€ фильтра</param>
        /// <param name="silent"> Ќужен дл€ передачи в Jounal, если при его вызове передаетс€ по€вление диалога, журнал передаетс€ в бесшумном режиме</param>
        void AddFilter<TFilter>(string name, object filterControl, bool silent, bool isClient) where TFilter : IFilter, new();
    }
}
