using System;

namespace TelreDor.Common.Core.Interfaces
{
    public interface IAdapter: IDisposable
    {
        void SetPresenter(IMainPresenter presenter);
        /// <summary>
        /// Свойство используется при предтбработке
        /// параметров формы, для того что бы не делать синглтон
        /// и не портить version control
        /// </summary>
        /// <returns></returns>
        IMainPresenter ProvidePresenter();
        /// <summary>
        /// Если объект наследует интерфейс IDisposable
        /// то он будет диспоузиться при закрытии главной формы
        /// </summary>
        bool IsSingle { get; }
    }
}
