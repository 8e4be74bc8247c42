/*
 * Ties one edited StateEntity, the parent entity, to form controls through a list of DataBinding
 * objects, and reports their changes and validation errors to the owning IEditContent.
 * ReloadParentEntity must run before AddParentBinding, which throws while no parent is loaded.
 * Bindings then move data with WriteToControlBindings and WriteToObjectBindings, receive a new
 * parent through ReloadAllBindings and are torn down by ClearBindings. Property changes on the
 * parent are forwarded as modification events, while each binding's validation outcome sets or
 * clears the error shown on its control.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;
using System.Collections;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    public class EditBindingEntity
    {
        private string _name;
        private string _parentName;
        private StateEntity _parentEntity;

        /// <summary>
        /// The list starts empty, becomes null after ClearBindings and is recreated by the next
        /// AddParentBinding. Readers treat null as having no bindings, except SetError, which
        /// throws.
        /// </summary>
        private IEditContent _editContent;
        private List<DataBinding> _bindingList = new List<DataBinding>();

        public EditBindingEntity(IEditContent editContent, string name)
        {
            _editContent = editContent;
            _name = name;
        }
        public EditBindingEntity(IEditContent editContent, string name, string parentName)
            : this(editContent, name)
        {
            _parentName = parentName;
        }


        /// <summary>
        /// Получить Id из ParentEntity, базового объекта с необходимой инфорамцией
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public virtual T GetParentEntityId<T>()
        {
            // With no parent loaded, the type's default is returned, for example 0 for int or null
            // for Guid?.
            if (_parentEntity == null)
            {
                return default(T);
            }

            return _parentEntity.GetIdObject<T>();
        }

        /// <summary>
        /// Объект редактирования, null если он не загружен или другого типа
        /// </summary>
        public TObject GetParentEntity<TObject>() where TObject : StateEntity
        {
            return _parentEntity as TObject;
        }

        public virtual bool NeedBindingRefresh
        {
            get
            {
                if (_bindingList == null)
                {
                    return false;
                }

                // True as soon as at least one binding exists.
                return _bindingList.Count > 0;
            }
        }

        public virtual bool IsUpdated
        {
            get
            {
                if (_parentEntity == null)
                {
                    return false;
                }

                // Without a parent, both IsUpdated and IsModified report false.
                return _parentEntity.IsUpdated;
            }
        }

        public virtual bool IsModified
        {
            get
            {
                if (_parentEntity == null)
                {
                    return false;
                }

                return _parentEntity.IsModified;
            }
        }

        /// <summary>
        /// Имя привязки
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Имя привязки, если определено
        /// </summary>
        public string ParentName
        {
            get
            {
                return _parentName;
            }
        }


        /// <summary>
        /// Корневая сущность
        /// </summary>
        public StateEntity RootEntity { get; private set; }

        public StateEntity GetChildEntity(string propertyName)
        {
            // The property is found by exact, case-sensitive name on the parent's runtime type. A
            // missing name throws, a value that is not a StateEntity gives null, and a loaded
            // parent is required.
            var child = _parentEntity.GetType().GetProperties().FirstOrDefault(p => p.Name == propertyName);
            if (child == null)
            {
                throw new ArgumentOutOfRangeException();
            }

            return child.GetValue(_parentEntity, null) as StateEntity;
        }

        /// <summary>
        /// Обновить сущность. При обновлении теряются связанные объекты
        /// </summary>
        /// <param name="parentEntity"></param>
        public void ReloadParentEntity(StateEntity rootEntity, StateEntity parentEntity)
        {
            // The root entity is stored only here; the single-argument overload leaves RootEntity
            // unchanged.
            RootEntity = rootEntity;
            ReloadParentEntity(parentEntity);
        }

        /// <summary>
        /// Обновить сущность. При обновлении теряются связанные объекты
        /// </summary>
        /// <param name="parentEntity"></param>
        public void ReloadParentEntity( StateEntity parentEntity)
        {
            // A null parent is rejected before the old subscription is touched, so the previous
            // parent stays in place.
            if (parentEntity == null)
            {
                throw new ArgumentNullException();
            }

            // Detaching from the previous parent stops its later changes from being reported once
            // it is replaced.
            if (_parentEntity != null)
            {
                _parentEntity.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_parentEntity_PropertyChanged);
            }

            _parentEntity = parentEntity;
            if (!_parentEntity.IsNew())
            {
                _parentEntity.Accept(); //сохраняет старое значение, если объект не новый
            }

            // Removing before adding keeps exactly one subscription, even when the same entity is
            // reloaded.
            _parentEntity.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_parentEntity_PropertyChanged);
            _parentEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_parentEntity_PropertyChanged);
        }

        /// <summary>
        /// Привязка свойства сущности к контролу
        /// </summary>
        /// <param name="parentPropertyName"></param>
        /// <param name="control"></param>
        /// <param name="controlProperty"></param>
        public void AddParentBinding(string parentPropertyName, Control control, string controlProperty)
        {
            // Bindings are created against the parent loaded at this moment.
            if (_parentEntity == null)
            {
                throw new NullReferenceException();
            }

            if (_bindingList == null)
            {
                _bindingList = new List<DataBinding>();
            }

            //Существует ли уже привязка
            if (_bindingList.Where(p => p.ObjectPropertyName == parentPropertyName).Count() > 0)
            {
                throw new ArgumentException("Свойство " + parentPropertyName + " уже было привязано");
            }

            // Both handlers route through _editContent, so validation success and errors are both
            // reflected on this binding's control.
            DataBinding binding = new DataBinding(_parentEntity, parentPropertyName, control, controlProperty);
            binding.ValidatingSuccess += new EventHandler(binding_ValidatingSuccess);
            binding.ErrorEvent += new DataBindingErrorHandler(binding_ErrorEvent);

            _bindingList.Add(binding);
        }

        public void WriteToControlBindings()
        {
            if (_bindingList == null)
            {
                return;
            }

            foreach (DataBinding binding in _bindingList)
            {
                binding.Read();
            }
        }

        public void WriteToObjectBindings()
        {
            if (_bindingList == null)
            {
                return;
            }

            foreach (DataBinding binding in _bindingList)
            {
                binding.Write();
            }
        }

        public void ClearBindings()
        {
            if (_bindingList == null)
            {
                return;
            }

            // Each binding gets Clear before the list is emptied and dropped. Afterwards
            // NeedBindingRefresh is false and GetBindingList is empty.
            foreach (DataBinding binding in _bindingList)
            {
                binding.Clear();
            }
            _bindingList.Clear();
            _bindingList = null;
        }

        public virtual void SetError(string propertyName, string error)
        {
            if (_bindingList == null)
            {
                throw new NullReferenceException();
            }

            //находим DataBinding, которая должна выдать ошибку
            foreach (DataBinding binding in _bindingList)
            {
                // Only the first binding with a matching property name receives the error; a name
                // with no binding throws ArgumentOutOfRangeException.
                if (binding.ObjectPropertyName == propertyName)
                {
                    _editContent.SetError(binding.Control, error);
                    return;
                }
            }

            throw new ArgumentOutOfRangeException();
        }

        public virtual void ReloadAllBindings()
        {
            if (_bindingList == null)
            {
                return;
            }

            foreach (DataBinding binding in _bindingList)
            {
                // Passes the current parent to every existing binding, for use after
                // ReloadParentEntity has replaced it.
                binding.ReloadObject(_parentEntity);
            }
        }

        #region Events

        void _parentEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            //ClearError и выставлении в Grid-ах свойство IsUpdate
            _editContent.OnModifiedChange(new StateEventArgs(
                    this.Name,
                    this.Name,
                    e.PropertyName,
                    sender,
                    true,
                    true
                ));
        }

        void binding_ValidatingSuccess(object sender, EventArgs e)
        {
            DataBinding senderBinding = sender as DataBinding;
            if (senderBinding == null)
            {
                throw new NullReferenceException();
            }

            _editContent.SetError(senderBinding.Control, string.Empty);
        }

        void binding_ErrorEvent(object sender, DataBindingErrorEventArgs e)
        {
            DataBinding senderBinding = sender as DataBinding;
            if (senderBinding == null)
            {
                throw new NullReferenceException();
            }

            _editContent.SetError(senderBinding.Control, e.ErrorMessage);

            // Every reported error marks the event cancelled after the message reaches the edit
            // content.
            e.Cancel = true;
        }

        #endregion

        public IEnumerable<DataBinding> GetBindingList()
        {
            if (_bindingList == null)
            {
                return Enumerable.Empty<DataBinding>();
            }

            // Callers get a read-only wrapper over the live list, so they see later additions but
            // cannot change it; after ClearBindings an empty sequence is returned.
            return _bindingList.AsReadOnly();
        }
    }
}
