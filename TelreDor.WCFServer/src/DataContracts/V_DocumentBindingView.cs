/*
 * Data contract for a document binding row: ids, user and blocker user names, file name, version
 * and an optional creation date, all serialized through DataMember. Every setter follows one
 * pattern. When the new value differs, it calls SendPropertyChanging, writes the field, then calls
 * SendPropertyChanged with the property's name constant. An equal value changes nothing and raises
 * nothing.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.Linq.Expressions;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract()]
    public class V_DocumentBindingView : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        private int _id;
        private int _rowid;
        private string _username;
        private string _blockerusername;
        private string _filename;
        private int _version;
        private Nullable<System.DateTime> _creationDate;

        [DataMember()]
        public int Id
        {
            get { return this._id; }
            set
            {
                // SendPropertyChanging is called before the write and SendPropertyChanged after
                // it, so during the first call the field still holds the old value.
                if ((this._id != value))
                {
                    SendPropertyChanging();
                    this._id = value;
                    // The constant is passed rather than a literal, so the notified name is
                    // IdField; renaming the property without updating the constant would notify a
                    // name that no longer exists.
                    SendPropertyChanged(IdField);
                }
            }
        }

        [DataMember()]
        public int RowId
        {
            get { return this._rowid; }
            set
            {
                if ((this._rowid != value))
                {
                    SendPropertyChanging();
                    this._rowid = value;
                    SendPropertyChanged(RowIdField);
                }
            }
        }

        [DataMember()]
        public string UserName
        {
            get { return this._username; }
            set
            {
                // Strings compare by content here, so assigning an equal string held in another
                // instance raises no notification.
                if ((this._username != value))
                {
                    SendPropertyChanging();
                    this._username = value;
                    SendPropertyChanged(UserNameField);
                }
            }
        }
        [DataMember()]
        public string BlockerUserName
        {
            get { return this._blockerusername; }
            set
            {
                if ((this._blockerusername != value))
                {
                    SendPropertyChanging();
                    this._blockerusername = value;
                    SendPropertyChanged(BlockerUserNameField);
                }
            }
        }

        [DataMember()]
        public string FileName
        {
            get { return this._filename; }
            set
            {
                if ((this._filename != value))
                {
                    SendPropertyChanging();
                    this._filename = value;
                    SendPropertyChanged(FileNameField);
                }
            }
        }

        [DataMember()]
        public int Version
        {
            get { return this._version; }
            set
            {
                if ((this._version != value))
                {
                    SendPropertyChanging();
                    this._version = value;
                    SendPropertyChanged(VersionField);
                }
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> CreationDate
        {
            get { return this._creationDate; }
            set
            {
                // Lifted nullable comparison: null to null counts as no change, while null to a
                // value or a value back to null both notify.
                if ((this._creationDate != value))
                {
                    SendPropertyChanging();
                    this._creationDate = value;
                    SendPropertyChanged(CreationDateField);
                }
            }
        }

        #region Children
        #endregion

        /// <summary>
        /// Each constant equals its property name and is the argument of that property's
        /// SendPropertyChanged call.
        /// </summary>
        public const string IdField = "Id";
        public const string RowIdField = "RowId";
        public const string UserNameField = "UserName";
        public const string BlockerUserNameField = "BlockerUserName";
        public const string FileNameField = "FileName";
        public const string VersionField = "Version";
        public const string CreationDateField = "CreationDate";
    }
}
