/*
 * Three access levels, None, ReadOnly and FullAccess, marked for data-contract serialization.
 */
using System.Runtime.Serialization;

namespace TelreDor.Common
{
    [DataContract]
    public enum PermissionType
    {
        [EnumMember]
        None,
        [EnumMember]
        ReadOnly,
        [EnumMember]
        FullAccess
    }
}
