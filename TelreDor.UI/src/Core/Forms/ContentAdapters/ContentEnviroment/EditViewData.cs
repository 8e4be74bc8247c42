/*
 * Binds a named child entity of a parent StateEntity to the view that edits it, with an optional
 * parent name and an optional index into a list-valued property. GetEntityFromParent locates the
 * entity by reflecting on the parent's property whose name equals Name. The state queries and
 * commands are forwarded to the view's ParentEditContentAdapter controller: IsUpdated, IsModified,
 * IsValidating, AcceptAll, UndoAll and ReloadParentEntity. All of these members are virtual and
 * may be overridden.
 */
using System;
using System.Collections.Generic;
using TelreDor.UI.Core.Forms.WinForm.Views;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using System.Reflection;
using TelreDor.UI.Core.Controls.Base;
using System.Collections;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    public class EditViewData
    {
        private string _name;
        private string _parentName;
        private BaseView _view;
        private int? _viewIndex;
        /// <summary>
        /// Resolved from the first parent passed to GetEntityFromParent and reused afterwards, so
        /// later parents are expected to be of the same type.
        /// </summary>
        private PropertyInfo _propertyInfo;

        public EditViewData(string name, BaseView view)
        {
            this._name = name;
            this._view = view;
        }

        public EditViewData(string name, BaseView view, int viewIndex) : this(name, view)
        {
            this._viewIndex = viewIndex;
        }

        public EditViewData(string parentName, string name, BaseView view)
            : this(name, view)
        {
            this._parentName = parentName;
        }

        public EditViewData(string parentName, string name, BaseView view, int viewIndex)
            : this(parentName, name, view)
        {
            this._viewIndex = viewIndex;
        }

        public int? ViewIndex { get { return _viewIndex; } }

        public string ParentName { get { return _parentName; } }

        public string Name { get { return _name; } }

        public BaseView View
        {
            get { return _view; }
        }

        public virtual StateEntity GetEntityFromParent(StateEntity parentEntity)
        {
            // The lookup runs only while nothing is cached; a failed lookup leaves the field null,
            // so the next call tries again.
            if (_propertyInfo == null)
            {
                _propertyInfo = parentEntity.GetType().GetProperty(Name);
            }
            // A parent type with no public property named Name throws instead of returning null.
            if (_propertyInfo == null)
            {
                throw new NullReferenceException();
            }
            var result = _propertyInfo.GetValue(parentEntity, null) as StateEntity;
            // When the property value is not a StateEntity and an index was given, the value is
            // treated as a list. For example, index 2 on a three-item list returns the third item;
            // on a two-item list, or for a non-list value, the result stays null.
            if (result == null && _viewIndex.HasValue)
            {
                var list = _propertyInfo.GetValue(parentEntity, null) as IList;
                if (list != null && list.Count > _viewIndex && _viewIndex.HasValue)
                {
                    result = list[_viewIndex.Value] as StateEntity;
                }
            }
            return result;
        }

        public virtual bool IsUpdated(string sourceName)
        {
            // The containment check runs first, and && short-circuits, so IsUpdated is asked only
            // for names the controller's entity list holds; an unknown name gives false.
            return _view.ProvideController<ParentEditContentAdapter>().EntityListContains(sourceName) && _view.ProvideController<ParentEditContentAdapter>().IsUpdated(sourceName);
        }

        public virtual bool IsModified(string sourceName)
        {
            // Same guard as IsUpdated, applied to the modified state.
            return _view.ProvideController<ParentEditContentAdapter>().EntityListContains(sourceName) && _view.ProvideController<ParentEditContentAdapter>().IsModified(sourceName);
        }

        public virtual void InitializeParams(FormParameterList parameterList)
        {
            _view.InitializeParams(parameterList);
        }
        public virtual ValidateResult IsValidating(string entityName)
        {
            // Validation is delegated to the controller with false as its second argument.
            return _view.ProvideController<ParentEditContentAdapter>().IsValidating(entityName, false);
        }
        public virtual void AcceptAll()
        {
            _view.ProvideController<ParentEditContentAdapter>().AcceptAll();
        }
        public virtual void UndoAll()
        {
            _view.ProvideController<ParentEditContentAdapter>().UndoAll();
        }
        public virtual void ReloadParentEntity(StateEntity entity)
        {
            _view.ProvideController<ParentEditContentAdapter>().ReloadParentEntity(entity);
        }
    }
}
