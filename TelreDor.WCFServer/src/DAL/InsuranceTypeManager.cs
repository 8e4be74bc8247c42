/*
 * Data manager for T_InsuranceType records. It reads the whole table and saves client-side change
 * lists through the base class save routine.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// The entity type and the contract type are the same class, so rows are returned without any
    /// conversion.
    /// </summary>
    public class InsuranceTypeManager : BaseDataManager<T_InsuranceType, T_InsuranceType>
    {
        #region Constructor

        public InsuranceTypeManager(UserContext userContext) :
            base(userContext)
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Получить список T_InsuranceType
        /// </summary>
        public List<T_InsuranceType> LoadInsuranceTypeByFilter()
        {
            using (var db = CreateDataContext())
            {
                // No filter is applied despite the method name, so every row in the table is
                // returned.
                IQueryable<T_InsuranceType> l = db.T_InsuranceType;
                // The list is built before the context is disposed, so callers get plain objects.
                return l.ToList();
            }
        }

        /// <summary>
        /// Сохранить записи из списка
        /// </summary>
        /// <param name="insuranceType">лист с изменениями</param>
        public bool SaveInsuranceTypeLists(S_ListModifications<T_InsuranceType> insuranceType)
        {
            // Passes the change set and the same false flag that the other managers here use to
            // the base class.
            return SaveEntityList(insuranceType, false);
        }

        #endregion
    }
}
