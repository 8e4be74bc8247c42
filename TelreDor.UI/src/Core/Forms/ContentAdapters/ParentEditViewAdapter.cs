/*
 * Manages a parent edit adapter's child views, each registered with a name, an optional parent
 * name and an optional index. Registering a view builds its start-up parameter list at once and
 * passes it to the view. Accept, undo, change checks, validation and entity reloads run on the
 * base adapter first and then on every registered view. A view without a parent name is given the
 * entity found under its own name. A view with a parent name is given an entity that its
 * EditViewData extracts from the parent's entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.Design;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.ContentAdapters
{
    public class ParentEditViewAdapter : ParentEditContentAdapter
    {
        #region fields

        /// <summary>
        /// Kept in registration order. Duplicate names are allowed, but name lookups use
        /// FirstOrDefault, so only the first view with a given name can be found.
        /// </summary>
        private List<EditViewData> _viewList= new List<EditViewData>();

        #endregion fields
        #region properties

        /// <summary>
        /// Null when _baseContent does not implement IParentEditContent. Validation dialogs and the
        /// "ParentForm" parameter go through this property.
        /// </summary>
        private IParentEditContent ParentEditContent
        {
            get { return _baseContent as IParentEditContent; }
        }

        private IListContent ListContent
        {
            get { return _baseContent as IListContent; }
        }

        public IMainPresenter Presenter
        {
            get { return _presenter; }
        }

        #endregion
        #region public methods

        /// <summary>
        /// The entry must be in the list before InitializeView runs, because InitializeView finds
        /// it by reference and throws if it is absent. The same holds for every overload.
        /// </summary>
        public void AddView(string viewName, BaseView view)
        {
            this._viewList.Add(new EditViewData(viewName, view));
            this.InitializeView(view);
        }

        public void AddView(string viewName, BaseView view, int viewIndex)
        {
            this._viewList.Add(new EditViewData(viewName, view, viewIndex));
            this.InitializeView(view);
        }

        public void AddView(string parentViewName, string viewName, BaseView view)
        {
            this._viewList.Add(new EditViewData(parentViewName, viewName, view));
            this.InitializeView(view);
        }

        public void AddView(string parentViewName, string viewName, BaseView view, int viewIndex)
        {
            this._viewList.Add(new EditViewData(parentViewName, viewName, view, viewIndex));
            this.InitializeView(view);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when no view has this name. Returns null when the
        /// view exists but is not a TContent.
        /// </summary>
        public TContent GetView<TContent>(string viewName) where TContent : class, IBaseContent
        {
            EditViewData view = this._viewList.FirstOrDefault(p => p.Name == viewName);
            if (view == null)
                throw new ArgumentOutOfRangeException();
            return view.View as TContent;
        }

        public TContent GetView<TContent>(string viewName, int index) where TContent : class, IBaseContent
        {
            // The HasValue check means a view added without an index never matches, even if the
            // requested index is 0.
            var view = this._viewList.FirstOrDefault(p => p.Name == viewName && p.ViewIndex == index && p.ViewIndex.HasValue);
            if (view == null)
                throw new ArgumentOutOfRangeException();
            return view.View as TContent;
        }

        public List<TContent> GetViews<TContent>() where TContent : class, IBaseContent
        {
            // Casts without filtering, so the list has one entry per view, in registration order,
            // with null wherever the view is not a TContent.
            return this._viewList.Select(p => p.View as TContent).ToList();
        }

        /// <summary>
        /// Matches by reference, so the same view instance must already have been added through
        /// AddView.
        /// </summary>
        public void InitializeView(BaseView view)
        {
            EditViewData current = this._viewList.FirstOrDefault(p => p.View == view);

            if (current == null)
                throw new NullReferenceException();

            this.InitializeCurrentView(current);
        }

        public void ReloadView(string viewName, StateEntity entity)
        {
            // With an empty list this throws here; otherwise GetView throws the same exception
            // type when the name is not found.
            if (this._viewList.Count == 0)
                throw new ArgumentOutOfRangeException();

            BaseView view = GetView<BaseView>(viewName);
            view.ProvideController<EditContentAdapter>().ReloadParentEntity(entity);
        }
        #endregion public methods


        /// <summary>
        /// The base adapter accepts first, then each view in registration order.
        /// </summary>
        public override void AcceptAll()
        {
            base.AcceptAll();

            foreach (EditViewData viewData in this._viewList)
            {
                viewData.AcceptAll();
            }
        }

        public override void UndoAll()
        {
            base.UndoAll();

            foreach (EditViewData viewData in this._viewList)
            {
                viewData.UndoAll();
            }
        }

        /// <summary>
        /// True when the base adapter or at least one view reports the source as updated.
        /// </summary>
        public override bool IsUpdated(string sourceName)
        {
            return base.IsUpdated(sourceName) ||
                this._viewList.Any(p => p.IsUpdated(sourceName));
        }

        public override bool IsModified(string sourceName)
        {
            return base.IsModified(sourceName) ||
                this._viewList.Any(p => p.IsModified(sourceName));
        }

        public override ValidateResult IsValidating(string entityName, bool showError)
        {
            // The base result is taken with showError false, and each view's result is added to
            // it. At most one question is then shown, for the combined result.
            ValidateResult validateResult = base.IsValidating(entityName, false);

            foreach (EditViewData viewData in _viewList)
            {
                validateResult.AddResult(viewData.IsValidating(entityName));
            }

            if (showError)
            {
                // For MustBeCorrected the question is shown and the collected result is returned
                // whatever the answer. For MaybeCorrect, a Yes answer returns a new ValidateResult
                // in place of the collected one; any other answer falls through to the collected
                // result. Other result values show nothing.
                switch (validateResult.Result)
                {
                    case ValidateType.MustBeCorrected:
                        ParentEditContent.ShowValidateErrorQuestion(validateResult);
                        return validateResult;
                    case ValidateType.MaybeCorrect:
                        if (ParentEditContent.ShowValidateErrorQuestion(validateResult) == DialogResult.Yes)
                            return new ValidateResult();
                        break;
                }
            }

            return validateResult;
        }

        /// <summary>
        /// Runs inside InitializeCurrentView, after the standard parameters are set and before the
        /// view receives them, so an override can add or change parameters.
        /// </summary>
        public virtual void OnInitializeViewParams(EditViewData viewData, FormParameterList parameterList)
        {

        }

        public override void ReloadEditEntity(string editEntityName, StateEntity entity)
        {
            base.ReloadEditEntity(editEntityName, entity);
            // Top-level views get the reloaded entity itself. Child views then get whatever
            // GetEntityFromParent extracts from that same entity, and a null extraction leaves the
            // child view unchanged.
            foreach (EditViewData viewData in this._viewList.Where(p => string.IsNullOrEmpty(p.ParentName)))
            {
                viewData.ReloadParentEntity(entity);
            }
            foreach (EditViewData viewData in this._viewList.Where(p => !string.IsNullOrEmpty(p.ParentName)))
            {
                StateEntity viewEntity = viewData.GetEntityFromParent(entity);
                if (viewEntity != null)
                    viewData.ReloadParentEntity(viewEntity);
            }
        }
        #region protected methods

        /// <summary>
        /// Builds the list from the form action, the presenter and the parent content, adds the
        /// view's "EditEntity", and hands the list to the view.
        /// </summary>
        protected virtual void InitializeCurrentView(EditViewData current)
        {
            FormParameterList parameters = new FormParameterList();
            parameters["Action"].Value = FormAction;
            parameters["Presenter"].Value = this.ProvidePresenter();
            parameters["ParentForm"].Value = this.ParentEditContent;

            // Example: a view named "Orders" with no parent gets GetParentEntity("Orders"). With
            // ParentName "Client", it gets current.GetEntityFromParent(GetParentEntity("Client")).
            if (string.IsNullOrEmpty(current.ParentName))
                parameters.Add(new Parameter()
                {
                    Name = "EditEntity",
                    Value = GetParentEntity<StateEntity>(current.Name)
                });
            else
            {
                var parentEntity = GetParentEntity<StateEntity>(current.ParentName);
                parameters.Add(new Parameter()
                {
                    Name = "EditEntity",
                    Value = current.GetEntityFromParent(parentEntity)
                });
            }

            // The hook must run before InitializeParams so that its changes reach the view.
            OnInitializeViewParams(current, parameters);
            current.InitializeParams(parameters);
        }

        #endregion protected methods
    }
}
