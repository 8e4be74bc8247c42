/*
 * Carries one property change: a name plus old and new values typed as object, with all three
 * exposed as DataContract members.
 */
using System.Runtime.Serialization;

namespace TelreDor.Common
{
    [DataContract]
    public class PropertyChangeDetailItem
    {
        /// <summary>
        /// Values are typed as object, so any value fits here. For DataContract serialization the
        /// runtime types must be known to the serializer.
        /// </summary>
        private object _oldValue;

        private object _newValue;

        /// <summary>
        /// The constructor overwrites this default with whatever name it receives, null included.
        /// </summary>
        private string _propertyName = string.Empty;

        public PropertyChangeDetailItem(string propertyName, object oldValue, object newValue)
        {
            _propertyName = propertyName;
            _oldValue = oldValue;
            _newValue = newValue;
        }

        [DataMember]
        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        [DataMember]
        public object OldValue
        {
            get { return _oldValue; }
            set { _oldValue = value; }
        }

        [DataMember]
        public object NewValue
        {
            get { return _newValue; }
            set { _newValue = value; }
        }
    }
}
