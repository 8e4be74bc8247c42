/*
 * Holds one row of a user-permission query result as three nullable values that LINQ to SQL fills
 * and WCF serializes. LINQ to SQL writes the private fields named by each Storage setting
 * directly, while the serializer and callers go through the properties.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;


    /// <summary>
    /// Only members marked DataMember are serialized, and their Order values 1 to 3 fix the
    /// sequence they are written in.
    /// </summary>
    [DataContract()]
    public class F_selectuserpermissionsResult
    {

        /// <summary>
        /// Stays null when the query returns NULL for this column.
        /// </summary>
        private System.Nullable<int> _PermissionId;

        private string _PermissionName;

        private System.Nullable<int> _PermissionValueId;
        public F_selectuserpermissionsResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PermissionId", DbType = "Int")]
        [DataMember(Order = 1)]
        public System.Nullable<int> PermissionId
        {
            get
            {
                return this._PermissionId;
            }
            set
            {
                // Assigns only when the value differs; two nulls compare as equal, so nothing is
                // written.
                if ((this._PermissionId != value))
                {
                    this._PermissionId = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) allows text of any length, and the value may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PermissionName", DbType = "NVarChar(MAX)")]
        [DataMember(Order = 2)]
        public string PermissionName
        {
            get
            {
                return this._PermissionName;
            }
            set
            {
                // String != compares by content, so an equal string held in another instance is
                // not stored.
                if ((this._PermissionName != value))
                {
                    this._PermissionName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PermissionValueId", DbType = "Int")]
        [DataMember(Order = 3)]
        public System.Nullable<int> PermissionValueId
        {
            get
            {
                return this._PermissionValueId;
            }
            set
            {
                if ((this._PermissionValueId != value))
                {
                    this._PermissionValueId = value;
                }
            }
        }
    }
}
