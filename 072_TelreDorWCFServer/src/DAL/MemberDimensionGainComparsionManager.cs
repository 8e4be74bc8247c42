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
  public class MemberDimensionGainComparsionManager : BaseDataManager<T_SROMemberFormDimensionGain, T_SROMemberFormDimensionGain>
  {
    public MemberDimensionGainComparsionManager(TelreDor.Common.UserContext userContext)
      : base(userContext)
    {
    }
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
    #region  Сохранение за 1 раз списков
    public bool SaveSROMemberFormDimensionGainLists(S_ListModifications<T_SROMemberFormDimensionGain> sROMemberFormDimensionGain)
    {
      var changedlist = sROMemberFormDimensionGain.ModifiedList.Where(p => p.IsApprovedRow == true).ToList();
      sROMemberFormDimensionGain.ModifiedList = changedlist;
      return SaveEntityList(sROMemberFormDimensionGain);
    }
    #endregion
  }
}
