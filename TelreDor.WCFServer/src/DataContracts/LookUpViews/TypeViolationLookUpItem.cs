/*
 * Lookup item for violation types holding Id and Description. GetLookupItemById projects
 * T_TypeViolation rows into items and picks one, and GetTableType names that table.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [Serializable]
    [DataContract]
    public class TypeViolationLookUpItem : BaseLookUpItem
    {
        public const string IdField = "Id";

        public const string DescriptionField = "Description";

        /// <summary>
        /// Browsable(false) keeps the identifier out of property grids while it is still
        /// serialized.
        /// </summary>
        [DisplayName("Идентификатор")]
        [DataMember]
        [Browsable(false)]
        public int Id
        {
            get;
            set;
        }

        [DataMember]
        [DisplayName("Наименование")]
        public string Description
        {
            get;
            set;
        }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, System.Nullable<int> id, FormParameterList formParameterList)
        {
            var tableQueryable = dataContext.T_TypeViolation;
            var queryResult = from s in tableQueryable
                              select new TypeViolationLookUpItem()
                              {
                                  Id = s.Id,
                                  Description = s.Description
                              };

            // With a null id, the first row of the unordered query is returned. Otherwise it
            // returns the row with that Id, or null if there is none. SingleOrDefault throws if
            // several rows share the Id.
            return id == null ? queryResult.FirstOrDefault() : queryResult.SingleOrDefault(i => i.Id == id);
        }

        internal override Type GetTableType()
        {
            return typeof(T_TypeViolation);
        }
    }
}
