/*
 * Projects every row of the town table into a lookup item holding only its id and name, then picks
 * one item by id, or the first item when no id is given. It also reports the town table as the
 * item's source type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	[Serializable]
	public class TownLookUpItem : BaseLookUpItem
	{
        #region static Fields

        public const string NameField = "Name";

        #endregion 

        #region properties
	    
		[DisplayName("Город")]
        public string Name { get; set; }

        #endregion 

        #region public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)

        /// <summary>
        /// All towns are read into memory before any filtering, and TTable and formParameterList
        /// play no part in the result.
        /// </summary>
        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            var queryable = dataContext.T_SYS_Town;
            var query = from s in queryable
                        select new TownLookUpItem
                        {
                            Id = s.Id,
                            Name = s.Name,
                        };
            var items = query.ToList();
            if (!id.HasValue)
                return items.FirstOrDefault();

            // SingleOrDefault gives null when no town has this id and throws if two towns share
            // it.
            return items.SingleOrDefault(i => i.Id == id);
        }

        #endregion

        #region internal override Type GetTableType()

        internal override Type GetTableType()
        {
            return typeof(T_SYS_Town);
        }

        #endregion

	}
}
