/*
 * Defines two serializable lookup items, each tied to its table through GetTableType. The region
 * item overrides single-item lookup: it projects region rows, with the full and short names of
 * their address object type, into new items and then chooses one. The insurance company item only
 * maps its table and exposes code, name and comment columns with display labels.
 */
using System;
using System.Linq;
using TelreDor.WCFServer.DAL;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [DataContract]
    [Serializable]
    public class RegionLookUpItem : BaseAddressLookUpItem
    {
        public override object GetLookupItemById<TTable>(DAL.MainDataClassesDataContext dataContext, int? id, Common.Core.Parameters.FormParameterList formParameterList)
        {
            var q = dataContext.T_SYS_Region;
            var items = from s in q
                        select new RegionLookUpItem()
                        {
                            Id = s.Id,
                            Name = s.Name,
                            Index = s.Index,
                            Type = s.T_SYS_AdressObjectType.FullName,
                            TypeCode = s.T_SYS_AdressObjectType.ShortName
                        };
            // The choice runs inside the query: with an id, SingleOrDefault gives null when no
            // region matches and throws if several do; with no id, the first region the query
            // returns is used, or null for an empty table.
            return id.HasValue ? items.SingleOrDefault(i => i.Id == id) : items.FirstOrDefault();
        }

        internal override Type GetTableType()
        {
            return typeof(T_SYS_Region);
        }
    }
        
    [DataContract]
    [Serializable]
    public class InsuranceCompanyLookupItem : BaseLookUpItem
    {
        public const string CodeField = "Code";
        public const string FullNameField = "FullName";
        public const string CommentField = "Comment";

        [DataMember]
        [DisplayName("Код")]
        public string Code { get; set; }

        [DataMember]
        [DisplayName("Название")]
        public string FullName{ get; set; }
        
        [DataMember]
        [DisplayName("Примечание")]
        public string Comment{ get; set; }        

        internal override Type GetTableType()
        {
            return typeof(T_InsuranceCompany);
        }
    }
    }
