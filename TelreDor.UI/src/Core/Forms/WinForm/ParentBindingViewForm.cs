/*
 * Form that hosts named child views through a ParentEditViewAdapter, the adapter type this form
 * declares as its content adapter. Adding, getting, initializing and reloading views is delegated
 * to that adapter, which is fetched again on each access. Clearing errors and refreshing run the
 * form's base logic first, then visit the adapter's views.
 */
using System;
using System.Windows.Forms;

using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;

namespace TelreDor.UI.Core.Forms.WinForm
{
    public class ParentBindingViewForm : ParentBindingForm
    {
        /// <summary>
        /// Resolved on every access rather than stored; the methods below throw when it is not
        /// available.
        /// </summary>
        private ParentEditViewAdapter EditViewController
        {
            get { return this.ProvideController<ParentEditViewAdapter>(); }
        }

        protected IMainPresenter Presenter
        {
            get { return ProvidePresenter(); }
        }

        protected override Type ContentAdapterType
        {
            get { return typeof(ParentEditViewAdapter); }
        }

        protected virtual void AddView(string viewName, BaseView view)
        {
            if (EditViewController == null)
                throw new NullReferenceException();

            EditViewController.AddView(viewName, view);
        }

        /// <summary>
        /// Adds the view under an existing parent view at the given position among that parent's
        /// children.
        /// </summary>
        protected virtual void AddView(string parentViewName, string viewName, BaseView view, int viewIndex)
        {
            if (EditViewController == null)
                throw new NullReferenceException();

            EditViewController.AddView(parentViewName, viewName, view, viewIndex);
        }

        protected virtual TContent GetView<TContent>(string viewName)
            where TContent : class, IBaseContent
        {
            if (EditViewController == null)
                throw new NullReferenceException();

            return EditViewController.GetView<TContent>(viewName);
        }

        protected void InitializeView(BaseView view)
        {
            if (EditViewController == null)
                throw new NullReferenceException();

            EditViewController.InitializeView(view);
        }

        /// <summary>
        /// Base errors first, then each EditView; views of other types have no errors cleared here.
        /// </summary>
        protected override void ClearAllErrors()
        {
            base.ClearAllErrors();

            foreach (var view in EditViewController.GetViews<EditView>())
                view.ClearAllErrors();
        }

        public void ReloadView(string viewName, StateEntity entity)
        {
            EditViewController.ReloadView(viewName, entity);
        }

        /// <summary>
        /// Refreshes the form itself before its child views, so views refresh after the parent's
        /// own state is updated.
        /// </summary>
        public override void RefreshView()
        {
            base.RefreshView();

            foreach (var view in EditViewController.GetViews<BaseView>())
                view.RefreshView();
        }
    }
}
