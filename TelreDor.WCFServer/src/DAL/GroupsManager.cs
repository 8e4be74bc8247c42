/*
 * Reads and saves groups and their permission rows through LINQ to SQL data contexts, on behalf of
 * the user context passed to the base class. Every method opens its own context and disposes it
 * before returning. For that reason, the loaders turn on eager loading of T_GroupPermisson, so the
 * permissions are already filled when the context closes. The save methods queue inserts, modified
 * attaches and deletes, then send them in a single
 * MainDataClassestHelper.SubmitChangesAndProcessConflicts call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.WCFServer.DAL
{
    public class GroupsManager : BaseDataManager<T_Group, T_Group>
    {

        #region Constructors

        public GroupsManager(TelreDor.Common.UserContext userContext)
            : base(userContext)
        {
        }

        #endregion

        #region public methods

        public List<T_Group> LoadGroupByFilter()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {

                // Load options must be set on the context before any query runs on it, so this
                // comes ahead of the T_Group read.
                System.Data.Linq.DataLoadOptions loadOpts = new System.Data.Linq.DataLoadOptions();
                loadOpts.LoadWith<T_Group>(p => p.T_GroupPermisson);
                dc.LoadOptions = loadOpts;

                return dc.T_Group.ToList();
            }
        }

        public bool SaveGroupLists(List<T_Group> addedList,
            List<T_Group> updatedList,
            List<T_Group> deletedList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Rows to delete are looked up by Id in the database rather than attached from the
                // passed objects, and the lookup is skipped when the list is empty.
                if (deletedList.Count > 0)
                {
                    dc.T_Group.DeleteAllOnSubmit(dc.T_Group.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                }

                dc.T_Group.InsertAllOnSubmit(addedList);
                // Updated groups are attached as modified so the submit writes them back without a
                // prior read; all three lists must be non-null.
                dc.T_Group.AttachAll(updatedList, true);
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                // Always returns true once the submit succeeds; a failure surfaces as an exception
                // rather than false.
                return true;
            }
        }

        public T_Group GetGroupById(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                System.Data.Linq.DataLoadOptions loadOpts = new System.Data.Linq.DataLoadOptions();
                loadOpts.LoadWith<T_Group>(p => p.T_GroupPermisson);
                dc.LoadOptions = loadOpts;
                // Returns null when no group has this id.
                return dc.T_Group.FirstOrDefault(p => p.Id == id);
            }
        }

        public int SaveGroupSoursable(T_Group group,
                                          List<T_GroupPermisson> addedGroupPermissonList,
                                          List<T_GroupPermisson> updatedGroupPermissonList,
                                          List<T_GroupPermisson> deletedGroupPermissonList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                if (group.IsNew())
                {
                    dc.T_Group.InsertOnSubmit(group);
                }
                else
                {
                    dc.T_Group.Attach(group, true);
                }

                // Added permissions join the group's collection in both cases, so for a new group
                // they are saved along with it.
                group.T_GroupPermisson.AddRange(addedGroupPermissonList);

                // Only an existing group has its permission lists applied directly; for a new
                // group the updated and deleted lists are not used.
                if (!group.IsNew())
                {
                    dc.T_GroupPermisson.InsertAllOnSubmit(addedGroupPermissonList);
                    dc.T_GroupPermisson.AttachAll(updatedGroupPermissonList, true);
                    dc.T_GroupPermisson.DeleteAllOnSubmit(dc.T_GroupPermisson.Where(p => deletedGroupPermissonList.Select(q => q.Id).Contains(p.Id)));
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                // The id is read after the submit, so an inserted group reports whatever value the
                // submit leaves on the entity.
                return group.Id;
            }
        }


        #endregion
    }
}
