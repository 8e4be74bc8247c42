/*
 * Data manager for member debt relief entries. These are loaded by the Sp_selectmemberdebtreliefs
 * procedure with three optional filters. Each result row is mapped into a V_MemberDebtRelief
 * contract, and change lists are saved through the base class.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Data.Odbc;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Класс реализует доступ к данным
    /// </summary>

    public class MemberDebtReliefManager : BaseDataManager<V_MemberDebtRelief, V_MemberDebtRelief>
    {
        #region Constructor

        public MemberDebtReliefManager(UserContext userContext) :
            base(userContext) {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Преобразует объекты представления в объекты контракта
        /// </summary>
        /// <param name="p">преобразуемый объект</param>
        public V_MemberDebtRelief ConvertFromView(Sp_selectmemberdebtreliefsResult p)
        {
            // Id, MemberFormId and SROId become 0 when the procedure returns NULL. The procedure
            // column DebtRelief is stored in the contract's ReliefDebt property, so the names
            // differ between the two sides.
            return new V_MemberDebtRelief()
            {
                Id = p.Id ?? 0,
                MemberFormId = p.MemberFormId ?? 0,
                MemberFellowId = p.MemberFellowId,

                SROId = p.SROId ?? 0,
                SROName = p.SROName,
                Organization = p.Organization,
                INN = p.INN,

                Representative = p.Representative,
                RepresentativeEmail = p.RepresentativeEmail,
                RepresentativePhone = p.RepresentativePhone,

                ReliefDebt = p.DebtRelief,
                Date = p.Date,
                Description = p.Description
            };
        }

        /// <summary>
        ///Получить список V_MemberDebtRelief
        /// </summary>
        /// <param name="sROId">СРО</param>
        /// <param name="organization">Организация члена СРО</param>
        /// <param name="iNN">ИНН</param>
        public List<V_MemberDebtRelief> LoadMemberDebtReliefByFilter(int? sROId, string organization, string iNN)
        {
            using (var db = CreateDataContext())
            {
                // Nulls pass through to the procedure. The result is materialized before the
                // context is disposed, and this call keeps the default command timeout.
                return db
                    .Sp_selectmemberdebtreliefs(sROId, organization, iNN)
                    .Select(p => ConvertFromView(p)).ToList();
            }
        }

        /// <summary>
        /// Сохранить записи из списка
        /// </summary>
        /// <param name="memberDebtRelief">лист с изменениями</param>
        public bool SaveMemberDebtReliefLists(S_ListModifications<V_MemberDebtRelief> memberDebtRelief)
        {
            // Saves V_MemberDebtRelief changes through the base class with the same false flag
            // that the other managers here use.
            return SaveEntityList(memberDebtRelief, false);
        }

        #endregion
    }
}
