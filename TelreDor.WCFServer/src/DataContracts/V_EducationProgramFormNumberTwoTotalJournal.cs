/*
 * Row contract for the overall form No. 2 journal. It carries program, program type, organization
 * and SRO ids, program code and name, organization name and city, date range, student count and a
 * list of detail rows. Most data members take their wire names from the string constants, so the
 * serialized names equal those constants. OrganizationFullName and EducationProgramTypeFullName
 * are computed display strings that are not serialized, though constants name them as well.
 */
using System;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// "V_EducationProgramFormNumberTwoTotalJournal"
    ///"QueryDisplayName": "Общий журнал учета сведений об успеваемости (зачетных оценках) обучающихся по форме N 2"
    /// </summary>
    [DataContract]
    public class V_EducationProgramFormNumberTwoTotalJournal : Base.StateEntity
    {
        /// <summary>
        /// Id is the only data member below without an explicit Name; its default wire name is the
        /// property name, which equals this constant.
        /// </summary>
        public const string IdField = "Id";
        public const string EducationProgramIdField = "EducationProgramId";
        public const string EducationProgramTypeIdField = "EducationProgramTypeId";
        public const string EducationOrganizationIdField = "EducationOrganizationId";
        public const string SROIdField = "SROId";
        public const string CodeField = "Code";
        public const string ProgramNameField = "ProgramName";
        public const string EducationProgramTypeFullNameField = "EducationProgramTypeFullName";
        public const string OrganizationNameField = "OrganizationName";
        public const string OrganizationFullNameField = "OrganizationFullName";
        public const string OrganizationCityField = "OrganizationCity";
        public const string DateBeginField = "DateBegin";
        public const string DateEndField = "DateEnd";
        public const string StudentCountField = "StudentCount";
        public const string ProgramCountTypeIdField = "ProgramCountTypeId";

        /// <summary>
        /// Names both the detail list property and its wire name.
        /// </summary>
        public const string EducationProgramFormNumberTwoTotalJournalDetailField =
            "EducationProgramFormNumberTwoTotalJournalDetail";

        [DataMember]
        public int Id { get; set; }

        [DataMember(Name = EducationProgramIdField)]
        public int EducationProgramId { get; set; }

        [DataMember(Name = EducationProgramTypeIdField)]
        public int EducationProgramTypeId { get; set; }

        [DataMember(Name = EducationOrganizationIdField)]
        public int EducationOrganizationId { get; set; }

        /// <summary>
        /// SRO and count type ids are nullable; the other ids are plain ints and default to 0.
        /// </summary>
        [DataMember(Name = SROIdField)]
        public int? SROId { get; set; }

        [DataMember(Name = CodeField)]
        public string Code { get; set; }

        [DataMember(Name = ProgramNameField)]
        public string ProgramName { get; set; }

        [DataMember(Name = OrganizationNameField)]
        public string OrganizationName { get; set; }

        [DataMember(Name = OrganizationCityField)]
        public string OrganizationCity { get; set; }

        /// <summary>
        /// Non-nullable dates, so a row without dates would carry DateTime.MinValue.
        /// </summary>
        [DataMember(Name = DateBeginField)]
        public DateTime DateBegin { get; set; }

        [DataMember(Name = DateEndField)]
        public DateTime DateEnd { get; set; }

        [DataMember(Name = StudentCountField)]
        public int StudentCount { get; set; }

        [DataMember(Name = ProgramCountTypeIdField)]
        public int? ProgramCountTypeId { get; set; }

        /// <summary>
        /// Nested detail rows travel inside each journal row.
        /// </summary>
        [DataMember(Name = EducationProgramFormNumberTwoTotalJournalDetailField)]
        public System.Collections.Generic.List<V_EducationProgramFormNumberTwoTotalJournalDetail>
            EducationProgramFormNumberTwoTotalJournalDetail { get; set; }

        public string OrganizationFullName
        {
            get { return string.Format("{0}, г.\u00A0{1}", OrganizationName, OrganizationCity); }
        }

        public string EducationProgramTypeFullName
        {
            // Trims whitespace and then trailing dots from Code before adding its own ". "
            // separator. For example, " 1.2. " with "Safety" gives "1.2. Safety" instead of "1.2..
            // Safety". Calling Trim throws NullReferenceException if Code is null.
            get { return string.Format("{0}. {1}", Code.Trim().TrimEnd('.'), ProgramName); }
        }
    }
}
