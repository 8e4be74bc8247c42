/*
 * Composite editing view that keeps named child views through a ParentEditViewAdapter, which
 * replaces the parent view's adapter type. Children are registered with AddView, either at the top
 * level or under a named parent at a given index, and are fetched back by key. Error clearing and
 * refreshing run on this view first and then on every registered child. As in the parent view, the
 * adapter is taken from ProvideController on each access, and most helpers raise
 * NullReferenceException when it is missing.
 */
using System;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.WinForm.Views
{
    /// <summary>
    /// Дочерняя форма, которая содержит под контролы
    /// </summary>
    public class ParentBindingViewView : ParentBindingView
    {
        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases this class's own component container before passing disposal up the base chain.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the component container that Dispose releases, then sets font autoscaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

        /// <summary>
        /// Дочерняя форма, которая содержит под контролы
        /// </summary>
        public ParentBindingViewView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Вернуть EditViewController
        /// </summary>
        private ParentEditViewAdapter EditViewController
        {
            // Fetched through ProvideController on every use; nothing is cached in this class.
            get { return ProvideController<ParentEditViewAdapter>(); }
        }

        #region EditContentAdapter

        /// <summary>
        /// Тип EditContentAdapter
        /// </summary>
        protected override Type ContentAdapterType
        {
            // Overrides the parent view's adapter type, so this view works with a
            // ParentEditViewAdapter.
            get { return typeof (ParentEditViewAdapter); }
        }

        /// <summary>
        /// Добавить дочернюю форму
        /// </summary>
        /// <param name="viewName">Ключ для доступа</param>
        /// <param name="view">Дочерняя форма</param>
        protected virtual void AddView(string viewName, BaseView view)
        {
            if (EditViewController == null) throw new NullReferenceException();
            // Registers the child at the top level under the given key, which GetView later uses
            // to find it.
            EditViewController.AddView(viewName, view);
        }

        /// <summary>
        /// Добавить дочернюю форму
        /// </summary>
        /// <param name="parentViewName">Форма к которой нужно привязать под форму</param>
        /// <param name="viewName">Ключ для доступа</param>
        /// <param name="view">Дочерняя форма</param>
        /// <param name="viewIndex">Индек формы</param>
        protected virtual void AddView(string parentViewName, string viewName, BaseView view, int viewIndex)
        {
            if (EditViewController == null) throw new NullReferenceException();
            // Places the child under an already registered parent view, at position viewIndex.
            EditViewController.AddView(parentViewName, viewName, view, viewIndex);
        }

        /// <summary>
        /// Вернуть дочернюю форму по ключу
        /// </summary>
        /// <param name="viewName">Ключ формы</param>
        /// <returns>Дочерняя форма</returns>
        protected virtual TContent GetView<TContent>(string viewName)
            where TContent : class, IBaseContent
        {
            if (EditViewController == null) throw new NullReferenceException();
            // Looks up the child by key and returns it typed as TContent.
            return EditViewController.GetView<TContent>(viewName);
        }

        /// <summary>
        /// С нициализировать дочернюю форму
        /// </summary>
        /// <param name="view"></param>
        protected void InitializeView(BaseView view)
        {
            if (EditViewController == null) throw new NullReferenceException();
            // Hands the child to the adapter for initialization.
            EditViewController.InitializeView(view);
        }
        #endregion

        #region ISelectForm Members
        /// <summary>
        /// Окончательно очистить лог ошибок
        /// </summary>
        public override void ClearAllErrors()
        {
            // The view's own errors are cleared first, then those of every child that is an
            // EditView.
            base.ClearAllErrors();

            //Очистить для детей
            foreach (var childView in EditViewController.GetViews<EditView>())
                childView.ClearAllErrors();
        }

        #endregion

        #region IEditView Members

        /// <summary>
        /// Перезагрузить детей
        /// </summary>
        /// <param name="viewName"></param>
        /// <param name="entity"></param>
        public void ReloadView(string viewName, StateEntity entity)
        {
            // Passes the key and the entity to the adapter, which reloads that child.
            EditViewController.ReloadView(viewName, entity);
        }

        /// <summary>
        /// Перезагрузить форму
        /// </summary>
        public override void RefreshView()
        {
            // This view refreshes itself before its children.
            base.RefreshView();

            // Every child registered as a BaseView is refreshed in turn.
            foreach (BaseView childView in EditViewController.GetViews<BaseView>())
                childView.RefreshView();
        }
        #endregion
    }
}
