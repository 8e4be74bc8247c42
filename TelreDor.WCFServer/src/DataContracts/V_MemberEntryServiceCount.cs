/*
 * Serializable row of SRO and member identifiers, names, INN and a service count, with change
 * notification. Each setter returns early when the new value equals the current one. Otherwise it
 * calls SendPropertyChanging, stores the value, then calls SendPropertyChanged with that
 * property's name constant. SendPropertyChanging runs while the field still holds the old value,
 * and SendPropertyChanged runs after the new one is stored. Both methods come from
 * Base.StateEntity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// "V_MemberEntryServiceCount"
    ///"QueryDisplayName": "Количество записей на услуги у членов СРО"
    /// </summary>
    [DataContract]
    public class V_MemberEntryServiceCount: Base.StateEntity
    {
        /// <summary>
        /// The constant also serves as the name sent with this property's change notification.
        /// </summary>
        public const string IdField = "Id";
        private int _id;
        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                // Equal values raise no notification; setting Id to 5 twice notifies only once.
                if (_id == value)
                    return;
                SendPropertyChanging();
                _id = value;
                SendPropertyChanged(IdField);
            }
        }
        #region SROId
        public const string SROIdField = "SROId";
        private Nullable<int> _sroid;
        [DataMember]
        public Nullable<int> SROId
        {
            get { return _sroid; }
            set
            {
                // Nullable values count as equal only when both presence and value match. Null
                // versus 0 gives equal GetValueOrDefault results (0) but different HasValue, so it
                // is a change; null versus null is not.
                if (_sroid.GetValueOrDefault() == value.GetValueOrDefault() && _sroid.HasValue == value.HasValue)
                    return;
                SendPropertyChanging();
                _sroid = value;
                SendPropertyChanged(SROIdField);
            }
        }
        #endregion


        #region SROMemberFormId
        public const string SROMemberFormIdField = "SROMemberFormId";
        private Nullable<int> _sromemberformid;
        [DataMember]
        public Nullable<int> SROMemberFormId
        {
            get { return _sromemberformid; }
            set
            {
                if (_sromemberformid.GetValueOrDefault() == value.GetValueOrDefault() && _sromemberformid.HasValue == value.HasValue)
                    return;
                SendPropertyChanging();
                _sromemberformid = value;
                SendPropertyChanged(SROMemberFormIdField);
            }
        }
        #endregion


        #region MemberFellowId
        public const string MemberFellowIdField = "MemberFellowId";
        private Nullable<int> _memberfellowid;
        [DataMember]
        public Nullable<int> MemberFellowId
        {
            get { return _memberfellowid; }
            set
            {
                // A change here notifies only MemberFellowId; related ids such as SROMemberFormId
                // raise nothing of their own.
                if (_memberfellowid.GetValueOrDefault() == value.GetValueOrDefault() && _memberfellowid.HasValue == value.HasValue)
                    return;
                SendPropertyChanging();
                _memberfellowid = value;
                SendPropertyChanged(MemberFellowIdField);
            }
        }
        #endregion


        #region SROName
        public const string SRONameField = "SROName";
        private string _sroname;
        [DataMember]
        public string SROName
        {
            get { return _sroname; }
            set
            {
                // String == compares contents ordinally, so a new instance with the same text
                // raises nothing, while null and an empty string count as different values.
                if (_sroname == value)
                    return;
                SendPropertyChanging();
                _sroname = value;
                SendPropertyChanged(SRONameField);
            }
        }
        #endregion


        #region Organization
        public const string OrganizationField = "Organization";
        private string _organization;
        [DataMember]
        public string Organization
        {
            get { return _organization; }
            set
            {
                if (_organization == value)
                    return;
                SendPropertyChanging();
                _organization = value;
                SendPropertyChanged(OrganizationField);
            }
        }
        #endregion


        #region INN
        public const string INNField = "INN";
        private string _inn;
        [DataMember]
        public string INN
        {
            get { return _inn; }
            set
            {
                // The same ordinal text test applies here, so values differing only in case or
                // surrounding spaces count as a change.
                if (_inn == value)
                    return;
                SendPropertyChanging();
                _inn = value;
                SendPropertyChanged(INNField);
            }
        }
        #endregion


        #region ServiceCount
        public const string ServiceCountField = "ServiceCount";
        /// <summary>
        /// Nullable, so an absent count and a count of 0 stay distinct, both to the setter test and
        /// when serialized.
        /// </summary>
        private Nullable<int> _servicecount;
        [DataMember]
        public Nullable<int> ServiceCount
        {
            get { return _servicecount; }
            set
            {
                if (_servicecount.GetValueOrDefault() == value.GetValueOrDefault() && _servicecount.HasValue == value.HasValue)
                    return;
                SendPropertyChanging();
                _servicecount = value;
                SendPropertyChanged(ServiceCountField);
            }
        }
        #endregion

    }
}
