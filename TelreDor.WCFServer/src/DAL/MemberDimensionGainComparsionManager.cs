/*
 * Reconciles stored dimension-gain rows of member forms with rows returned by
 * Sp_selectcheckingactextendedgain. A procedure row with no stored match becomes a new in-memory
 * row flagged IsAddedRow. A matched row gets a PropertyChangeDetail of the fields that differ and
 * is flagged IsModifiedRow. Each row is then tagged with the INN and name from its form and
 * flagged IsErrorRow if it is incomplete or duplicated, and the caller's flags choose which
 * categories come back as one page. The forms dictionary is the shared state: both gain sources
 * are cut down to its keys before the lookups by SROMemberFormId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common.Core;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
  /// <summary>
  /// Works on T_SROMemberFormDimensionGain rows through the data context and list-save routine of
  /// BaseDataManager.
  /// </summary>
  public class MemberDimensionGainComparsionManager : BaseDataManager<T_SROMemberFormDimensionGain, T_SROMemberFormDimensionGain>
  {
    public MemberDimensionGainComparsionManager(TelreDor.Common.UserContext userContext)
      : base(userContext)
    {
    }
    /// <summary>
    /// Returns each April 1 in the years date1.Year to date2.Year that falls strictly after date1
    /// and strictly before date2. With date1 on 10 May of year Y and date2 on April 1 of Y+2, only
    /// April 1 of Y+1 is returned. Reversed arguments give an empty list.
    /// </summary>
    private List<DateTime> FinancialYearDatesBetweenTwoDates(DateTime date1, DateTime date2)
    {
      List<DateTime> resultList = new List<DateTime>();
      if (date1 <= date2)
      {
        for (int i = date1.Year; i <= date2.Year; i++)
        {
          DateTime financialYearStartDate = new DateTime(i, 4, 1);
          if (date1.Date != financialYearStartDate.Date && financialYearStartDate.Date < date2.Date)
          {
            if (date1.Year == financialYearStartDate.Year && date1.Date < financialYearStartDate.Date)
              resultList.Add(financialYearStartDate);
            if (date1.Year < financialYearStartDate.Year)
              resultList.Add(financialYearStartDate);
          }
        }
      }
      return resultList;
    }
    /// <summary>
    /// Сравнение выручки организаций с данными свидетельств о допуске (СОД):
    /// по СОД без записи о выручке строка добавляется (IsAddedRow), расхождения с записью - в PropertyChangeDetails
    /// </summary>
    public PagingResult<T_SROMemberFormDimensionGain> LoadSROMemberFormDimensionGainByFilter(FormParameterList parameters)
    {
      // Each null parameter below switches its filter off.
      using (MainDataClassesDataContext dc = CreateDataContext())
      {
        int? sroMemberFormId = parameters.GetValue<int?>("SROMemberFormId", null);
        int? sroId = parameters.GetValue<int?>("SROId", null);
        string organization = parameters.GetValue<string>("Organization", null);
        string inn = parameters.GetValue<string>("INN", null);

        // SROId is not applied to forms here. Organization and INN are substring matches.
        var forms = dc.T_SROMemberForm.Where(p => (sroMemberFormId == null || p.Id == sroMemberFormId)
            && (organization == null || p.ShortName.Contains(organization)) && (inn == null || p.INN.Contains(inn)))
          .ToDictionary(p => p.Id);
        // The SRO and form filters run in SQL. The cut to loaded forms runs in memory, which keeps
        // forms[...] below from missing.
        var gains = dc.T_SROMemberFormDimensionGain.Where(p => (sroMemberFormId == null || p.SROMemberFormId == sroMemberFormId) && (sroId == null || p.SROId == sroId))
          .ToList().Where(p => forms.ContainsKey(p.SROMemberFormId)).ToList();

        // A procedure row with a null MemberFormId is treated as id 0 and kept only if a form with
        // id 0 was loaded.
        foreach (var unit in dc.Sp_selectcheckingactextendedgain(sroId, sroMemberFormId, null, null).ToList().Where(p => forms.ContainsKey(p.MemberFormId ?? 0)))
        {
          // Pairs a procedure row with a stored row by the stored row's Id.
          var gain = gains.FirstOrDefault(p => p.Id == unit.DimensionGainId);
          if (gain == null)
          {
            // DateFrom and Year fall back from IssueDate to DecisionDate and then to today.
            DateTime date = unit.IssueDate ?? unit.DecisionDate ?? DateTime.Today;
            // The synthetic row is added only to the in-memory list, not to the data context.
            gains.Add(new T_SROMemberFormDimensionGain
            {
              SROMemberFormId = unit.MemberFormId.Value, SROId = unit.SROId, Year = date.Year, GainTypeId = (int)GainType.SRO,
              AssignDate = unit.DecisionDate, DateFrom = date, InclusiveCount = unit.InclusiveCount, DimensionAll = unit.DimensionAll,
              DimensionSimple = unit.DimensionSimple, DimensionGeneral = unit.DimensionGeneral, DimensionAdvanced = unit.DimensionAdvanced,
              IsSOD = true, IsAddedRow = true
            });
            // An added row has nothing to compare, so the difference check is skipped.
            continue;
          }

          // Only InclusiveCount treats null as 0, so a null against a 0 there is not reported. The
          // other fields are compared as they are.
          var details = new PropertyChangeDetail();
          if ((gain.InclusiveCount ?? 0) != (unit.InclusiveCount ?? 0)) details.Add("InclusiveCount", gain.InclusiveCount, unit.InclusiveCount);
          if (gain.DimensionAll != unit.DimensionAll) details.Add("DimensionAll", gain.DimensionAll, unit.DimensionAll);
          if (gain.DimensionSimple != unit.DimensionSimple) details.Add("DimensionSimple", gain.DimensionSimple, unit.DimensionSimple);
          if (gain.DimensionGeneral != unit.DimensionGeneral) details.Add("DimensionGeneral", gain.DimensionGeneral, unit.DimensionGeneral);
          if (gain.DimensionAdvanced != unit.DimensionAdvanced) details.Add("DimensionAdvanced", gain.DimensionAdvanced, unit.DimensionAdvanced);
          // IsSOD marks every matched row, whether or not any field differs.
          gain.IsSOD = true;
          if (details.PropertyChangeDetailItems.Count > 0)
          {
            gain.PropertyChangeDetails = details;
            gain.IsModifiedRow = true;
          }
        }

        // IsErrorRow is true when DimensionAll is null or another row shares the same form, SRO
        // and DateFrom. Two such rows are both flagged.
        foreach (var gain in gains)
        {
          gain.INN = forms[gain.SROMemberFormId].INN;
          gain.Organization = forms[gain.SROMemberFormId].ShortName;
          gain.IsErrorRow = gain.DimensionAll == null
            || gains.Count(p => p.SROMemberFormId == gain.SROMemberFormId && p.SROId == gain.SROId && p.DateFrom == gain.DateFrom) > 1;
        }

        // All three flags default to false, and with none set the result is empty.
        bool isAddedRows = parameters.GetValue("IsAddedRows", false);
        bool isErrorRows = parameters.GetValue("IsErrorRows", false);
        bool isValidRows = parameters.GetValue("IsValidRows", false);
        // A row may meet several flags. Modified rows appear under IsErrorRows, and valid rows are
        // those with no flag at all.
        var result = gains.Where(p => (isAddedRows && p.IsAddedRow) || (isErrorRows && (p.IsErrorRow || p.IsModifiedRow))
            || (isValidRows && !p.IsAddedRow && !p.IsErrorRow && !p.IsModifiedRow))
          .OrderBy(p => p.Organization).ThenBy(p => p.DateFrom).ToList();

        // Paging is applied to the already materialised, sorted list.
        return PagingResult<T_SROMemberFormDimensionGain>.SelectPage(result, parameters);
      }
    }

    #region  Сохранение за 1 раз списков
    /// <summary>
    /// Replaces ModifiedList on the caller's object with only the rows whose IsApprovedRow is true,
    /// then saves through the base routine.
    /// </summary>
    public bool SaveSROMemberFormDimensionGainLists(S_ListModifications<T_SROMemberFormDimensionGain> sROMemberFormDimensionGain)
    {
      var changedlist = sROMemberFormDimensionGain.ModifiedList.Where(p => p.IsApprovedRow == true).ToList();
      sROMemberFormDimensionGain.ModifiedList = changedlist;
      return SaveEntityList(sROMemberFormDimensionGain);
    }
    #endregion
  }
}
