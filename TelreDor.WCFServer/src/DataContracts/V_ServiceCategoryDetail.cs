/*
 * Data contract for a service category detail row with change notification. Each property setter
 * ignores an unchanged value; otherwise it raises a changing notification, stores the value and
 * raises a changed notification carrying the matching field-name constant. Both notification
 * methods come from the StateEntity base. Data-contract deserialization assigns DataMember
 * properties through these setters, so it passes the same check.
 */
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_ServiceCategoryDetail : Base.StateEntity
    {
        #region fields

        public const string IdField = "Id";
        public const string ServiceIdField = "ServiceId";
        public const string ServiceCategoryIdField = "ServiceCategoryId";
        public const string ServiceDetailIdField = "ServiceDetailId";
        public const string FullNameField = "FullName";
        public const string CodeField = "Code";

        private int _id;
        private int? _serviceId;
        private int _serviceCategoryId;
        private int _serviceDetailId;
        private string _fullName;
        private string _code;

        #endregion

        #region property
        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                // Skipping equal values keeps a repeated assignment from raising notifications;
                // for example, setting Id to 7 twice notifies only once.
                if (_id == value)
                {
                    return;
                }
                // The changing call runs while the field still holds the old value, and the
                // changed call runs after it holds the new one.
                SendPropertyChanging();
                _id = value;
                // The constant passed must equal the property name, since it is the only name
                // given with the notification.
                SendPropertyChanged(IdField);
            }
        }

        [DataMember]
        public int? ServiceId
        {
            get { return _serviceId; }
            set
            {
                // For int?, the comparison treats two nulls as equal, so null to null raises
                // nothing, while null to 0 does notify.
                if (_serviceId == value)
                {
                    return;
                }
                SendPropertyChanging();
                _serviceId = value;
                SendPropertyChanged(ServiceIdField);
            }
        }

        [DataMember]
        public int ServiceCategoryId
        {
            get { return _serviceCategoryId; }
            set
            {
                if (_serviceCategoryId == value)
                {
                    return;
                }
                SendPropertyChanging();
                _serviceCategoryId = value;
                SendPropertyChanged(ServiceCategoryIdField);
            }
        }

        [DataMember]
        public int ServiceDetailId
        {
            get { return _serviceDetailId; }
            set
            {
                if (_serviceDetailId == value)
                {
                    return;
                }

                SendPropertyChanging();
                _serviceDetailId = value;
                SendPropertyChanged(ServiceDetailIdField);
            }
        }


        [DataMember]
        public string FullName
        {
            get { return _fullName; }
            set
            {
                // String == compares by value, so assigning an equal but separate string instance
                // raises nothing.
                if (_fullName == value)
                {
                    return;
                }
                SendPropertyChanging();
                _fullName = value;
                SendPropertyChanged(FullNameField);
            }
        }

        [DataMember]
        public string Code
        {
            get { return _code; }
            set
            {
                if (_code == value)
                {
                    return;
                }
                SendPropertyChanging();
                _code = value;
                SendPropertyChanged(CodeField);
            }
        }
        #endregion
    }
}
