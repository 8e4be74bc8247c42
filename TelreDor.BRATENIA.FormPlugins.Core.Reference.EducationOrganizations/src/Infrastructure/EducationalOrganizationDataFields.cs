/*
 * Keeps the field names of an organization record as string constants, each equal to its own
 * constant name, so code can refer to those fields without repeating string literals.
 */
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.Infrastructure
{
    /// <summary>
    /// Имена полей организации (T_EducationalOrganization)
    /// </summary>
    public static class EducationalOrganizationDataFields
    {
        public const string EducationTypeId = "EducationTypeId";
        public const string TownId = "TownId";
        public const string Name = "Name";
        public const string FullName = "FullName";
        public const string Phone1 = "Phone1";
        public const string Phone2 = "Phone2";
        public const string Fax = "Fax";
        public const string Email = "Email";
        public const string Website = "Website";
    }
}
