/*
 * Lookup entries for clusters: rows of T_Cluster are read through the LINQ data context and turned
 * into ClusterLookUpItem objects that carry Id, Name and IsUse. GetClusterQuery is the single row
 * source for both the list method and the by-id method. GetLookupItems builds the projection on
 * the server and returns every item as a List<object>. GetLookupItemById copies one matching row
 * into a new item, or returns null when there is no match. GetTableType names T_Cluster as the
 * backing table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.WCFServer.DAL;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [Serializable, DataContract]
    public partial class ClusterLookUpItem : BaseLookUpItem
    {
        public const string NameField = "Name";
        public const string IsUseField = "IsUse";

        [DataMember, DisplayName("Наименование")]
        public string Name
        {
            get;
            set;
        }


        [DisplayName("Используется"), DataMember]
        public bool IsUse
        {
            get;
            set;
        }
        private static IQueryable<T_Cluster> GetClusterQuery(MainDataClassesDataContext dataContext, FormParameterList formParameterList)
        {
            // The form parameters are accepted but not applied, so both callers see the whole
            // table.
            return dataContext.T_Cluster;
        }

        public override List<object> GetLookupItems(MainDataClassesDataContext dataContext, FormParameterList formParameterList)
        {
            var query = GetClusterQuery(dataContext, formParameterList);
            // The projection is an expression tree typed to object, so LINQ to SQL can translate
            // the member reads into the query, and the results fit List<object> without a cast.
            Expression<Func<T_Cluster, object>> selectExp = p =>
                  new ClusterLookUpItem()
                  {
                      Id = p.Id,
                      IsUse = p.IsUse,
                      Name = p.Name
                  }
                 ;

            return query.Select(selectExp).ToList();
        }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            // A null id makes the predicate true for every row, which returns the first row of the
            // table; otherwise the row with that Id is returned, or null if none exists, for
            // example id 5 with no cluster 5.
            var res = GetClusterQuery(dataContext, formParameterList).FirstOrDefault(p => id == null || p.Id == id);
            if (res != null)
            {
                return new ClusterLookUpItem()
                {
                    Id = res.Id,
                    IsUse = res.IsUse,
                    Name = res.Name
                };
            }

            return null;
        }

        internal override Type GetTableType()
        {
            return typeof(T_Cluster);
        }
    }
}
