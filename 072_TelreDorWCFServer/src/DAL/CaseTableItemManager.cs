using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
    public class CaseTableItemManager : BaseDataManager<T_CaseTableItem, T_CaseTableItem>
    {
        public CaseTableItemManager(UserContext userContext)
            : base(userContext)
        {

        }


        public bool SaveCaseTableItemLists(List<T_CaseTableItem> addedList, List<T_CaseTableItem> updatedList, List<T_CaseTableItem> deletedList)
        {
            using (var ctx = CreateDataContext())
            {
                if (addedList != null && addedList.Count > 0)
                {
                    ctx.T_CaseTableItem.InsertAllOnSubmit(addedList);
                }

                if (updatedList != null && updatedList.Count > 0)
                {
                    ctx.T_CaseTableItem.AttachAll(updatedList, true);
                }

                if (deletedList != null && deletedList.Count > 0)
                {
                    ctx.T_CaseTableItem.DeleteAllOnSubmit(ctx.T_CaseTableItem.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(ctx);
                return true;
            }
        }
    }
}
