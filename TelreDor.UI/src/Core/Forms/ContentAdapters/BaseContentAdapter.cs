using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Adapters;


namespace TelreDor.UI.Core.Forms.ContentAdapters
{
    /// <summary>
    /// Базовый класс для дата адаптера формы
    /// </summary>
    public class BaseContentAdapter : IAdapter, IDisposable
    {
        /// <summary>
        /// Интерфейс подключения дата адаптера
        /// </summary>
        protected IMainPresenter _presenter;

        /// <summary>
        /// Список входных параметров формы
        /// </summary>
        protected FormParameterList _parameterList;

        /// <summary>
        /// Объект отображаемой контентной части
        /// </summary>
        protected object _baseContent;

        /// <summary>
        /// Список спонсоров сервисов общего доступа к данным
        /// </summary>
        private List<ISponsor> _dataAccessSponsorList;

        /// <summary>
        /// Возвращает признак наличия параметра "EnterOnBasis" (Вход на основании) 
        /// </summary>
        public bool IsEnterOnBasis
        {
            get
            {
                if (_parameterList == null)
                    return false;

                return _parameterList.ContainsKey("EnterOnBasis");
            }
        }

        /// <summary>
        /// Возвращает тип доступа пользователя к объекту
        /// </summary>
        public PermissionValue UserPermissionType
        {
            get
            {
                if (_parameterList == null)
                    return PermissionValue.Read;
                if (!_parameterList.ContainsKey("UserPermission"))
                    return PermissionValue.Read;
                return _parameterList["UserPermission"].Parse<PermissionValue>();
            }
        }

        /// <summary>
        /// Возвращает значение параметра 
        /// </summary>
        public ParameterActionEnum FormAction
        {
            get
            {
                if (_parameterList == null)
                    return ParameterActionEnum.Unknown;
                if (!_parameterList.ContainsKey("Action"))
                    return ParameterActionEnum.Unknown;
                return _parameterList["Action"].Parse<ParameterActionEnum>();
            }
        }

        /// <summary>
        /// Возвращает наименование класса формы
        /// </summary>
        public string ObjectName
        {
            get
            {
                if (_parameterList == null)
                    return string.Empty;
                if (!_parameterList.ContainsKey("FormKey"))
                    return string.Empty;
                return _parameterList["FormKey"].Parse<string>();
            }
        }

        public bool HasReports
        {
            get
            {
                if (_presenter == null)
                    return false;

                var contextService = _presenter.ProvideSingleService<UserContextService>();
                return contextService.ReportsForms.Contains(ObjectName);
            }
        }
        
        /// <summary>
        /// Интерференс набора контролов
        /// </summary>
        public IBaseContent BaseContent
        {
            get
            {
                return _baseContent as IBaseContent;
            }
        }

        /// <summary>
        /// По умолчанию устанавливаемый признак UserAction
        /// </summary>
        protected virtual ParameterActionEnum DefaultAction
        {
            get { return ParameterActionEnum.Unknown; }
        }

        /// <summary>
        /// Контроллер присоединенных документов
        /// </summary>
        protected LinkedDocumentsControllerCustom LinkedDocumentsControllerCustom
        {
            get { return _presenter.ProvideSingleService<LinkedDocumentsControllerCustom>(); }   
        }

        /// <summary>
        /// Инициализирует контент на соответсвие заявленному
        /// </summary>
        /// <param name="baseContent">Отображаемый контент</param>
        public virtual void InitializeContent(IBaseContent baseContent)
        {
            if (baseContent == null)
                throw new NullReferenceException();
            _baseContent = baseContent;
        }

        public virtual string GetParameter(string parameterName)
        {
            return string.Empty;
        }


        public virtual void InitializeParams(FormParameterList parameterList)
        {
            _parameterList = parameterList;
                        
            if (!parameterList.ContainsKey("Action"))                
                parameterList["Action"].Value = DefaultAction;

            if (!parameterList.ContainsKey("Presenter"))
                throw new ApplicationException("При иниализации формы не был задан Presenter");

            _presenter = _parameterList["Presenter"].Parse<IMainPresenter>();

            BaseContent.RestoreGridsConfiguration();
            BaseContent.InitializeControlsAdapter();

            BaseContent.OnInitializeParams(parameterList);
            BaseContent.ApplyPermissions(ObjectName);
            BaseContent.LoadData();
        }

        /// <summary>
        /// Возвращает контентную часть дата адаптера
        /// </summary>
        /// <returns>Интерфейс основной части представления</returns>
        public IBaseContent GetContent()
        {
            return _baseContent as IBaseContent;
        }

        /// <summary>
        /// Возвращает объект общего доступа к данным
        /// </summary>
        /// <typeparam name="TDataAccess">Тип объекта</typeparam>
        /// <returns>Объект типа</returns>
        public virtual TDataAccess GetDataAccess<TDataAccess>() where TDataAccess : class, IAdapter, new()
        {
            if (_dataAccessSponsorList == null)
            {
                _dataAccessSponsorList = new List<ISponsor>();
            }
            
            var sponsor = _dataAccessSponsorList.FirstOrDefault(p => p.IsSponsorServiceType(typeof(TDataAccess)));
            if (sponsor == null)
            {
                sponsor = _presenter.ProvideSponsor<TDataAccess>();
                _dataAccessSponsorList.Add(sponsor);
            }

            return sponsor.GetSponsorService<TDataAccess>();

        }

        /// <summary>
        /// Вывод печатных форм для текущей формы
        /// </summary>
        public void OnReportPrint()
        {
            if (_presenter == null)
                throw new NotImplementedException();
            if (!HasReports)
                return;

            var formParams = new FormParameterList(new[]
            {
                new Parameter{Name = "FormKey", Value = "Печать отчётов"},
                new Parameter{Name = "FormName", Value = ObjectName},
                new Parameter{Name = "FormReport", Value = _baseContent}
            });

            _presenter.ShowDialog(formParams);
        }

        /// <summary>
        /// Обработка входных параметров формы
        /// </summary>
        /// <param name="parameterList">Параметры формы</param>
        public virtual void OnInitializeParams(FormParameterList parameterList)
        {
        }

        /// <summary>
        /// Устанавливает интференейс доступа к консоли управления
        /// </summary>
        /// <param name="presenter">интерфейс доступа</param>
        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// Возвращает признак ограничения типа компонента единственным экземпляром
        /// </summary>
        public bool IsSingle
        {
            get { return false; }  //требуется наличие каждый раз новых экземпляров, для отображения при множестве датасетов
        }

        /// <summary>
        /// Возвращает интерфейс доступа к консоли управления
        /// </summary>
        /// <returns>интерфейс доступа</returns>
        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        /// <summary>
        /// При закрытии формы "прибиваем" все сервисы.
        /// </summary>
        public virtual void Dispose()
        {
            if (_dataAccessSponsorList != null)
            {
                foreach (var sponsor in _dataAccessSponsorList)
                {
                    sponsor.Dispose();
                }
            }
        }
    }
}
