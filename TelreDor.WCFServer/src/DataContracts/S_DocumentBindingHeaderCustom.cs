/*
 * Data contract for a document binding header sent over the service. It carries identity and
 * version data, the changing and blocking users, deletion and creation state, its detail rows and
 * a list of deleted items. Data-contract serialization carries only the members marked DataMember,
 * while the Serializable mark lets binary serialization copy the fields. String constants give
 * member names, but Timestamp, Details and DeletedItemList have none.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DataContracts
{
    [Serializable]
    [DataContract]
    public class S_DocumentBindingHeaderCustom
    {
        #region Переменные

        public const string IdField = "Id";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string LinkStereoTypeIdField = "LinkStereoTypeId";
        public const string RowIdField = "RowId";
        public const string InternalNameField = "InternalName";
        public const string CurrentVersionField = "CurrentVersion";
        public const string BlockerUserIdField = "BlockerUserId";
        public const string IsDeletedField = "IsDeleted";
        public const string CreationDateField = "CreationDate";

        private Guid _id;
        private int _changeUserId;
        private int _linkStereoTypeId;
        private Guid _rowId;
        private string _internalName;
        private int _currentVersion;
        private Guid? _blockerUserId;
        private bool _isDeleted;
        private DateTime? _creationDate;

        #endregion

        #region Поля

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Declared as an auto-property of the LINQ to SQL Binary type, unlike the surrounding
        /// members, which use explicit fields.
        /// </summary>
        [DataMember]
        public System.Data.Linq.Binary Timestamp { get; set; }

        [DataMember]
        public int ChangeUserId
        {
            get { return _changeUserId; }
            set { _changeUserId = value; }
        }

        [DataMember]
        public int LinkStereoTypeId
        {
            get { return _linkStereoTypeId; }
            set { _linkStereoTypeId = value; }
        }

        [DataMember]
        public Guid RowId
        {
            get { return _rowId; }
            set { _rowId = value; }
        }

        [DataMember]
        public string InternalName
        {
            get { return _internalName; }
            set { _internalName = value; }
        }

        [DataMember]
        public int CurrentVersion
        {
            get { return _currentVersion; }
            set { _currentVersion = value; }
        }

        /// <summary>
        /// Nullable, so a header may carry no blocking user.
        /// </summary>
        [DataMember]
        public Guid? BlockerUserId
        {
            get { return _blockerUserId; }
            set { _blockerUserId = value; }
        }

        [DataMember]
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        /// <summary>
        /// Nullable, so the creation date may be absent.
        /// </summary>
        [DataMember]
        public DateTime? CreationDate
        {
            get { return _creationDate; }
            set { _creationDate = value; }
        }

        /// <summary>
        /// Neither this list nor DeletedItemList is initialized here, so both are null until
        /// assigned.
        /// </summary>
        [DataMember]
        public List<S_DocumentBindingDetailCustom> Details { get; set; }
        #endregion

        [DataMember]
        public List<ItemInfo> DeletedItemList { get; set; }
    }
}
