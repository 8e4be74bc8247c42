namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Результат проверки наличия формы №2 для учебных программ
    /// </summary>
    public enum EEducationProgramFormNumberTwoCheckStatuses
    {
        FormTwoTotalExists = 0,
        FormTwoTotalMissed = 1,
        OrganizationNotFound = 2,
    }
}
