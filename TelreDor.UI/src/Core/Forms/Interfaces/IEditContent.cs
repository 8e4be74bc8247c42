using System;
using TelreDor.Common;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.Interfaces
{
    public interface IEditContent : IBaseContent
    {
        bool SkipModifiedCheck { get; }

        /// <summary>
        /// Ётот метод должен создать новую сущность дл€ редактировани€
        /// </summary>
        StateEntity CreateNew();

        /// <summary>
        /// Ётот метод должен произвести загрузку данных дл€ редактировани€
        /// </summary>
        StateEntity GetById(int id);

        /// <summary>
        /// Ётот метод должен произвести загрузку данных дл€ редактировани€
        /// </summary>
        StateEntity GetById(Guid id);

        /// <summary>
        /// Ётот метод должен создать и привезать контроллы формы
        /// </summary>
        void InitBindings();

        /// <summary>
        /// Ётот метод должен реагировать на событие изменени€ состо€нь формы, то есть след на объекте
        /// </summary>
        /// <param name="e"> ам объект, в нем описаны состо€ни€</param>
        void OnModifiedChange(StateEventArgs e);

        /// <summary>
        /// ≈сть ли изменени€ в переданном контроллере
        /// </summary>
        /// <returns></returns>
        bool IsAceptable(String editEntityName);

        void OnAfterAccept(String editEntityName);

        /// <summary>
        /// ¬ыполнить валидацию
        /// </summary>
        /// <returns></returns>
        ValidateResult IsValidating(String editEntityName);

        void SetError(object control, String error);
    }
}
