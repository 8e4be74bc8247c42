/*
 * Loads and saves the T_TypePosition reference table through BaseDataManager. Loading opens a
 * short-lived data context and materialises the table. Saving delegates a modification set to the
 * base class.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class TypePositionManager : BaseDataManager<T_TypePosition, T_TypePosition>
    {
        #region Constructors
        public TypePositionManager(Common.UserContext userContext)
            : base(userContext)
        { }
        #endregion

        #region Методы
        #region LoadTypePositionByFilter
        /// <summary>
        /// Возвращает список всех типов должностей
        /// </summary>
        /// <param name="parameters">фильтры</param>
        public List<T_TypePosition> LoadTypePositionByFilter(FormParameterList parameters)
        {
            using (var dataContext = CreateDataContext())
            {
                // Every row of the table is returned, with no filtering applied.
                IQueryable<T_TypePosition> typePosition = dataContext.T_TypePosition;
                // Materialised inside the using block because the context is disposed on leaving
                // it.
                return typePosition.ToList();
            }
        }
        #endregion

        #region SaveTypePositionLists
        /// <summary>
        /// Сохранение списка объектов TypePosition
        /// </summary>
        /// <param name="typePosition">объект, который необходимо сохранить</param>
        public bool SaveTypePositionLists(S_ListModifications<T_TypePosition> typePosition)
        {
            // Passes true as the second argument, unlike TablesHistoryManager, which passes false.
            return SaveEntityList(typePosition, true);
        }
        #endregion

        #endregion Методы
    }
}
