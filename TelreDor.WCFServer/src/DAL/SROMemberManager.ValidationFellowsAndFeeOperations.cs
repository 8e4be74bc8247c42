/*
 * Read and write helpers for a member form's duplicate checks, fellow lists, fee operations,
 * guarantees and balances. Most methods open a data context, run one LINQ query or database
 * function, and copy the rows into lists or view objects. They then dispose the context, so any
 * lazy navigation has to be read inside the using block. The two save methods pass a modification
 * list to SaveEntityList and then submit once with conflict processing. Several mappings replace
 * null numeric columns with 0, so callers cannot tell a missing value from a real zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Transfer;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.Common;
using System.ServiceModel;

namespace TelreDor.WCFServer.DAL
{
  public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
  {
    /// <summary>
    /// Fills the flags on the passed-in object and returns that same instance. Each check ignores
    /// deleted forms and the form whose id equals SROMemberFormId, so a form is not reported as its
    /// own duplicate. For example, if two other live forms share the INN, INNExists is true and
    /// INNExistsCompanies holds their two FullName values joined by ", ".
    /// </summary>
    public V_SROMemberValidateResult GetSROMemberFormValidateResult(V_SROMemberValidateResult validateResult)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        validateResult.INNExists = dc.T_IUD_SROMemberForm.Count(p => p.IsDeleted == false && p.Id != validateResult.SROMemberFormId && p.INN == validateResult.INN) > 0;
        validateResult.INNAndKPPExists = dc.T_IUD_SROMemberForm.Count(p => p.IsDeleted == false && p.Id != validateResult.SROMemberFormId && p.INN == validateResult.INN && p.KPP == validateResult.KPP) > 0;
        // The company list fields are only written when a match exists; otherwise they keep
        // whatever value came in.
        if (validateResult.INNExists)
          validateResult.INNExistsCompanies = string.Join(", ", dc.T_IUD_SROMemberForm.Where(p => p.IsDeleted == false && p.Id != validateResult.SROMemberFormId && p.INN == validateResult.INN).Select(p => p.FullName).ToArray());
        validateResult.OGRNExists = dc.T_IUD_SROMemberForm.Count(p => p.IsDeleted == false && p.Id != validateResult.SROMemberFormId && p.OGRN == validateResult.OGRN) > 0;
        if (validateResult.OGRNExists)
          validateResult.OGRNExistsCompanies = string.Join(", ", dc.T_IUD_SROMemberForm.Where(p => p.IsDeleted == false && p.Id != validateResult.SROMemberFormId && p.OGRN == validateResult.OGRN).Select(p => p.FullName).ToArray());

        return validateResult;
      }
    }

    public List<T_MemberFellowDocumentHistory> GetMemberFellowDocumentHistory(int memberFormId)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        List<T_MemberFellowDocumentHistory> result = new List<T_MemberFellowDocumentHistory>();

        //Для совместительства
        foreach (T_EntryApplication entryApplication in dc.T_EntryApplication.Where(p => p.SROMemberId == memberFormId && p.TypeId != (int)EntryApplicationTypes.Exclude))
        {
          // This navigation is loaded lazily per application, which works only while dc is open.
          // The MemberFellowId set below changes the returned objects in memory only, since
          // nothing is submitted; a null MemberFellowId on the application becomes 0.
          foreach (T_MemberFellowDocumentHistory item in entryApplication.T_MemberFellowDocumentHistory)
          {
            item.MemberFellowId = entryApplication.MemberFellowId ?? 0;
            result.Add(item);
          }
        }

        return result;
      }
    }


    public List<T_MemberFellow> LazyLoadMemberFellowList(int memberFormId)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        return dc.T_MemberFellow.Where(p => p.SROMemberFormId == memberFormId).ToList();
      }
    }

    [Obsolete("Умерло в версии 1.1.0.8")]
    public V_MemberFellowServices GetMemberFellowServices(int memberFormId)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        List<T_MemberFellowService> memberFellowServiceList =
          dc.Sp_selectentryapplicationservices(null, null, null, memberFormId, false).Select((Func<Sp_selectentryapplicationservicesResult, T_MemberFellowService>)(p =>
          {
            return T_MemberFellowService.ConvertFromView(p, true);
          })).ToList();

        // A fellow qualifies when at least one of its entry applications belongs to this member
        // form.
        return new V_MemberFellowServices
        {
          MemberFellowList = dc.T_MemberFellow.Where(p => p.T_EntryApplication.Count(q => q.SROMemberId == memberFormId) > 0).Distinct().ToList(),
          MemberFellowServiceList = memberFellowServiceList
        };
      }
    }

    public bool SaveOperationModifications(S_ListModifications<T_SROMemberFormOperation> modificationList)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        // The result of SaveEntityList is computed before the submit and returned unchanged after
        // it.
        bool result = SaveEntityList(dc, modificationList, false);
        MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
        return result;
      }
    }
    public bool SaveGuaranteeModifications(S_ListModifications<T_SROMemberFormOperationGuarantee> modificationList)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        bool result = SaveEntityList(dc, modificationList, false);
        MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
        return result;
      }
    }

    public List<T_SROMemberFormOperation> GetSROMemberFormOperations(int sroId, int memberFormId, int? periodId, int feeTypeId)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        // A null periodId and a null PeriodId are both compared as 0, so a null filter matches
        // operations with a null PeriodId and also those with PeriodId 0.
        return dc.T_SROMemberFormOperation.Where(p => (p.PeriodId ?? 0) == (periodId ?? 0) && p.FeeTypeId == feeTypeId && p.SROId == sroId && p.SROMemberFormId == memberFormId).ToList();
      }
    }

    public List<T_SROMemberFormOperationGuarantee> GetSROMemberFormOperationGuarantee(int operationId)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        List<T_SROMemberFormOperationGuarantee> result = dc.T_SROMemberFormOperationGuarantee.Where(p => p.OperationId == operationId).ToList();

        foreach (T_SROMemberFormOperationGuarantee item in result)
        {
          // One count query per guarantee, counting live file headers attached to the guarantee's
          // Gid with the OperationGuarantee stereotype. The count is set only on the returned
          // object.
          int count = dc.T_Main_FileHeader.Count(p => p.RowId == item.Gid && p.StereoTypeId == (int)Common.Consts.DocumentStereotypes.OperationGuarantee && p.IsDeleted == false);

          item.DocumentCount = count;
        }

        return result;
      }
    }

    public List<V_OperationBalance> GetSROMemberFormOperationBalance(int? sromemberId, int? sroId, DateTime? dateFrom, DateTime? dateTo, int? feeTypeId, int? feePeriodTypeId)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        // The procedure takes sroId first and sromemberId fourth, unlike this method's parameter
        // order. Null amounts and ids become 0.
        return dc.Sp_selectoperationbalance(sroId, dateFrom, dateTo, sromemberId, feeTypeId, feePeriodTypeId).Select(p => new V_OperationBalance()
        {
          AmountBegin = p.AmountBegin ?? 0,
          AmountCarge = p.AmountCarge ?? 0,
          AmountPayd = p.AmountPayd ?? 0,
          FeeTypeId = p.FeeTypeId ?? 0,
          Id = p.Id ?? 0,
          SROId = p.SROId ?? 0,
        }).ToList();
      }
    }

    public List<V_OperationGroup> GetSROMemberFormOperationGroups(int? sroMemberId, int? sroId, int? feeTypeId, int? operationId, int? periodFrom, int? periodTo, bool withoutPeriod)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        // A null Date becomes the default DateTime, and null ids and Amount become 0. PeriodId,
        // PaydAmound, MaturityDate and Debt keep their nulls.
        return dc.Sp_selectoperationcharge(sroId, feeTypeId, operationId, periodFrom, periodTo, withoutPeriod, sroMemberId).Select(p => new V_OperationGroup()
        {
          Id = p.Id ?? 0,
          SROMemberFormId = p.SROMemberFormId ?? 0,
          SROId = p.SROId ?? 0,
          Date = p.Date.GetValueOrDefault(),
          FeeTypeId = p.FeeTypeId ?? 0,
          OperationTypeId = p.OperationTypeId ?? 0,
          Amount = p.Amount ?? 0,
          PeriodId = p.PeriodId,
          GuaranteeLetterCount = p.GuaranteeLetterCount ?? 0,
          PaydAmound = p.PaydAmound,
          MaturityDate = p.MaturityDate,
          Debt = p.Debt
        }).ToList();
      }
    }


    public bool CheckOnUnReliefDebts(int memberId)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        int? returnBit = dc.CheckOnUnReliefDebts(memberId);
        // True only when the function returns 1; null or any other value gives false.
        return returnBit.HasValue && returnBit == 1 && returnBit.HasValue ? true : false;
      }

    }


    public List<T_Company> SROExcludeOut(int memberId)
    {
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        List<T_Company> tCompany = new List<T_Company>();

        // Each row becomes a company with only Id and ShortName set; a null SROId becomes Id 0.
        tCompany.AddRange(dc.F_selectsroexcludeout(memberId).ToList().Select(s => new T_Company
        {
          Id = s.SROId.HasValue ? s.SROId.Value : 0,
          ShortName = s.SROName
        }));

        return tCompany;

      }


    }
  }
}
