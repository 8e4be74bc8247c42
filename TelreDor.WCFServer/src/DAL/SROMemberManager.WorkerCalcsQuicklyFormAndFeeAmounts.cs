/*
 * Assembles worker-count rows for a member form, loads and saves the quick form, and forwards fee
 * and debt calculations to database functions. GetSROMemberWorkerCalcs reads the stored rows of
 * the member's last active entry application in each of three SRO kinds. It then adds unsaved
 * placeholder rows so that every category appears. GetSROMemberWorkerCalcsFromSROMemberCategory
 * builds only the placeholders. Every method opens and disposes its own context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        public List<T_SROMemberWorkerCalc> GetSROMemberWorkerCalcs(int sroMemberId)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                // The last argument is passed as false for all three kinds; a null result means no
                // active application of that kind, and its rows are then skipped.
                Int32? stroyEntryApplicationId = context.GetLastActiveEntryApplication((int)SROEnum.DEV,
                                                                                      sroMemberId, false);
                Int32? projectEntryApplicationId = context.GetLastActiveEntryApplication((int)SROEnum.PRJ,
                                                                                       sroMemberId, false);
                Int32? geoEntryApplicationId = context.GetLastActiveEntryApplication((int)SROEnum.GEO,
                                                                                       sroMemberId, false);

                List<T_SROMemberWorkerCalc> result = new List<T_SROMemberWorkerCalc>();

                if (stroyEntryApplicationId.HasValue)
                {
                    // HasValue was checked, so the right side is the id itself; because of the
                    // coalesce on the left, a stored row with a null EntryApplicationId would only
                    // match an id of 0.
                    result.AddRange(context.T_SROMemberWorkerCalc.Where(p => p.SROMemberFormId == sroMemberId
                                                                             && (p.EntryApplicationId ?? 0) == (stroyEntryApplicationId ?? 0)).ToList());
                }

                if (projectEntryApplicationId.HasValue)
                {
                    result.AddRange(context.T_SROMemberWorkerCalc.Where(p => p.SROMemberFormId == sroMemberId
                                                                             && (p.EntryApplicationId ?? 0) == (projectEntryApplicationId ?? 0)).ToList());
                }

                if (geoEntryApplicationId.HasValue)
                {
                    result.AddRange(context.T_SROMemberWorkerCalc.Where(p => p.SROMemberFormId == sroMemberId
                                                                             && (p.EntryApplicationId ?? 0) == (geoEntryApplicationId ?? 0)).ToList());
                }

                // The whole category table is loaded and filtered in memory. A non-general
                // category that already appears in any loaded row, whatever its SRO, gets no
                // placeholder.
                var cats = context.T_SROMemberCategory.ToList()
                    .Where(p => !p.IsGeneral && result.All(o => o.CategoryId != p.Id)).ToList();

                // Placeholders have no EntryApplicationId and no counts, and nothing here adds
                // them to the context, so they are not stored.
                result.AddRange(cats.Select(p => new T_SROMemberWorkerCalc
                    {
                        CategoryId = p.Id,
                        SROMemberFormId = sroMemberId,
                        SROId = p.SROId,
                        IsGeneral = false
                    }));

                // Recomputed after the non-general placeholders were added; general categories
                // still missing from the result each get a placeholder with IsGeneral true.
                cats = context.T_SROMemberCategory.ToList().Where(
                        p => result.All(o => o.CategoryId != p.Id))
                    .Where(p => p.IsGeneral)
                    .ToList();

                result.AddRange(cats.Select(p => new T_SROMemberWorkerCalc
                {
                    CategoryId = p.Id,
                    SROMemberFormId = sroMemberId,
                    SROId = p.SROId,
                    IsGeneral = true
                }));

                // Within one SRO, rows without an EntryApplicationId sort before those with one,
                // and non-general rows before general ones.
                return result.OrderBy(o => o.SROId).ThenBy(o1 => o1.EntryApplicationId).ThenBy(o2 => o2.IsGeneral).ToList();
            }
        }

        /// <summary>
        /// Builds one unsaved row per category without reading stored counts: all non-general
        /// categories first, then all general ones, each group in the order the query returned
        /// them.
        /// </summary>
        public List<T_SROMemberWorkerCalc> GetSROMemberWorkerCalcsFromSROMemberCategory(int sroMemberId)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                List<T_SROMemberCategory> cats = context.T_SROMemberCategory.ToList();
                List<T_SROMemberWorkerCalc> result = new List<T_SROMemberWorkerCalc>();

                result.AddRange(cats.Where(q => !q.IsGeneral).Select(p => new T_SROMemberWorkerCalc()
                {
                    CategoryId = p.Id,
                    SROMemberFormId = sroMemberId,
                    SROId = p.SROId,
                    IsGeneral = false
                }));

                result.AddRange(cats.Where(q => q.IsGeneral).Select(p => new T_SROMemberWorkerCalc()
                {
                    CategoryId = p.Id,
                    SROMemberFormId = sroMemberId,
                    SROId = p.SROId,
                    IsGeneral = true
                }));

                return result;
            }
        }

        public T_SROMemberFormQuickly GetSROMemberFormQuickly(int id )
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                T_SROMemberFormQuickly model = context.T_SROMemberFormQuickly.FirstOrDefault(p => p.Id == id);

                // A missing id raises NullReferenceException instead of returning null.
                if (model == null)
                {
                    throw new NullReferenceException();
                }
                return model;
            }
        }

        public T_SROMemberFormQuickly SaveSROMemberFormQuicklySourcable(T_SROMemberFormQuickly quickly)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                // The false argument is passed through to CommitChanges; the object is then
                // submitted with conflict processing and the same instance is returned.
                quickly.CommitChanges(context, false);
                context.SubmitChangesAndProcessConflicts();

                return quickly;
            }
        }

        public decimal? CalculateFeeAmount(int memberFormId, int feeTypeId, int sroId, int? periodId)
        {
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                return context.CalculateFeeAmount(memberFormId, feeTypeId, sroId, periodId);
            }
        }

        public decimal? CalculateDebtAmount(int memberFormId,  int sroId, int? feeTypeId)
        {
            decimal? result;
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                // The second and third function arguments are passed as null. The value is held in
                // result so it is returned after the context is disposed.
                result = context.CalculateDebtAmount(memberFormId, (int?)sroId, null, null, feeTypeId);
            }
            return result;
        }

    }
}
