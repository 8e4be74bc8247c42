/*
 * Reads, saves and numbers fee signed bills, opening a new data context for each call. Loading
 * turns optional filter values into nullable arguments for a journal query and maps each returned
 * row into a V_FeeSignedBill, filling nulls with fixed defaults. Saving matches incoming bills to
 * stored T_FeeSignedBill rows by Gid, updates the matches, creates the rest and submits once at
 * the end. A loaded row with no stored Gid gets a fresh Guid, so saving it later takes the
 * creation path, not the update path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;

namespace TelreDor.WCFServer.DAL
{
    public class FeeSignedBillManager : BaseDataManager<T_FeeSignedBill, T_FeeSignedBill>
    {


        /// <summary>
        /// The user context passed here supplies the UserId that the save method writes as
        /// ChangeUserId.
        /// </summary>
        public FeeSignedBillManager(UserContext userContext) : base(userContext) { }

        public List<V_FeeSignedBill> LoadFeeSignedBillByFilter(FormParameterList parameters)
        {

            // Each filter starts as null and stays null when its key has no value, so the journal
            // query gets a null for every filter the caller left out.
            Nullable<int> sROId = null;
            string organizationName = null;
            string organizationINN = null;
            Nullable<int> feeTypeId = null;
            Nullable<int> periodIdFrom = null;
            Nullable<int> periodIdTo = null;
            Nullable<DateTime> billMailDateFrom = null;
            Nullable<DateTime> billMailDateTo = null;
            Nullable<int> feeSignedBillStatusId = null;


            if (parameters.HasValue("SROId"))
            {
                sROId = parameters["SROId"].Parse<int>();
            }
            if (parameters.HasValue("OrganizationName"))
            {
                organizationName = parameters["OrganizationName"].Parse<string>();
            }
            if (parameters.HasValue("OrganizationINN"))
            {
                organizationINN = parameters["OrganizationINN"].Parse<string>();
            }
            if (parameters.HasValue("FeeTypeId"))
            {
                feeTypeId = parameters["FeeTypeId"].Parse<int>();
            }

            if (parameters.HasValue("PeriodIdFrom"))
            {
                periodIdFrom = parameters["PeriodIdFrom"].Parse<int>();
            }
            if (parameters.HasValue("PeriodIdTo"))
            {
                periodIdTo = parameters["PeriodIdTo"].Parse<int>();
            }
            if (parameters.HasValue("BillMailDateFrom"))
            {
                billMailDateFrom = parameters["BillMailDateFrom"].Parse<DateTime>();
            }
             if (parameters.HasValue("BillMailDateTo"))
             {
                 billMailDateTo = parameters["BillMailDateTo"].Parse<DateTime>();
             }
             if (parameters.HasValue("FeeSignedBillStatusId"))
             {
                 feeSignedBillStatusId = parameters["FeeSignedBillStatusId"].Parse<int>();
             }

            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<V_FeeSignedBill> result = new List<V_FeeSignedBill>();

                // Null columns get defaults: ids, FeeTypeId, MonthId and Amount become 0, Year
                // becomes 1900, status becomes 1, and Gid becomes a new Guid. For example, a row
                // with a null MonthId is formatted as month value 0.
                result.AddRange(dc.Sp_FeeSignedBillJournal(sROId, organizationName, organizationINN, feeTypeId, periodIdFrom, periodIdTo, billMailDateFrom, billMailDateTo, feeSignedBillStatusId)
                    .Select(s => new V_FeeSignedBill
                    {
                        Id = s.Id ?? 0,
                        SROMemberFormOperationId = s.SROMemberFormOperationId ?? 0,
                        PeriodId = s.PeriodId ?? 0,
                        SROId = s.SROId ?? 0,
                        SROName = s.SROName,


                        MemberId = s.MemberId ?? 0,
                        OrganizationName = s.OrganizationName,
                        OrganizationINN = s.OrganizationINN,
                        OrganizationKPP = s.OrganizationKPP,
                        OrganizationDeliveryMail = s.OrganizationDeliveryMail,

                        FeeTypeId = s.FeeTypeId ?? 0,
                        MonthId = s.MonthId ?? 0,
                        Month = ((EMonth)(s.MonthId ?? 0)).ToMonthPadejString(EPadej.Imenit),
                        Year = s.Year ?? 1900,
                        Amount = s.Amount ?? 0M,
                        AmountByWords = s.AmountByWords,

                        BillCreationDate = s.BillCreationDate,
                        BillSignDate = s.BillSignDate,
                        BillMailDate = s.BillMailDate,

                        BillNumber = s.BillNumber,
                        FilePath = s.FilePath,
                        FileSignedPath = s.FileSignPath,
                        IsDetachSign = s.IsDetachSign,
                        FeeSignedBillStatusId = s.FeeSignedStatusId ?? 1,
                        ErrorMessage = s.ErrorMessage,
                        Gid = s.Gid ?? Guid.NewGuid()
                    })
                    .ToList());
                return result;
            }
        }

        


        /// <summary>
        /// Inserts or updates the given bills in one data context and submits once at the end. It
        /// returns true whenever it finishes, so any failure shows up as an exception, not as
        /// false. A null list throws from Select before any database work is done.
        /// </summary>
        public bool SaveFeeSignedBillList(List<V_FeeSignedBill> vBills)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<T_FeeSignedBill> tModels = new List<T_FeeSignedBill>();

                List<Guid> billGids = vBills.Select(s => s.Gid)
                    .ToList();

                // After ToList the Gid list is never null, so only the count matters. For an empty
                // input the query is skipped, the loop does nothing, and the submit still runs.
                if (billGids != null
                    && billGids.Count > 0)
                {
                    // One query fetches every stored row whose Gid is in the input, so the
                    // database is not queried once per bill.
                    tModels = dc.T_FeeSignedBill
                        .Where(p => billGids.Contains(p.Gid))
                    .ToList();
                }

                foreach (V_FeeSignedBill vBill in vBills)
                {
                    // The match is searched in memory, and the list also holds rows created
                    // earlier in this loop.
                    T_FeeSignedBill tModel = tModels
                        .Where(p => p.Gid == vBill.Gid)
                        .FirstOrDefault();

                    if (tModel == null)
                    {
                        // ChangeUserId and ChangeDate come from the current user and the local
                        // clock, not from the input bill.
                        tModel = new T_FeeSignedBill()
                        {
                            ChangeUserId = UserContext.UserId,
                            ChangeDate = DateTime.Now,
                            SROMemberFormOperationId = vBill.SROMemberFormOperationId,
                            BillCreationDate = vBill.BillCreationDate,
                            BillSignDate = vBill.BillSignDate,
                            BillMailDate = vBill.BillMailDate,

                            BillNumber = vBill.BillNumber,
                            FilePath = vBill.FilePath,
                            FileSignPath = vBill.FileSignedPath,
                            FeeSignedStatusId = vBill.FeeSignedBillStatusId,
                            IsDetachSign = vBill.IsDetachSign,
                            ErrorMessage = vBill.ErrorMessage,
                            Gid = vBill.Gid
                        };
                        // Because the new row joins tModels, a later bill with the same Gid
                        // updates this object. For example, two inputs that share a Gid give one
                        // created row that holds the second bill's values.
                        tModels.Add(tModel);
                    }
                    else
                    {
                        // The update path copies the same fields as the creation path but never
                        // touches Gid, since the row was found by that Gid.
                        tModel.ChangeUserId = UserContext.UserId;
                        tModel.ChangeDate = DateTime.Now;
                        tModel.SROMemberFormOperationId = vBill.SROMemberFormOperationId;
                        tModel.BillCreationDate = vBill.BillCreationDate;
                        tModel.BillSignDate = vBill.BillSignDate;
                        tModel.BillMailDate = vBill.BillMailDate;

                        tModel.BillNumber = vBill.BillNumber;
                        tModel.FilePath = vBill.FilePath;
                        tModel.FileSignPath = vBill.FileSignedPath;
                        tModel.FeeSignedStatusId = vBill.FeeSignedBillStatusId;
                        tModel.IsDetachSign = vBill.IsDetachSign;
                        tModel.ErrorMessage = vBill.ErrorMessage;
                    }
                    
                    tModel.CommitChanges(dc);
                }

                // All staged rows are submitted together after the loop, not bill by bill.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                return true;
            }
        }

        /// <summary>
        /// Returns the Number from the first row that the stored procedure gives for this SRO. If
        /// there are no rows or the Number is null, FirstOrDefault yields null and the result falls
        /// back to 1.
        /// </summary>
        public int GetNextFeeSignedBillNumber(int sroId)
        {
            int nextNumber = 1;

            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                Nullable<int> nullableNumber = dc.Sp_GetOrCreateNextFeeSignedBillNumber(sroId)
                    .Select(s => s.Number)
                    .FirstOrDefault();
                nextNumber = nullableNumber ?? 1;

                return nextNumber;
            }
        }
    }
}
