/*
 * Takes a snapshot of an AdvancedBindingList. The list itself holds the items that pass the
 * filter, and the four properties hold the hidden, deleted, added and updated items. These parts
 * line up with the arguments of AdvancedBindingList.Assign.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    /// <summary>
    /// Снимок источника данных: объекты, вошедшие в фильтр, и списки не вошедших в фильтр,
    /// добавленных, изменённых и удалённых объектов
    /// </summary>
    public class ListContentData<TEntity> : List<TEntity>, IListContentData where TEntity : StateEntity
    {
        public ListContentData(AdvancedBindingList<TEntity> dataSource)
        {
            AddRange(dataSource);
            // Hidden items are found as all items of the source minus those that passed the
            // filter.
            NotInFilterList = dataSource.GetCurrentList().Cast<TEntity>().Except(dataSource).ToList();
            // false keeps deleted items that were new as well, unlike HasDeleted, which leaves
            // them out.
            DeletedList = dataSource.GetDeletedList<TEntity>(false);
            AddedList = dataSource.GetAddedList<TEntity>();
            UpdatedList = dataSource.GetUpdatedList<TEntity>();
        }

        public IEnumerable NotInFilterList { get; set; }

        public IEnumerable DeletedList { get; set; }

        public IEnumerable AddedList { get; set; }

        public IEnumerable UpdatedList { get; set; }
    }
}
