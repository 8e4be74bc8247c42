/*
 * Carries one row of the education program notification view over WCF: an id, the program it
 * belongs to, the overall and document dates, and, for each of two stages, a begin date, an end
 * date and total hours.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    ///  Представление :  "V_EducationProgramEducationOrganizationNotification"
    /// </summary>
    [DataContract]
    public class V_EducationProgramEducationOrganizationNotification : StateEntity
    {       
        #region Field Names

        /// <summary>
        /// Each constant spells the name of the property of the same name below, so renaming a
        /// property means changing its constant too.
        /// </summary>
        public const string IdField = "Id";
        public const string EducationProgramIdField = "EducationProgramId";
        public const string DateBeginField = "DateBegin";
        public const string DateEndField = "DateEnd";
        public const string DocumentDateField = "DocumentDate";
        public const string FirstStageDateBeginField = "FirstStageDateBegin";
        public const string FirstStageDateEndField = "FirstStageDateEnd";
        public const string FirstStageTotalHoursField = "FirstStageTotalHours";
        public const string SecondStageDateBeginField = "SecondStageDateBegin";
        public const string SecondStageDateEndField = "SecondStageDateEnd";
        public const string SecondStageTotalHoursField = "SecondStageTotalHours";
		#endregion
		
		#region properties

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int EducationProgramId { get; set; }

        /// <summary>
        /// All dates here are non-nullable, so an unset one is sent as DateTime.MinValue rather
        /// than as a missing value.
        /// </summary>
        [DataMember]
        public DateTime DateBegin { get; set; }

        [DataMember]
        public DateTime DateEnd { get; set; }

        [DataMember]
        public DateTime DocumentDate { get; set; }

        [DataMember]
        public DateTime FirstStageDateBegin { get; set; }

        [DataMember]
        public DateTime FirstStageDateEnd { get; set; }

        /// <summary>
        /// Stage hours are whole numbers, and zero is what goes out when none are set.
        /// </summary>
        [DataMember]
        public int FirstStageTotalHours { get; set; }

        [DataMember]
        public DateTime SecondStageDateBegin { get; set; }

        [DataMember]
        public DateTime SecondStageDateEnd { get; set; }

        [DataMember]
        public int SecondStageTotalHours { get; set; }
		
		#endregion

    }
}
