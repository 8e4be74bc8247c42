/*
 * Lookup entry for SRO member organizations, carrying short name, INN, region, city and director
 * as data members, with DisplayName captions for display. No query methods are overridden here;
 * GetTableType ties the entry to T_SROMemberForm.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    /// <summary>
    /// Представляет запись в справочнике организаций (членов СРО)
    /// </summary>
    [Serializable]
    [DataContract]
    public class SROMemberFormLookUpItem : BaseLookUpItem
    {
        [DataMember]
        [DisplayName("Наименование")]
        public string ShortName { get; set; }

        [DataMember]
        [DisplayName("ИНН")]
        public string INN { get; set; }

        [DataMember]
        [DisplayName("Регион")]
        public string Region { get; set; }

        [DataMember]
        [DisplayName("Адрес")]
        public string City { get; set; }

        [DataMember]
        [DisplayName("Руководитель")]
        public string DirectorFIO { get; set; }

        /// <summary>
        /// Reports the backing table for this lookup entry.
        /// </summary>
        internal override Type GetTableType()
        {
            return typeof(T_SROMemberForm);
        }
    }
}
