/*
 * Describes a report grid's layout as a data contract. RowCount, ColCount, GridName and a NameList
 * of S_ReportGridItem entries are serialized alongside Id and Gid.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class S_ReportGridParam : StateEntity
    {
        #region Свойства


        public const string IdField = "Id";
        [DataMember]
        public int Id { get; set; }

        public const string GidField = "Gid";
        [DataMember]
        public System.Guid Gid { get; set; }


        // количество строк
        public const string RowCountField = "RowCount";
        /// <summary>
        /// Counts are decimal, so code using them as loop bounds or array sizes must convert them
        /// to an integer type, and fractional or negative values are not rejected here.
        /// </summary>
        [DataMember]
        public decimal RowCount { get; set; }

        // количество колонок
        public const string ColCountField = "ColCount";
        [DataMember]
        public decimal ColCount { get; set; }


        // наименование сетки
        public const string GridNameField = "GridName";
        [DataMember]
        public string GridName { get; set; }


        public const string NameListField = "NameList";
        /// <summary>
        /// Has no initializer, so a new instance, or a deserialized one whose message lacked the
        /// list, holds null here and needs checking before iteration.
        /// </summary>
        [DataMember]
        public List<S_ReportGridItem> NameList { get; set; }
        #endregion
    }
}
