/*
 * Holds an address as five linked reference records (region, district, city, settlement and
 * street) for a data contract. Each record is exposed through a property whose setter uses the
 * notification methods of the StateEntity base. The setter compares the new value with the stored
 * one. Only when they differ does it call SendPropertyChanging, store the value, and then call
 * SendPropertyChanged with that property's name constant.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Interfaces;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_Address : StateEntity
    {
        #region Property names
        /// <summary>
        /// Name strings passed to SendPropertyChanged by the matching setters, each equal to its
        /// property's name.
        /// </summary>
        public const string RegionField = "Region";
        public const string DistrictField = "District";
        public const string CityField = "City";
        public const string SettlementField = "Settlement";
        public const string StreetField = "Street";
        #endregion

        /// <summary>
        /// Private backing fields are not marked DataMember; the marked properties carry the values
        /// in the contract.
        /// </summary>
        private TelreDor.WCFServer.DAL.T_SYS_Region _region;
        private TelreDor.WCFServer.DAL.T_SYS_District _district;
        private TelreDor.WCFServer.DAL.T_SYS_City _city;
        private TelreDor.WCFServer.DAL.T_SYS_Settlement _settlement;
        private TelreDor.WCFServer.DAL.T_SYS_Street _street;

        [DataMember]
        public TelreDor.WCFServer.DAL.T_SYS_Region Region
        {
            get
            {
                return this._region;
            }set
            {
                // The record type's != operator decides whether this is a change. Assigning the
                // value already stored returns without any notification.
                if ((this._region != value))
                {
                    // This call runs while the field still holds the old record.
                    // SendPropertyChanged runs only after the new record is stored.
                    this.SendPropertyChanging();
                    this._region = value;
                    this.SendPropertyChanged(RegionField);
                }
            }
        }

        /// <summary>
        /// District, City, Settlement and Street repeat the same check-notify-assign-notify
        /// pattern, each with its own name constant.
        /// </summary>
        [DataMember]
        public TelreDor.WCFServer.DAL.T_SYS_District District
        {
            get
            {
                return this._district;
            }
            set
            {
                if ((this._district != value))
                {
                    this.SendPropertyChanging();
                    this._district = value;
                    this.SendPropertyChanged(DistrictField);
                }
            }
        }

        [DataMember]
        public TelreDor.WCFServer.DAL.T_SYS_City City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.SendPropertyChanging();
                    this._city = value;
                    this.SendPropertyChanged(CityField);
                }
            }
        }

        [DataMember]
        public TelreDor.WCFServer.DAL.T_SYS_Settlement Settlement
        {
            get
            {
                return this._settlement;
            }
            set
            {
                if ((this._settlement != value))
                {
                    this.SendPropertyChanging();
                    this._settlement = value;
                    this.SendPropertyChanged(SettlementField);
                }
            }
        }

        [DataMember]
        public TelreDor.WCFServer.DAL.T_SYS_Street Street
        {
            get
            {
                return this._street;
            }
            set
            {
                if ((this._street != value))
                {
                    this.SendPropertyChanging();
                    this._street = value;
                    this.SendPropertyChanged(StreetField);
                }
            }
        }
    }
}
