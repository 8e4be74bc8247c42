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

namespace TelreDor.WCFServer.DAL
{
  public class SROMemberFormEntityRecommendationManager : BaseDataManager<T_SROMemberFormEntityRecommendation, T_SROMemberFormEntityRecommendation>
  {
    public SROMemberFormEntityRecommendationManager(TelreDor.Common.UserContext userContext)
      : base(userContext)
    {
    }
    #region  Сохранение за 1 раз списков
    public bool SaveSROMemberFormEntityRecommendationLists(S_ListModifications<T_SROMemberFormEntityRecommendation> sROMemberFormEntityRecommendation)
    {
      return SaveEntityList(sROMemberFormEntityRecommendation);
    }
    #endregion
    public List<T_EntityRecommendation> GetEntityRecommendationsByEntityTypeIds(List<int> entityTypeIds)
    {
      using (var linqContext = CreateDataContext())
      {
        List<T_EntityRecommendation> resultQuery =
          linqContext.T_EntityRecommendation.Where(p => entityTypeIds.Contains(p.ParentId ?? 0))
        .OrderBy(q => q.ParentId).ThenBy(q => q.Range ?? int.MaxValue).ThenBy(q => q.Id).ToList();
        return resultQuery;
      }
    }
    public V_MailInfo SendRecommendations(List<int> rowIds, List<string> recipients, FormParameterList additionalParameters)
    {
      using (var linqContext = CreateDataContext())
      {
        MailManager mailManager = new MailManager(UserContext);
        var mailInfo = mailManager.SendMessages(linqContext, SendMessageType.SROMemberFormEntityRecommendation, rowIds, recipients, additionalParameters);
        linqContext.T_SROMemberFormEntityRecommendation.Where(p => rowIds.Contains(p.Id)).ToList().ForEach(ent => ent.IsSent = true);
        MainDataClassestHelper.SubmitChangesAndProcessConflicts(linqContext);
        return mailInfo;
      }
    }
  }
}
