/*
 * Identifies reference lists ("справочники") by numeric code, with None = 0 as the unset default.
 * Values 1–31 are each used once. Only the first six members carry a LookUp attribute.
 */
using TelreDor.WCFServer.Attributes;
using TelreDor.WCFServer.DataContracts.LookUpSource;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL.Enums {
    /// <summary>
    ///     Перечисление \"Справочники\"
    /// </summary>
    public enum LookUpSourceType {

        None = 0,

        /// <summary>
        /// Each LookUp gives a caption, the field names "Name" and "Id", and the type
        /// V_LookUpSource.
        /// </summary>
        [LookUp("Список СРО", "Name", "Id", typeof(V_LookUpSource))]
        SRO = 1,

        [LookUp("Организационные формы", "Name", "Id", typeof(V_LookUpSource))]
        OrganizationForm = 2,

        [LookUp("Регионы", "Name", "Id", typeof(V_LookUpSource))]
        Region = 3,

        [LookUp("Тип производства", "Name", "Id", typeof(V_LookUpSource))]
        IndustrialType = 4,

        [LookUp("Пользователи", "Name", "Id", typeof(V_LookUpSource))]
        User = 5,

        [LookUp("Статусы заявки", "Name", "Id", typeof(V_LookUpSource))]
        EntryApplicationStatus = 6,

        /// <summary>
        /// From here to the end, members have no LookUp attribute.
        /// </summary>
        EntryApplicationType = 7,

        ServiceCategoryPeriod = 8,

        GeneralValue = 9,

        IncomingDocumentsType = 10,

        IncomingDocumentKind = 11,

        GainType = 12,

        ServiceCategory = 13,

        Service = 14,

        LicenceType = 15,

        PartyType = 16,

        Cluster = 17,

        Organizations = 18,

        SROMemberCategory = 19,

        SROMemberCategoryPost = 20,

        WorkType = 21,

        EducationType = 22,

        EducationTrainingType = 23,

        InsuranceCompany = 24,

        InsuranceType = 25,

        InsuranceClassProgram = 26,

        ActivityCategory = 27,

        BranchType = 28,

        LeaderType = 29,

        City = 30,

        MemberDivision = 31

    }
}
