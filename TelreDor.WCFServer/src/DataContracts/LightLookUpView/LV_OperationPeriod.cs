/*
 * Lightweight lookup item for an operation period that belongs to an SRO id, with its date range
 * and a display name; string constants give the field names.
 */
using System;
using System.ComponentModel;
using TelreDor.Common;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public struct LV_OperationPeriod
    {
        public const string IdField = "Id";
        public const string SROIdField = "SROId";
        public const string DateFromField = "DateFrom";
        public const string DateToField = "DateTo";
        public const string YearField = "Year";
        public const string NameField = "Name";

        [Browsable(false)]
        public int Id { get; set; }

        [Browsable(false)]
        public int SROId { get; set; }

        [Browsable(false)]
        public DateTime DateFrom { get; set; }

        [Browsable(false)]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Only this name is browsable; the ids and dates stay hidden.
        /// </summary>
        [DisplayName("Период")]
        public string Name { get; set; }
    }
}
