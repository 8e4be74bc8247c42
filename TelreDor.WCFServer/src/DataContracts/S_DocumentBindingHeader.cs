/*
 * Serializable data contract for one document binding header, sent across WCF as a single unit. It
 * holds the header's scalar values, a Details list of child rows and a DeletedItemList of removed
 * item descriptors. Every scalar property is a plain pass-through to its backing field, with no
 * validation and no change notification. Each string constant repeats a property name, for code
 * that refers to fields by name. Timestamp is carried as a System.Data.Linq.Binary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Экземпляр объекта S_DocumentBindingHeader
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class S_DocumentBindingHeader
    {
        /// <summary>
        /// Backing fields for the properties below. The DataMember attributes sit on the
        /// properties, so data contract serialization reads and writes through the accessors rather
        /// than the fields.
        /// </summary>
        private int _id;
        private int _changeUserId;
        private int _linkStereoTypeId;
        private int _rowId;
        private string _internalName;
        private int _currentVersion;
        /// <summary>
        /// Nullable, so a header with no blocking user is sent as null rather than 0.
        /// </summary>
        private Nullable<int> _blockerUserId;
        private bool _isDeleted;
        /// <summary>
        /// Nullable, so an unset creation date is sent as null rather than DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _creationDate;

        #region Children
        /// <summary>
        /// Детальная информация
        /// </summary>
        [DataMember()]
        public List<S_DocumentBindingDetail> Details { get; set; }

        /// <summary>
        /// Список удаленных элементов
        /// </summary>
        [DataMember()]
        public List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo> DeletedItemList { get; set; }
        #endregion
        #region Properties
        /// <summary>
        /// Setter stores the value unconditionally; unlike notifying entities, assigning the same
        /// value raises nothing.
        /// </summary>
        [DataMember()]
        public int Id
        {
            get { return this._id; }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// The only auto-property among the scalars, so it has no backing field and no matching
        /// name constant in the constants region.
        /// </summary>
        [DataMember()]
        public System.Data.Linq.Binary Timestamp { get; set; }

        [DataMember()]
        public int ChangeUserId
        {
            get { return this._changeUserId; }
            set
            {
                this._changeUserId = value;
            }
        }

        /// <summary>
        /// Plain integer pass-through, like ChangeUserId and RowId; a default of 0 is sent when
        /// never set.
        /// </summary>
        [DataMember()]
        public int LinkStereoTypeId
        {
            get { return this._linkStereoTypeId; }
            set
            {
                this._linkStereoTypeId = value;
            }
        }

        [DataMember()]
        public int RowId
        {
            get { return this._rowId; }
            set
            {
                this._rowId = value;
            }
        }

        /// <summary>
        /// Reference-typed, so it may be null after deserialization if the sender omitted it.
        /// </summary>
        [DataMember()]
        public string InternalName
        {
            get { return this._internalName; }
            set
            {
                this._internalName = value;
            }
        }

        [DataMember()]
        public int CurrentVersion
        {
            get { return this._currentVersion; }
            set
            {
                this._currentVersion = value;
            }
        }

        [DataMember()]
        public Nullable<int> BlockerUserId
        {
            get { return this._blockerUserId; }
            set
            {
                this._blockerUserId = value;
            }
        }

        /// <summary>
        /// The header has its own deletion flag, while removed child items travel separately in
        /// DeletedItemList.
        /// </summary>
        [DataMember()]
        public bool IsDeleted
        {
            get { return this._isDeleted; }
            set
            {
                this._isDeleted = value;
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> CreationDate
        {
            get { return this._creationDate; }
            set
            {
                this._creationDate = value;
            }
        }
        #endregion

        #region Поля
        /// <summary>
        /// Наименование поля "Id"
        /// </summary>
        public const string IdField = "Id";

        /// <summary>
        /// Наименование поля "ChangeUserId"
        /// </summary>
        public const string ChangeUserIdField = "ChangeUserId";

        /// <summary>
        /// Наименование поля "LinkStereoTypeId"
        /// </summary>
        public const string LinkStereoTypeIdField = "LinkStereoTypeId";

        /// <summary>
        /// Наименование поля "RowId"
        /// </summary>
        public const string RowIdField = "RowId";

        /// <summary>
        /// Наименование поля "InternalName"
        /// </summary>
        public const string InternalNameField = "InternalName";

        /// <summary>
        /// Наименование поля "CurrentVersion"
        /// </summary>
        public const string CurrentVersionField = "CurrentVersion";

        /// <summary>
        /// Наименование поля "BlockerUserId"
        /// </summary>
        public const string BlockerUserIdField = "BlockerUserId";

        /// <summary>
        /// Наименование поля "IsDeleted"
        /// </summary>
        public const string IsDeletedField = "IsDeleted";

        /// <summary>
        /// Наименование поля "CreationDate"
        /// </summary>
        public const string CreationDateField = "CreationDate";
        #endregion        
    }
}
