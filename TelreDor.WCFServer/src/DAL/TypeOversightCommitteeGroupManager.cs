/*
 * Data access for T_TypeOversightCommitteeGroup rows, built on BaseDataManager with the same type
 * as entity and contract. Each read opens its own data context and eager-loads the group's
 * T_TypeOversightCommitteeUser children. That matters because the context is disposed before the
 * method returns, and no later lazy load could succeed. Saves go through the base SaveEntityList
 * and SaveEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	public class TypeOversightCommitteeGroupManager : BaseDataManager<T_TypeOversightCommitteeGroup, T_TypeOversightCommitteeGroup>
	{
		#region Constructors

		public TypeOversightCommitteeGroupManager(Common.UserContext userContext)
			: base(userContext)
		{
		}

		#endregion

		#region public methods
		/// <summary>
		/// With a null sROId no filter is applied and every group is returned; otherwise only
		/// groups whose SROId matches.
		/// </summary>
		public List<T_TypeOversightCommitteeGroup> LoadTypeOversightCommitteeGroupByFilter(int? sROId)
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				IQueryable<T_TypeOversightCommitteeGroup> query = dc.T_TypeOversightCommitteeGroup;

				System.Data.Linq.DataLoadOptions loadOpts = new System.Data.Linq.DataLoadOptions();
				// Load options must be attached before the context runs its first query, which
				// happens at ToList below.
				loadOpts.LoadWith<T_TypeOversightCommitteeGroup>(p => p.T_TypeOversightCommitteeUser);
				dc.LoadOptions = loadOpts;

				if (sROId.HasValue)
				{
					query = query.Where(p => p.SROId == sROId);
				}

				return query.ToList();
			}
		}

		public bool SaveTypeOversightCommitteeGroupLists(S_ListModifications<T_TypeOversightCommitteeGroup> typeOversightCommitteeGroup)
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				if (typeOversightCommitteeGroup.DeletedIdList != null && typeOversightCommitteeGroup.DeletedIdList.Count > 0)
				{
					// User rows whose GroupId is in DeletedIdList are deleted and submitted before
					// the modifications reach SaveEntityList. For example, with DeletedIdList =
					// {4}, every user row of group 4 is already gone by then.
					dc.T_TypeOversightCommitteeUser.DeleteAllOnSubmit(dc.T_TypeOversightCommitteeUser.Where(p => (typeOversightCommitteeGroup.DeletedIdList.ToList()).Contains(p.GroupId)));
					MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
				}

				// This call's false flag matches the first argument of the SaveEntity call in
				// SaveTypeOversightCommitteeGroupSoursable.
				return SaveEntityList(typeOversightCommitteeGroup, false);
			}
		}

		public T_TypeOversightCommitteeGroup GetTypeOversightCommitteeGroupById(int id)
		{
			using (MainDataClassesDataContext dc = CreateDataContext())
			{
				System.Data.Linq.DataLoadOptions loadOpts = new System.Data.Linq.DataLoadOptions();
				loadOpts.LoadWith<T_TypeOversightCommitteeGroup>(p => p.T_TypeOversightCommitteeUser);
				dc.LoadOptions = loadOpts;
				// Returns null when no group has this Id; a found group arrives with its users
				// already loaded.
				return dc.T_TypeOversightCommitteeGroup.FirstOrDefault(p => p.Id == id);
			}
		}

		public T_TypeOversightCommitteeGroup SaveTypeOversightCommitteeGroupSoursable(T_TypeOversightCommitteeGroup typeOversightCommitteeGroup)
		{
			return SaveEntity(typeOversightCommitteeGroup, false, true);
		}
		#endregion
	}
}
