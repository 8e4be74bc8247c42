/*
 * Data manager for members' unrelieved debt. Rows come from the Sp_selectmemberdebtunreliefs
 * procedure, filtered by SRO, organization and INN, and are converted into V_MemberDebtUnRelief
 * contracts. Change lists are saved through the base class.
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
    public class MemberDebtUnReliefManager : BaseDataManager<V_MemberDebtUnRelief, V_MemberDebtUnRelief>
    {
        #region Constructor

        public MemberDebtUnReliefManager(UserContext userContext) :
            base(userContext)
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Преобразует объекты представления в объекты контракта
        /// </summary>
        /// <param name="p">преобразуемый объект</param>
        public V_MemberDebtUnRelief ConvertFromView(Sp_selectmemberdebtunreliefsResult p)
        {
            // NULL Id, MemberFormId and SROId become 0. The procedure column DebtUnRelief is
            // stored in the UnReliefDebt property. Unlike the relief mapping, this one has no date
            // or description fields.
            return new V_MemberDebtUnRelief()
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

                UnReliefDebt = p.DebtUnRelief,
            };
        }

        /// <summary>
        ///Получить список V_MemberDebtUnRelief
        /// </summary>
        /// <param name="sROId">СРО</param>
        /// <param name="organization">Организация члена СРО</param>
        /// <param name="iNN">ИНН</param>
        public List<V_MemberDebtUnRelief> LoadMemberDebtUnReliefByFilter(int? sROId, string organization, string iNN)
        {
            using (var db = CreateDataContext())
            {
                // The procedure result must be fully read by ToList before the using block
                // disposes the context. This call keeps the default command timeout.
                return db
                    .Sp_selectmemberdebtunreliefs(sROId, organization, iNN)
                    .Select(p => ConvertFromView(p)).ToList();
            }
        }

        /// <summary>
        /// Сохранить записи из списка
        /// </summary>
        /// <param name="memberDebtUnRelief">лист с изменениями</param>
        public bool SaveMemberDebtUnReliefLists(S_ListModifications<V_MemberDebtUnRelief> memberDebtUnRelief)
        {
            // Saves V_MemberDebtUnRelief changes through the base class with the false flag.
            return SaveEntityList(memberDebtUnRelief, false);
        }

        #endregion
    }
}
