namespace TelreDor.WCFServer.DAL.Enums
{
    public enum EntityRecommendationEnum
    {
        /// <summary>
        ///     Анкета члена СРО
        /// </summary>
        SROMemberForm = 1,
        /// <summary>
        ///     Заявка на вступление в СРО
        /// </summary>
        EntryApplication = 2
    }
}
