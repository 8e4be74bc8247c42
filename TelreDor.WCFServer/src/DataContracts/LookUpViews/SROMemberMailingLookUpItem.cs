/*
 * Mailing lookup entry that extends the SRO member form item with non-browsable Email and Fax.
 * GetLookupItemById narrows T_SROMemberForm by optional RegionId and CityId form parameters. It
 * projects each remaining form, loads the filtered list into memory, and then picks the item with
 * the given id or the first one.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using TelreDor.WCFServer.DAL.Base;


namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    /// <summary>
    /// Представляет запись в справочнике для формы СРО
    /// рассылание документов
    /// </summary>
    [Serializable]
    [DataContract]
    public class SROMemberMailingLookUpItem : SROMemberFormLookUpItem
    {
        public const string EmailField = "Email";
        public const string FaxField = "Fax";

        [Browsable(false)]
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        [Browsable(false)]
        public string  Fax { get; set; }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, 
            int? id, FormParameterList formParameterList)
        {

            IQueryable<T_SROMemberForm> q = 
                dataContext.T_SROMemberForm;

            // Each filter is added only when its key is present, and the raw value goes through
            // Parse<int> first.
            if (formParameterList.ContainsKey("RegionId"))
            {
                int regionId = formParameterList["RegionId"].Parse<int>();
                q = q.Where(p => object.Equals(p.RegionId, regionId));
            }

            if (formParameterList.ContainsKey("CityId"))
            {
                int cityId = formParameterList["CityId"].Parse<int>();
                // Keeps forms whose region has a city with this id.
                q = q.Where(p => p.T_SYS_Region.T_SYS_City.Any(c => c.Id == cityId));
            }

            // ToList runs the query here, so the id match below scans every filtered row in
            // memory.
            var resultQ = (from s in q
                          select new SROMemberMailingLookUpItem()
                          {
                              // City comes from FactAddress, Fax from DirectorPhone and Email from
                              // RepresentativeEmail. A form without a region gets an empty Region,
                              // and DirectorFIO joins surname, name and middle name with single
                              // spaces.
                              Id = s.Id,
                              ShortName = s.ShortName,
                              City = s.FactAddress,
                              Region = s.T_SYS_Region != null ? s.T_SYS_Region.Name : "",
                              Fax = s.DirectorPhone,
                              Email = s.RepresentativeEmail,
                              DirectorFIO = s.DirectorSurname + " " + s.DirectorName + " " + s.DirectorMiddleName,
                              INN = s.INN
                          }).ToList();

            // A duplicate id makes SingleOrDefault throw; no match or no rows gives null.
            return id.HasValue ? resultQ.SingleOrDefault(i => i.Id == id) : resultQ.FirstOrDefault();
        }
     
        internal override Type GetTableType()
        {
            return typeof(T_SROMemberForm);
        }
    }
}
