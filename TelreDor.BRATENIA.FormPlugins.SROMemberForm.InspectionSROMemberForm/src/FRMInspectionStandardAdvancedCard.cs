using System;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Properties;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Components.Events;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.UI.Helpers;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    /// <summary>
    ///   Карточка стандарта.
    /// </summary>
    [FormKey("Карточка стандарта")]
    public partial class FRMInspectionStandardAdvancedCard : ParentBindingForm
    {
        /// <summary>
        ///    Доступ к БД.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        private int? GetLatestPeriodId
        {
            get
            {
                if (!_latestPeriodId.HasValue)
                {
                    _latestPeriodId = DataAccess.GetLatestPeriodId();
                }
                return _latestPeriodId;
            }
        }

        /// <summary>
        ///  Элемент отчетного блока, который содержит в себе информацию о поле ввода с разметкой.
        /// </summary>
        private sealed class ReportBlockItem : StateEntity, IReportBlockData
        {
            /// <summary>
            ///    Код поля.
            /// </summary>
            public string Code
            {
                get;
                set;
            }
            /// <summary>
            ///    Текст поля.
            /// </summary>
            public string Text
            {
                get;
                set;
            }
            /// <summary>
            ///    Разметка поля.
            /// </summary>
            public string Rtf
            {
                get;
                set;
            }
            /// <summary>
            ///    Текст поля до списка.
            /// </summary>
            public string BeforeGridText
            {
                get;
                set;
            }
            /// <summary>
            ///    Разметка поля до списка.
            /// </summary>
            public string BeforeGridRtf
            {
                get;
                set;
            }
            /// <summary>
            ///    Сериализованный список объектов.
            /// </summary>
            public string GridSerialize
            {
                get;
                set;
            }
            /// <summary>
            ///    Текст после списка.
            /// </summary>
            public string AfterGridText
            {
                get;
                set;
            }
            /// <summary>
            ///    Разметка после списка.
            /// </summary>
            public string AfterGridRtf
            {
                get;
                set;
            }
            /// <summary>
            ///    Наличие списка.
            /// </summary>
            public bool IsGrid
            {
                get;
                set;
            }
        }

        private ReportBlockItem nameBlock = new ReportBlockItem();
        private ReportBlockItem vioBlock = new ReportBlockItem();
        private ReportBlockItem nonVioBlock = new ReportBlockItem();

        private int _sroId;

        private bool _isLoadFinished;

        private int? _latestPeriodId = null;

        private TreeCodeListController<T_InspectionStandard> _codeListController;
        private int _inspectionId = -1;

        /// <summary>
        ///    Создание объекта класса.
        /// </summary>
        public FRMInspectionStandardAdvancedCard()
        {
            InitializeComponent();
        }
        /// <summary>
        ///    Создание текущего объекта формы.
        /// </summary>
        /// <returns>Сущность.</returns>
        public override StateEntity CreateNew()
        {
            string emptyRtf = DataAccess.GetParametrBySysName("EmptyRTF").Value;
            var inspectionStandard = new T_InspectionStandard()
            {
                NameText = string.Empty,
                NameRtf = emptyRtf,
                ViolationText = string.Empty,
                ViolationRtf = emptyRtf,
                NonViolationText = string.Empty,
                NonViolationRtf = emptyRtf,
                ActItem = string.Empty,
                IsObeyingStandard = false,
                InspectionId = _inspectionId
            };
            return inspectionStandard;
        }
        /// <summary>
        ///    Создание объекта указанного источника данных.
        /// </summary>
        /// <param name="dataSourceName">Наименование источника данных.</param>
        /// <returns>Сущность.</returns>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_InspectionStandardLawItem":
                    return new T_InspectionStandardLawItem();
                default:
                    return base.CreateNew(dataSourceName);
            }
        }
        /// <summary>
        ///    Получение родительской сущности по Id.
        /// </summary>
        /// <param name="id">Идентификатор.</param>
        /// <returns>Сущность.</returns>
        public override StateEntity GetById(int id)
        {
            return DataAccess.GetInspectionStandardById(id);
        }
        /// <summary>
        ///    Инициализация привязок.
        /// </summary>
        public override void InitBindings()
        {
            AddParentBinding("ActItem", edtActItem);
            AddParentBinding("IsObeyingStandard", chbIsObeying);

            LoadReportBlocks();

            rbName.SetNewLink(nameBlock);
            rbNonViolationText.SetNewLink(nonVioBlock);
            rbViolationText.SetNewLink(vioBlock);

            LoadServices();
            InitDataSource<T_InspectionStandardLawItem>("T_InspectionStandardLawItem", dgvItems, dtToolbar);
            _isLoadFinished = true;
        }
        /// <summary>
        ///    Сохранение всей формы.
        /// </summary>
        /// <returns>Если сохранение прошло успешно - Истина, иначе - Ложь.</returns>
        public override bool Save()
        {
            try
            {
                var currentEntity = GetParentEntity<T_InspectionStandard>();
                ReloadParentEntity(DataAccess.SaveInspectionStandard(currentEntity));
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        ///    Инициализация параметров формы.
        /// </summary>
        /// <param name="parameterList">Список переданных в форму параметров.</param>
        public override void InitializeParams(FormParameterList parameterList)
        {
            _sroId = parameterList["SROId"].Parse<int>();
            _codeListController = parameterList["StandardTreeController"].Parse<TreeCodeListController<T_InspectionStandard>>();
            _inspectionId = parameterList["InspectionId"].Parse<int>();
            base.InitializeParams(parameterList);
        }
        /// <summary>
        ///    Обработчик события Валидация сущности.
        /// </summary>
        /// <param name="e">Параметры события.</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_InspectionStandardLawItem":
                    T_InspectionStandardLawItem lawAct = 
                        GetCurrentItem<T_InspectionStandardLawItem>("T_InspectionStandardLawItem");
                    if (lawAct == null)
                    {
                        throw new NullReferenceException();
                    }
                    if (string.IsNullOrEmpty(lawAct.LawItemName))
                    {
                        lawAct.SetError(
                            "T_InspectionStandardLawItem",
                            "Поле \"Ссылка на норамтивный документ\" не может быть пустым.");
                        e.AddErrorResult();
                    }
                    break;
            }
        }
        /// <summary>
        ///    Указанный источник данных имеет редактор сверху (бакс).
        /// </summary>
        /// <param name="dataSourceName">Наименование источника данных.</param>
        /// <returns>Если имеет - Истина, иначе - Ложь.</returns>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }
        /// <summary>
        ///    Указанный источник данных открывается в журнальном режиме или в режиме редактирования.
        /// </summary>
        /// <param name="dataSourceName">Наименование источника данных.</param>
        /// <returns>Если в журнальном режиме - Истина, иначе - Ложь.</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }
        /// <summary>
        ///    В указанный источник данных можно добавлять запись.
        /// </summary>
        /// <param name="dataSourceName">Наименование источника данных.</param>
        /// <returns>Если можно - Истина, иначе - Ложь.</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }
        /// <summary>
        ///    Указанный источник данных можно редактировать.
        /// </summary>
        /// <param name="dataSourceName">Наименование источника данных.</param>
        /// <returns>Если можно - Истина, иначе - Ложь.</returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }
        /// <summary>
        ///    В указанном источнике данных можно копировать запись.
        /// </summary>
        /// <param name="dataSourceName">Наименование источника данных.</param>
        /// <returns>Если можно - Истина, иначе - Ложь.</returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }
        /// <summary>
        ///    Указанный источник даннх можно удалять.
        /// </summary>
        /// <param name="dataSourceName">Наименование источника данных.</param>
        /// <returns>Если можно - Истина, иначе - Ложь.</returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }
        /// <summary>
        ///   Метод вызывается после того как форма была отображена.
        /// </summary>
        /// <param name="e">Параметры события.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _isLoadFinished = true;
        }
    }
}
