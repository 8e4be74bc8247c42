/*
 * Serves the entity-recommendation records of member forms. It saves edited lists, queries records
 * with optional filters, finds a single member form by INN or name, lists recommendation entries
 * under chosen parent types, and mails selected records. Each method opens its own context through
 * CreateDataContext and disposes it before returning. The filter method builds an IQueryable step
 * by step, so each parameter that is present narrows the query with AND before one ordered
 * database call.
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
  /// Gives a T_SROMemberFormEntityRecommendation manager on top of BaseDataManager.
  /// </summary>
  public class SROMemberFormEntityRecommendationManager : BaseDataManager<T_SROMemberFormEntityRecommendation, T_SROMemberFormEntityRecommendation>
  {
    public SROMemberFormEntityRecommendationManager(TelreDor.Common.UserContext userContext)
      : base(userContext)
    {
    }
    #region  Сохранение за 1 раз списков
    /// <summary>
    /// Passes the whole modification set unchanged to the base list-save routine.
    /// </summary>
    public bool SaveSROMemberFormEntityRecommendationLists(S_ListModifications<T_SROMemberFormEntityRecommendation> sROMemberFormEntityRecommendation)
    {
      return SaveEntityList(sROMemberFormEntityRecommendation);
    }
    #endregion
    /// <summary>
    /// Filters left empty or absent are skipped. The text filters are substring matches.
    /// </summary>
    public List<T_SROMemberFormEntityRecommendation> LoadSROMemberFormEntityRecommendationByFilter(FormParameterList parameters)
    {
      using (var linqContext = CreateDataContext())
      {
        // Nothing is read from the database until ToList at the end.
        IQueryable<T_SROMemberFormEntityRecommendation> query = linqContext.T_SROMemberFormEntityRecommendation;

        string organization = parameters.GetValue<string>("Organization", null);
        if (!String.IsNullOrEmpty(organization))
          query = query.Where(p => p.Organization.Contains(organization));

        string inn = parameters.GetValue<string>("INN", null);
        if (!String.IsNullOrEmpty(inn))
          query = query.Where(p => p.INN.Contains(inn));

        string entryApplicationNumber = parameters.GetValue<string>("EntryApplicationNumber", null);
        if (!String.IsNullOrEmpty(entryApplicationNumber))
          query = query.Where(p => p.T_EntryApplication.Number.Contains(entryApplicationNumber));

        string entityInfo = parameters.GetValue<string>("EntityInfo", null);
        if (!String.IsNullOrEmpty(entityInfo))
          query = query.Where(p => p.EntityInfo.Contains(entityInfo));

        string value = parameters.GetValue<string>("Value", null);
        if (!String.IsNullOrEmpty(value))
          query = query.Where(p => p.Value.Contains(value));

        if (parameters.HasValue("DateFrom"))
        {
          // Truncates the time part, so records from the whole start day pass.
          DateTime dateFrom = parameters["DateFrom"].Parse<DateTime>().Date;
          query = query.Where(p => p.CreateDate >= dateFrom);
        }

        if (parameters.HasValue("DateTo"))
        {
          // Moves to midnight of the day after, and the comparison is strict. A DateTo with any
          // time of day therefore still includes that whole day.
          DateTime dateTo = parameters["DateTo"].Parse<DateTime>().Date.AddDays(1);
          query = query.Where(p => p.CreateDate < dateTo);
        }

        if (parameters.HasValue("IsClosed"))
        {
          bool isClosed = parameters["IsClosed"].Parse<bool>();
          query = query.Where(p => p.IsClosed == isClosed);
        }

        if (parameters.HasValue("IsSent"))
        {
          bool isSent = parameters["IsSent"].Parse<bool>();
          query = query.Where(p => p.IsSent == isSent);
        }

        if (parameters.HasValue("Stereotype"))
        {
          int stereotype = parameters["Stereotype"].Parse<int>();
          query = query.Where(p => p.EntityStereotypeId == stereotype);
        }

        // A null or empty list applies no type filter. The same holds for RecommendationIds below.
        List<int> entityTypeIds = parameters.GetValue<List<int>>("EntityTypeIds", null);
        if (entityTypeIds != null && entityTypeIds.Count > 0)
          query = query.Where(p => entityTypeIds.Contains(p.EntityTypeId));

        List<int> recommendationIds = parameters.GetValue<List<int>>("RecommendationIds", null);
        if (recommendationIds != null && recommendationIds.Count > 0)
          query = query.Where(p => recommendationIds.Contains(p.EntityRecommendationId));

        if (parameters.HasValue("SROId"))
        {
          int sroId = parameters["SROId"].Parse<int>();
          // Because && binds tighter than ||, a record with no application matches through any
          // application of its member form with this SRO. Other records match through their own
          // application's SRO.
          query = query.Where(p => p.EntryApplicationId == null && p.T_SROMemberForm.T_EntryApplication.Any(q => q.SROId == sroId)
            || p.T_EntryApplication.SROId == sroId);
        }

        if (parameters.HasValue("EntryApplicationType"))
        {
          int entryApplicationTypeId = (int)parameters["EntryApplicationType"].Parse<EntryApplicationTypes>();
          // Records with no application always pass this filter.
          query = query.Where(p => p.EntryApplicationId == null || p.T_EntryApplication.TypeId == entryApplicationTypeId);
        }

        // Newest first, with no paging.
        return query.OrderByDescending(p => p.CreateDate).ToList();
      }
    }

    /// <summary>
    /// Returns a non-deleted member form only when exactly one matches. INN, compared exactly,
    /// takes priority over a substring of ShortName. With neither given, it returns null.
    /// </summary>
    public T_SROMemberForm FindOnlyMemberByInnOrOrganizationName(FormParameterList parameters)
    {
      using (var linqContext = CreateDataContext())
      {
        string inn = parameters.GetValue<string>("INN", null);
        string organization = parameters.GetValue<string>("Organization", null);

        IQueryable<T_SROMemberForm> query = linqContext.T_SROMemberForm.Where(p => !p.IsDeleted);
        if (!String.IsNullOrEmpty(inn))
          query = query.Where(p => p.INN == inn);
        else if (!String.IsNullOrEmpty(organization))
          query = query.Where(p => p.ShortName.Contains(organization));
        else
          return null;

        // Two rows are enough to tell a unique match from an ambiguous one.
        List<T_SROMemberForm> members = query.Take(2).ToList();
        return members.Count == 1 ? members[0] : null;
      }
    }

    /// <summary>
    /// A null ParentId counts as 0. Within a parent, rows with no Range sort last, then by Id.
    /// </summary>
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
    /// <summary>
    /// Sends the mails on this context first, then flags the chosen rows IsSent and submits. If
    /// SendMessages throws, no flag is written.
    /// </summary>
    public V_MailInfo SendRecommendations(List<int> rowIds, List<string> recipients, FormParameterList additionalParameters)
    {
      using (var linqContext = CreateDataContext())
      {
        MailManager mailManager = new MailManager(UserContext);
        var mailInfo = mailManager.SendMessages(linqContext, SendMessageType.SROMemberFormEntityRecommendation, rowIds, recipients, additionalParameters);
        linqContext.T_SROMemberFormEntityRecommendation.Where(p => rowIds.Contains(p.Id)).ToList().ForEach(ent => ent.IsSent = true);
        // Writes the IsSent changes through the helper that submits changes and handles conflicts.
        MainDataClassestHelper.SubmitChangesAndProcessConflicts(linqContext);
        return mailInfo;
      }
    }
  }
}
