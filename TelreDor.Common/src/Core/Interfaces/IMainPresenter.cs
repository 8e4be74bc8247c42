using TelreDor.Common.Core.Parameters;

namespace TelreDor.Common.Core.Interfaces
{
    /// <summary>
    /// Прослойка между приложением
    /// и внешним миром. 
    /// целью этого интерфейса является 
    /// - экана для прослойки между используемой библиотекой контроллов и формами
    /// - инкапсуляция формирования вызова формы для уменьшения зависимости между 
    /// формами.
    /// </summary>
    public interface IMainPresenter: IProvider
    {
        /// <summary>
        /// Метод служит для вывода формы
        /// </summary>
        /// <param name="parameterList">параметры для формы</param>
        /// <returns>Возвращает созданную форму</returns>
        IView Show(FormParameterList parameterList);

        /// <summary>
        /// Метод служит для вывода формы
        /// </summary>
        /// <param name="parameterList">параметры для формы</param>
        /// <returns>Возвращает созданную форму</returns>
        FormParameterList ShowDialog(FormParameterList parameterList);

        FormParameterList ShowDialog<TFormType>(FormParameterList parameterList) where TFormType : IView;


        void ShowProgress();

        void ShowProgress(string message);

        void HideProgress();

    }
}
