/*
 * Data contract describing one stored file: its ids, version, creation and download dates, page
 * count and stereotype. Id, Version, CreationDate, DownloadedDate and PageCount report each real
 * change through SendPropertyChanging and SendPropertyChanged. Timestamp, HeaderId, RowId and
 * StereoTypeId are plain auto-properties that change without those calls.
 */
using System;
using System.Data.Linq;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract()]
    public class V_FileDetail : StateEntity, IBindingDocumentEntityCustom
    {
        /// <summary>
        /// These are the property names passed to SendPropertyChanged. They are private, so other
        /// classes cannot refer to them.
        /// </summary>
        private const string IdField = "Id";
        private const string FileHeaderIdField = "FileHeaderId";
        private const string TimestampField = "Timestamp";
        private const string VersionField = "Version";
        private const string CreationDateField = "CreationDate";
        private const string DownloadedDateField = "DownloadedDate";
        private const string PageCountField = "PageCount";

        #region Private fields

        /// <summary>
        /// Backing fields for the notifying properties. Set them only through the properties, or
        /// the change calls are skipped.
        /// </summary>
        private Guid _id;
        private int _version;
        private Guid _fileHeaderId;
        private DateTime _creationDate;
        private DateTime? _downloadedDate;
        private int _pageCount;

        #endregion

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        [DataMember()]
        public Guid Id
        {
            get { return this._id; }
            set
            {
                // Equal values are ignored, so re-assigning the same Guid calls neither method.
                if ((this._id != value))
                {
                    // SendPropertyChanging is called before the field is written and
                    // SendPropertyChanged after it. Anything the first call triggers therefore
                    // runs while the old value is still in place.
                    this.SendPropertyChanging();
                    this._id = value;
                    // The literal "Id" equals IdField, so both spellings name the same property.
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Metadata for database concurrency checking.
        /// Version of info.
        /// </summary>
        /// <value>The timestamp.</value>
        [DataMember()]
        public Binary Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        [DataMember()]
        public int Version
        {
            get { return this._version; }
            set
            {
                if ((this._version != value))
                {
                    this.SendPropertyChanging();
                    this._version = value;
                    this.SendPropertyChanged(VersionField);
                }
            }
        }

        /// <summary>
        /// Дата создания
        /// </summary>
        [DataMember()]
        public DateTime CreationDate
        {
            get { return this._creationDate; }
            set
            {
                if (this._creationDate != value)
                {
                    this.SendPropertyChanging();
                    this._creationDate = value;
                    this.SendPropertyChanged(CreationDateField);
                }
            }
        }

        /// <summary>
        /// Дата последней выгрузки
        /// </summary>
        [DataMember()]
        public DateTime? DownloadedDate
        {
            get { return this._downloadedDate; }
            set
            {
                // This is a lifted comparison on DateTime?. Null to a date makes both calls, and
                // null to null makes none. Two dates with equal ticks count as equal even if their
                // Kind differs.
                if (this._downloadedDate != value)
                {
                    this.SendPropertyChanging();
                    this._downloadedDate = value;
                    this.SendPropertyChanged(DownloadedDateField);
                }
            }
        }

        /// <summary>
        /// Колличество страниц в документе
        /// </summary>
        [DataMember()]
        public int PageCount
        {
            get { return this._pageCount; }
            set
            {
                // A PageCount of zero or below is stored like any other value, because no range
                // check is made here.
                if (this._pageCount != value)
                {
                    this.SendPropertyChanging();
                    this._pageCount = value;
                    this.SendPropertyChanged(PageCountField);
                }
            }
        }

        /// <summary>
        /// ИД документа, по которому будет строится REST
        /// </summary>
        [DataMember()]
        public Guid HeaderId { get; set; }

        /// <summary>
        /// ИД файла в documetshare (для новых файлов, потом он уже будет заполнен всегда)
        /// </summary>
        [DataMember()]
        public Guid RowId { get; set; }

        /// <summary>
        /// Стериотип
        /// </summary>
        [DataMember()]
        public int StereoTypeId { get; set; }
    }
}
