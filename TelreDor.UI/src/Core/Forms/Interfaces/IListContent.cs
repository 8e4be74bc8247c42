using System;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.Interfaces
{
    /// <summary>
    /// »нтерфейс журнала
    /// </summary>
    public interface IListContent : IFilterContent
    {
        /// <summary>
        /// ¬ернуть признак поддержки обновлени€ объекта редактировани€ в момент редактировани€
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        bool EditObjectUpdate(String dataSourceName);
        
        /// <summary>
        /// ¬ернуть признак разрешени€ на добавлекние новых объектов
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        bool AddingNewAllow(String dataSourceName);

        /// <summary>
        /// ¬ернуть признак разрешени€ на редактирование обюъектов
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        bool EditAllow(String dataSourceName);

        /// <summary>
        /// ¬ернуть признак разрешени€ на копировйание объектов
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        bool CopyAllow(String dataSourceName);

        /// <summary>
        /// ”далени€ или восстановлени€
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        bool DeletedAllow(String dataSourceName);

        /// <summary>
        /// Ётот источник содержит простой список
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        bool SimpleJournal(String dataSourceName);

        /// <summary>
        /// — этим источником можно работать
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        bool Saveable(String dataSourceName);

        /// <summary>
        /// –едактирование по »–
        /// </summary>
        /// <param name="datasourceName">»м€ источника данных</param>
        /// <returns></returns>
        bool EditById(string datasourceName);

        /// <summary>
        /// ¬ставить другие формы
        /// </summary>
        /// <param name="dataSourceName"></param>
        void RefreshView(String dataSourceName);

        /// <summary>
        /// ‘орма была обновлена
        /// </summary>
        /// <param name="dataSourcename">Ќаименование источника данных</param>
        /// <param name="index">»ндекс строки созд. элемента</param>
        /// <param name="addedItem">—писок созданных элементов</param>
        void OnAddComplete(String dataSourcename, int index, StateEntity addedItem);

        /// <summary>
        /// ‘орма была обновлена
        /// </summary>
        /// <param name="dataSourcename">Ќаименование источника данных</param>
        /// <param name="index">»ндекс изм. объекта</param>
        /// <param name="editItem">—писок измененных элементов</param>
        void OnEditComplete(String dataSourcename, int index, StateEntity editItem);

        /// <summary>
        /// ‘орма удалена
        /// </summary>
        /// <param name="dataSourceName"></param>
        void OnDeleteComplete(String dataSourceName);

        /// <summary>
        /// ”далили один объект, вызываетс€ после OnDeleteComlete
        /// </summary>
        /// <param name="dataSource">»мя источника данных</param>
        /// <param name="entity">—писок удаленных элементов</param>
        void OnDeleteItem(string dataSource, StateEntity entity);

        void OnUnDeleteItem(string dataSource, StateEntity entity);

        /// <summary>
        /// ћетод который долже вернуть нового пользовател€ дл€ сохранени€
        /// </summary>
        /// <returns></returns>
        StateEntity CreateNew();

        /// <summary>
        /// —оздать сущность
        /// </summary>
        /// <returns></returns>
        StateEntity CreateNew(string dataSourceName);

        /// <summary>
        /// ¬ернуть новую объект беру поля из объекта редактировани€
        /// </summary>
        /// <returns></returns>
        StateEntity ConvertFromEditEntity(string dataSourceName, StateEntity editEntity);

        /// <summary>
        /// ‘орма восстановлена из удаленных
        /// </summary>
        void OnUnDeleteComplete(string dataSourceName);

        /// <summary>
        /// ¬ернуть клон объекта переданного
        /// </summary>
        /// <returns></returns>
        StateEntity CloneEntity(string dataSourceName, StateEntity editEntity );

        /// <summary>
        /// —охранить объект пользовател€ chage notification
        /// </summary>
        /// <param name="dataSourceName"></param>
        bool Save(string dataSourceName);

        /// <summary>
        /// ≈сть ли изменени€ в контроллере
        /// </summary>
        /// <returns></returns>
        void OnModifiedChange(StateEventArgs e);

        FormParameterList GetEditParametrList();

        void OnReload(String dataSourceName);

        bool CheckBeforeEdit(object sender, EventArgs e);

        bool OnBeforeDelete();

        void OnEntityValidate( ValidateEventArgs e );
    }
}
