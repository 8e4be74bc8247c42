using System;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters;

namespace TelreDor.UI.Core.Forms.Interfaces
{
    /// <summary>
    /// ¬озвращает состо€ние контента
    /// </summary>
    public interface IBaseContent : IView, IControlView, IDisposable
    {
        /// <summary>
        /// ≈сть изменени€
        /// </summary>
        bool HasChanges { get; }
        
        /// <summary>
        /// ≈сть изменени€ и контент валиден
        /// </summary>
        bool IsSaveable { get; }

        /// <summary>
        /// ¬опрос по удалению
        /// </summary>
        /// <returns></returns>
        DialogResult ShowDeleteQuestion();

        /// <summary>
        /// ¬опрос по восстановлению
        /// </summary>
        /// <returns></returns>
        DialogResult ShowUnDeleteQuestion();

        /// <summary>
        /// ¬опрос по ошибке валидации
        /// </summary>
        /// <param name="error"> ” которого тип MessageBox.Error, в стиле вопрос с кнопками ќк и ќтмена</param>
        /// <returns></returns>
        DialogResult ShowValidateErrorQuestion(string error);

        /// <summary>
        /// ¬опрос по ошибке валидации
        /// </summary>
        /// <param name="result"> ” которого тип MessageBox.Error, в стиле вопрос с кнопками ќк и ќтмена</param>
        /// <returns>–езультат работы диалога</returns>
        DialogResult ShowValidateErrorQuestion(ValidateResult result);

        /// <summary>
        /// ”ведомление об ошибке валидации
        /// </summary>
        /// <param name="error"></param>
        void ShowValidateErrorWarning(String error);

        /// <summary>
        /// ”ведомление об ошибке валидации
        /// </summary>
        /// <param name="result"></param>
        void ShowValidateErrorWarning(ValidateResult result);

        /// <summary>
        /// —охранение
        /// </summary>
        /// <returns></returns>
        bool Save();

        /// <summary>
        /// «агрузка данных
        /// </summary>
        void LoadData();

        /// <summary>
        /// Ётот метод должен получать уровень доступа пользовател€
        /// </summary>
        /// <param name="keyValue"> люч доступа</param>
        void ApplyPermissions(String keyValue);

        /// <summary>
        /// «апрос на сохранение
        /// </summary>
        /// <returns></returns>
        DialogResult ShowSaveQuestionMessage();

        /// <summary>
        /// ќбработка параметров формы
        /// </summary>
        /// <param name="parameterList"></param>
        void OnInitializeParams(FormParameterList parameterList);

        /// <summary>
        /// ѕоставщик контроллера контента
        /// </summary>
        /// <returns></returns>
        TContrentController ProvideController<TContrentController>() where TContrentController : BaseContentAdapter;

        /// <summary>
        /// ¬осстановить настройки гридов сохраненных в Ѕƒ
        /// </summary>
        void RestoreGridsConfiguration();

        /// <summary>
        /// »нициализировать адаптер управлени€|
        /// </summary>
        void InitializeControlsAdapter();
    }
}
