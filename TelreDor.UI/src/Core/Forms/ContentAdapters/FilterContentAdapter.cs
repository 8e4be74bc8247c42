using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Filters.Interfaces;
using TelreDor.UI.Core.Forms.Interfaces;


namespace TelreDor.UI.Core.Forms.ContentAdapters
{
    /// <summary>
    /// Дата адаптер с фильтрованием данных (на текущий момент пока - только фильтрация по значениям)
    /// </summary>
    public class FilterContentAdapter : BaseContentAdapter
    {
        /// <summary>
        /// Признак включения/выключения обработки фильтрации
        /// </summary>
        private bool _filterEnabled;

        /// <summary>
        /// Набор установленных фильтров
        /// </summary>
        private FilterList _filterList;


        /// <summary>
        /// Устанавливает-возвращает признак включения/выключения обработки фильтрации
        /// </summary>
        public bool FilterEnabled
        {
            get { return _filterEnabled; }
            set { _filterEnabled = value; }
        }

        /// <summary>
        /// Представление филтров в форме
        /// </summary>
        public IFilterContent FilterContent
        {
            get
            {
                return _baseContent as IFilterContent;
            }
        }


        /// <summary>
        /// Инициализирует контент на соответсвие заявленному
        /// </summary>
        /// <param name="baseContent">Отображаемый контент</param>
        public override void InitializeContent(IBaseContent baseContent)
        {
            if (!(baseContent is IFilterContent))
                throw new ArgumentOutOfRangeException();
            base.InitializeContent(baseContent);
        }

        /// <summary>
        /// Добавляет фильтр в набор фильтров
        /// </summary>
        /// <typeparam name="TFilter">Тип фильтра</typeparam>
        /// <param name="name">Имя фильтра</param>
        /// <param name="filterControl">Управляющий контрол</param>
        /// <remarks>
        /// <note type="caution">Метод должен вызываться после того, как был отработан InitializeParams</note>
        /// </remarks>
        public void AddFilter<TFilter>(string name, Control filterControl)
            where TFilter : IFilter, new()
        {
            if (_filterList == null)
            {
                _filterList = new FilterList();
                _filterList.FilterChanged += _filterList_FilterChanged;
            }

            if (_filterList[name] != null)
                throw new ArgumentException();

            _filterList.Add<TFilter>(name, filterControl, false, false);
        }

        /// <summary>
        /// Добавляет фильтр в набор фильтров
        /// </summary>
        /// <typeparam name="TFilter">Тип фильтра</typeparam>
        /// <param name="name">Имя фильтра</param>
        /// <param name="filterControl">Управляющий контрол</param>
        /// <param name="silent">Признак работы в фоновом режиме без сообщений</param>
        /// <param name="isClient">Признак работы на клиенте</param>
        /// <remarks>
        /// <note type="caution">Метод должен вызываться после того, как был отработан InitializeParams</note>
        /// </remarks>
        public void AddFilter<TFilter>(string name, Control filterControl, bool silent, bool isClient)
            where TFilter : IFilter, new()
        {
            if (_filterList == null)
            {
                _filterList = new FilterList();
                _filterList.FilterChanged += _filterList_FilterChanged;
            }

            if (_filterList[name] != null)
                throw new ArgumentException();

            _filterList.Add<TFilter>(name, filterControl, silent, isClient);
        }




        /// <summary>
        /// Обработчик события изменения значений в фильтре
        /// </summary>
        /// <param name="sender">Объект, вызвавший событие</param>
        /// <param name="e">Аргументы события</param>
        private void _filterList_FilterChanged(object sender, FilterEventArgs e)
        {
            if (!FilterEnabled)
                return;

            var filter = sender as IFilter;
            if (filter == null)
                throw new NullReferenceException();

            FilterContent.BeforeFilterValueChange(e);
            if (e.Cancel)
            {
                filter.Undo();
                return;
            }

            FilterContent.OnFilterValueChange(e);
            if (e.Cancel)
            {
                filter.Undo();
                return;
            }

            filter.Accept();
        }
    }
}
