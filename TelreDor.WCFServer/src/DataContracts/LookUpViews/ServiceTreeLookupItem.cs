/*
 * Builds a two-level lookup tree in which service categories are roots and services hang under
 * their category through ParentId. GetLookupItems loads both tables into memory, lists categories
 * before services, and can narrow the result by an Id or Take parameter. GetLookupItemById
 * searches services only.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [DataContract]
    [Serializable]
    public class ServiceTreeLookupItem: BaseTreeLookupItem 
    {
        public const string CodeField = "Code";
        public const string FullNameField = "FullName";
        public const string DisplayNameField = "DisplayName";
        
        [DisplayName("Код")]
        [DataMember]
        public string Code { get; set; }

        [DisplayName("Наименование")]
        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        public override List<object> GetLookupItems(MainDataClassesDataContext dataContext, FormParameterList formParameterList)
        {
            List<ServiceTreeLookupItem> result, categoryItems;
            result = dataContext.T_Service.Select(s => new ServiceTreeLookupItem
            {
                Id = s.Id,
                ParentId = s.ServiceCategoryId,
                Code = s.Code,
                FullName = s.FullName,
                DisplayName = s.Code + ", " + s.FullName
            }).ToList();

            categoryItems = dataContext.T_ServiceCategory.Select(s => new ServiceTreeLookupItem
            {
                Id = s.Id,
                ParentId = null,
                Code = "",
                FullName = "",
                DisplayName = s.FullName,
            }).ToList();
            // Union yields all category items first and then the services, so every parent comes
            // before its children. Categories leave Code and FullName empty and show their own
            // name as DisplayName.
            IEnumerable<ServiceTreeLookupItem> resultEnumerable = categoryItems.Union(result);

            if (formParameterList.ContainsKey(IdField))
                resultEnumerable = resultEnumerable.Where(p => p.Id == formParameterList[IdField].Parse<int>());

            if (formParameterList.ContainsKey("Take"))
                resultEnumerable = resultEnumerable.Take(formParameterList["Take"].Parse<int>());

            return resultEnumerable.OfType<object>().ToList();
        }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            var result = dataContext.T_Service.Select(s => new ServiceTreeLookupItem
            {
                Id = s.Id,
                ParentId = s.ServiceCategoryId,
                Code = s.Code,
                FullName = s.FullName,
                DisplayName = s.Code + ", " + s.FullName 
            });

            // Categories are not searched here, so a null id returns the first service, and an id
            // that matches only a category returns null.
            if (!id.HasValue)
                return result.FirstOrDefault();

            return result.SingleOrDefault(i => i.Id == id);
        }

        internal override System.Type GetTableType()
        {
            return typeof(T_Service);
        }
    }
}
