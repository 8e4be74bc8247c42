/*
 * Lookup entry for developer objects, serialized both through Serializable and as a data contract
 * with Name, Region and City members on top of the base item. GetLookupItemById builds a
 * projection over T_SROMemberFormDeveloperObject that takes the object name plus the names of its
 * linked city and region. It then returns the row with the requested id, or the first row when no
 * id is given. GetTableType reports that same table.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;


namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    /// <summary>
    /// Представляет запись в справочнике застройшиков предоставлнных
    /// для просмотра пользователям СРО
    /// </summary>
    [Serializable]
    [DataContract]
    public class DeveloperObjectLookupItem : BaseLookUpItem
    {
        public const string NameField= "Name";
        public const string RegionField = "Region";
        public const string CityField = "City";

        /// <summary>
        /// Наименование застройщика
        /// </summary>
        [DisplayName("Название")]
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Регион
        /// </summary>
        [DataMember]
        [DisplayName("Регион")]
        public string Region { get; set; }

        /// <summary>
        /// Город
        /// </summary>
        [DisplayName("Город")]
        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// Возвращает результат запроса пункта в справочник
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="id"></param>
        /// <param name="formParameterList"></param>
        /// <returns></returns>
        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, 
            int? id, FormParameterList formParameterList)
        {
            var q = dataContext.T_SROMemberFormDeveloperObject;
            // The projection is deferred and only runs inside SingleOrDefault or FirstOrDefault
            // below, so the id test is part of the executed query.
            var resultQ = from s in q
                          select new DeveloperObjectLookupItem()
                          {
                              Id = s.Id,
                              Name = s.Name,
                              City = s.T_SYS_City.Name,
                              Region = s.T_SYS_Region.Name
                          };


            // No match gives null, and more than one match makes SingleOrDefault throw; without an
            // id the first row in unspecified order, or null for an empty table, comes back.
            return id.HasValue ? resultQ.SingleOrDefault(i => i.Id == id) : resultQ.FirstOrDefault();
        }
     
        /// <summary>
        /// Must name the same table that GetLookupItemById queries.
        /// </summary>
        internal override Type GetTableType()
        {
            return typeof(T_SROMemberFormDeveloperObject);
        }
    }
}
