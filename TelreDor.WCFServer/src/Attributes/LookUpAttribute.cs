/*
 * Holds lookup metadata for an enum field: a caption, display and value member names and an item
 * type, all set once by the constructor. FromEnum reads it back from an enum value.
 */
using System;
using System.Linq;

namespace TelreDor.WCFServer.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class LookUpAttribute : Attribute
    {
        public LookUpAttribute(string lookUpCaption, string displayMember, string valueMember, Type itemType)
        {
            LookUpCaption = lookUpCaption;
            DisplayMember = displayMember;
            ValueMember = valueMember;
            ItemType = itemType;
        }

        public string LookUpCaption { get; private set; }

        public string DisplayMember { get; private set; }

        public string ValueMember { get; private set; }

        public Type ItemType { get; private set; }

        /// <summary>
        /// Looks up the field named by value.ToString(). A combined flags value or an undefined
        /// number has no field of that name, so it returns null, as it does for a field without the
        /// attribute.
        /// </summary>
        public static LookUpAttribute FromEnum(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field == null ? null : (LookUpAttribute)field.GetCustomAttributes(typeof(LookUpAttribute), false).FirstOrDefault();
        }
    }
}
