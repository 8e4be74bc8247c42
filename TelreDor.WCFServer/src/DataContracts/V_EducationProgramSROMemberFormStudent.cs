/*
 * Journal row for an SRO member's employee sent to training. Program, organization and student
 * data are data members, and four computed display properties are not serialized. IsInLocal and
 * IsInFact depend only on whether the local and fact program ids are present, so a row can be in
 * either, both or neither.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Сотрудник члена СРО, отправленный на обучение (журнал учета)
    /// </summary>
    [DataContract()]
    public class V_EducationProgramSROMemberFormStudent : StateEntity
    {
        [DataMember()]
        public Int32 Id { get; set; }

        /// <summary>
        /// These two nullable ids drive IsInLocal and IsInFact below.
        /// </summary>
        [DataMember()]
        public Int32? EducationProgramLocalId { get; set; }

        [DataMember()]
        public Int32? EducationProgramFactId { get; set; }

        [DataMember()]
        public Int32 SROMemberFormId { get; set; }

        [DataMember()]
        public Int32 EducationProgramId { get; set; }

        [DataMember()]
        public String ShortName { get; set; }

        [DataMember()]
        public String INN { get; set; }

        [DataMember()]
        public String EducationProgramCode { get; set; }

        [DataMember()]
        public String EducationProgramOrganizationShortName { get; set; }

        [DataMember()]
        public String EducationProgramOrganizationCity { get; set; }

        /// <summary>
        /// Computed and not serialized; it is rebuilt on the receiving side from the short name and
        /// city.
        /// </summary>
        public String EducationProgramOrganizationFullName
        {
            get
            {
                if (!String.IsNullOrEmpty(EducationProgramOrganizationShortName))
                    return String.Format("{0}, г.\u00A0{1}", EducationProgramOrganizationShortName, EducationProgramOrganizationCity);
                // String.Format with no arguments just returns the literal dash placeholder.
                return String.Format(" – ");
            }
        }

        [DataMember()]
        public DateTime? EducationProgramDateBegin { get; set; }

        [DataMember()]
        public DateTime? EducationProgramDateEnd { get; set; }

        /// <summary>
        /// Computed and not serialized. It needs both dates: if either is null, the dash
        /// placeholder is returned instead of a half-open range.
        /// </summary>
        public String EducationProgramDatePeriod
        {
            get
            {
                // Each date is written as dd.MM.yyyy, with an en dash between begin and end.
                if (EducationProgramDateBegin != null && EducationProgramDateEnd != null)
                    return String.Format("{0:dd.MM.yyyy} – {1:dd.MM.yyyy}", EducationProgramDateBegin, EducationProgramDateEnd);
                return String.Format(" – ");
            }
        }

        [DataMember()]
        public String StudentFIO { get; set; }

        [DataMember()]
        public String StudentPosition { get; set; }

        [DataMember()]
        public Int32 EducationStatusId { get; set; }

        /// <summary>
        /// Есть в оперативных заявках
        /// </summary>
        public bool IsInLocal
        {
            // True whenever a local program id is present, whatever its value.
            get { return EducationProgramLocalId.HasValue; }
        }

        /// <summary>
        /// Прошел обучение по факту
        /// </summary>
        public bool IsInFact
        {
            // True whenever a fact program id is present, independent of IsInLocal.
            get { return EducationProgramFactId.HasValue; }
        }
    }
}
