/*
 * Merge tags for mail text. Each member's Description holds the tag string, and its spelling
 * differs from the member name: SROMemberShortName maps to tagSroMemberShortName. Matching must
 * therefore use the Description text. The names ending in To come in pairs with the plain form.
 */
using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    public enum MailTemplates
    {
        [Description("tagDirectorFIO")]
        DirectorFIO = 1,
        [Description("tagSroMemberShortName")]
        SROMemberShortName = 2,
        [Description("tagSroMemberIdentification")]
        SROMemberIdentification = 3,
        [Description("tagCompanyIdentification")]
        CompanyIdentification = 4,

        [Description("tagDirectorPosition")]
        DirectorPosition = 5,
        [Description("tagDirectorPositionTo")]
        DirectorPositionTo = 6,
        
        [Description("tagDirectorFIOShort")]
        DirectorFIOShort = 7,
        [Description("tagDirectorFIOShortTo")]
        DirectorFIOShortTo = 8,

        [Description("tagDirectorNameAndPatronymic")]
        DirectorNameAndPatronymic = 9,
        [Description("tagDirectorNameAndPatronymicTo")]
        DirectorNameAndPatronymicTo = 10
    }
}
