/*
 * Wraps a running view with its last entered state entity and data source name. The constructor
 * subscribes to the view's FormClosed event, and the handler re-raises it as ViewClosed. Result
 * reads the view's result parameters through IControlView.
 */
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    /// <summary>
    /// представляет класс запущенного представления
    /// (представлением могут управлять внешние приложения)
    /// </summary>
    public class ViewSource
    {
        /// <summary>
        /// Raised with this wrapper as sender rather than the form, so listeners can reach the
        /// closed view's state and data source name.
        /// </summary>
        public event FormClosedEventHandler ViewClosed;

        /// <summary>
        /// конструктор
        /// </summary>
        public ViewSource(StateEntity lastEditEntity, IView view, string dataSourceName)
        {
            LastEditEntity = lastEditEntity;
            View = view;
            DataSourceName = dataSourceName;

            // A null view throws here before subscribing, so View is never null on a constructed
            // instance.
            if (View == null) { throw new System.NullReferenceException(); }
            View.FormClosed += View_FormClosed;
        }

        /// <summary>
        /// последние введённые атрибуты представления 
        /// </summary>
        public StateEntity LastEditEntity { get; private set; }
        /// <summary>
        /// текущее представление
        /// </summary>
        public IView View { get; private set; }
        /// <summary>
        /// наименование источника данных
        /// </summary>
        public string DataSourceName { get; private set; }

        /// <summary>
        /// получить результат представления если результат есть)
        /// </summary>
        public FormParameterList Result
        {
            get 
            {
                if (View == null) { return null; }
                // A view that does not implement IControlView makes this cast throw
                // InvalidCastException.
                return ((IControlView)View).ResultParams;
            }
        }

        #region Events
        /// <summary>
        /// реакция на закрытие формы
        /// </summary>
        private void View_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips raising when no listener is attached.
            if (ViewClosed != null) { ViewClosed(this, e); }
        }
        #endregion
    }
}
