using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts.Base.Interfaces
{
    public interface IAdvancedBindingList : IBindingList, IList
    {
        int CurrentCount { get; }

        // Members 
        void AddRange(IEnumerable item);
        void ApplySort(PropertyDescriptor[] properties, ListSortDirection direction);
        void Filter<TObject>(Predicate<TObject> predicate) where TObject : StateEntity;

        Boolean IsModified { get; }

        /// <summary>
        /// Определяет, есть ли в списке обновленные объекты.
        /// </summary>
        Boolean IsUpdated { get; }
        Boolean HasDeleted { get; } 

        // Property
        String Name { get; set; }
        Boolean WatchEnabled { get; set; }

        // Functions
        void Accept();
        void Undo();
        void ClearErrors();
        void Intersect();
        void Reload(IEnumerable items);
        List<TObject> GetAddedList<TObject>() where TObject : StateEntity;
        List<TObject> GetDeletedList<TObject>() where TObject : StateEntity;
        List<TObject> GetDeletedList<TObject>(Boolean withoutNew) where TObject : StateEntity;
        List<TObject> GetUpdatedList<TObject>() where TObject : StateEntity;
        IEnumerable GetCurrentList();
        IEnumerable GetFilteredCurrentList();
        /// <summary>
        /// Восстановление записи из списка обновлений
        /// </summary>
        /// <param name="entity"></param>
        void UnDelete(StateEntity entity);

        /// <summary>
        /// Назначение текущему списку объектов списков текущих объектов, добавленных, обновленных, удаленных и отфильтрованных объектов.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="added"></param>
        /// <param name="updated"></param>
        /// <param name="deleted"></param>
        /// <param name="notInFilter"></param>
        void Assign(IEnumerable list,
            IEnumerable added,
            IEnumerable updated,
            IEnumerable deleted,
            IEnumerable notInFilter);
    }
}
