/*
 * Data manager for member debt rows. The rows come from the Sp_selectmemberdebts stored procedure
 * rather than from a table. Each result row is mapped into a V_MemberDebt contract by
 * ConvertFromView. Saving goes through the base class save routine with a change list.
 */
using System.Collections.Generic;
using System.Data.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using System;
using System.Data.Odbc;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Класс реализует доступ к данным
    /// </summary>
    public class MemberDebtManager : BaseDataManager<V_MemberDebt, V_MemberDebt>
    {

        #region Constructor

        public MemberDebtManager(UserContext userContext) :
            base(userContext)
        {
        }

        #endregion 

        #region Public methods

        /// <summary>
        /// Преобразует объекты представления в объекты контракта
        /// </summary>
        /// <param name="p">преобразуемый объект</param>
        public V_MemberDebt ConvertFromView(Sp_selectmemberdebtsResult p)
        {
            // Nullable keys and InclusiveCount are coalesced to 0, so the contract holds 0 where
            // the procedure returned NULL. MemberFellowId, the dates and all amount fields keep
            // their nullability and are copied unchanged.
            return new V_MemberDebt()
            {
                Id = p.Id ?? 0,
                MemberFormId = p.MemberFormId ?? 0,
                MemberFellowId = p.MemberFellowId,

                SROId = p.SROId ?? 0,
                SROName = p.SROName,
                Organization = p.Organization,
                INN = p.INN,
                JurAddress = p.JurAddress,

                Representative = p.Representative,
                RepresentativeEmail = p.RepresentativeEmail,
                RepresentativePhone = p.RepresentativePhone,
                DecisionDate = p.DecisionDate,

                DimensionSimple = p.DimensionSimple,
                DimensionAdvanced = p.DimensionAdvanced,
                DimensionGeneral = p.DimensionGeneral,
                DimensionAll = p.DimensionAll,
                InclusiveCount = p.InclusiveCount ?? 0,

                SimpleMemberAmountFee = p.SimpleMemberAmountFee,
                AdvancedMemberAmountFee = p.AdvancedMemberAmountFee,
                GeneralMemberAmountFee = p.GeneralMemberAmountFee,
                TotalMemberAmountFee = p.TotalMemberAmountFee,
                Debt = p.Debt,
                DebtMonth = p.DebtMonth,
                PayFailure = p.PayFailure
            };
        }

        /// <summary>
        /// Получить список V_MemberDebt
        /// </summary>
        /// <param name="sRO">СРО</param>
        /// <param name="organization">Организация члена СРО</param>
        /// <param name="iNN">ИНН</param>
        /// <param name="decisionDateFrom">Дата решения с</param>
        /// <param name="decisionDateTo">Дата решения по</param>
        /// <param name="feeDebtOnDate">Сумма взноса на дату</param>
        /// <param name="includePaymentsTo">Внесенные платежи</param>
        /// <param name="status">статус</param>
        public List<V_MemberDebt> LoadMemberDebtByFilter(int? sRO, string organization, string iNN, DateTime? decisionDateFrom, DateTime? decisionDateTo, DateTime? feeDebtOnDate, DateTime? includePaymentsTo, int? status)
        {
            using (var db = CreateDataContext())
            {
                // The timeout is raised to 600 seconds for this call only, because this
                // procedure's default command timeout may be too short. The other debt managers
                // keep the default timeout.
                db.CommandTimeout = 600;

                // All filter arguments go straight to the procedure, including nulls, and any
                // filtering happens there. ToList runs inside the using block because enumerating
                // the procedure result after the context is disposed would fail.
                return db
                    .Sp_selectmemberdebts(sRO, organization, iNN, decisionDateFrom, decisionDateTo, feeDebtOnDate, includePaymentsTo, status)
                    .Select(p => ConvertFromView(p)).ToList();
            }
        }

        /// <summary>
        /// Сохранить записи из списка
        /// </summary>
        /// <param name="memberDebt">лист с изменениями</param>
        public bool SaveMemberDebtLists(S_ListModifications<V_MemberDebt> memberDebt)
        {
            // Saves V_MemberDebt changes through the base class with the flag set to false.
            return SaveEntityList(memberDebt, false);
        }

        #endregion 
    }
}
