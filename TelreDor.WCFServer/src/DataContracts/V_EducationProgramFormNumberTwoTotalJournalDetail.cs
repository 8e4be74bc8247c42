/*
 * Carries one detail row of a journal across the service: a form id with its name and INN, and a
 * student count, each marked for data contract serialization.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_EducationProgramFormNumberTwoTotalJournalDetail : StateEntity
    {
        /// <summary>
        /// Each constant equals the name of the matching property below, so renaming a property
        /// means changing its constant too.
        /// </summary>
        public const string IdField = "Id";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string SROMemberFormNameField = "SROMemberFormName";
        public const string SROMemberFormINNField = "SROMemberFormINN";
        public const string StudentCountField = "StudentCount";

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int SROMemberFormId { get; set; }

        [DataMember]
        public string SROMemberFormName { get; set; }

        [DataMember]
        public string SROMemberFormINN { get; set; }

        [DataMember]
        public int StudentCount { get; set; }
    }
}
