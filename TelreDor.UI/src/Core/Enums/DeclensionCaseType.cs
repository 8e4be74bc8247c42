namespace TelreDor.UI.Core.Enums
{
    /// <summary>
    /// ¬се типы склонений
    /// </summary>
    public enum DeclensionCaseType
    {
        /// <summary>
        /// ‘амили€ - можно склон€ть только€ потому что она об€зательна
        /// </summary>
        SurName = 1,
        
        /// <summary>
        /// »м€
        /// </summary>
        Name = 2,
        
        /// <summary>
        /// ќтчество
        /// </summary>
        MiddleName = 3,
        
        /// <summary>
        /// ƒолжность
        /// </summary>
        Post = 4,

        /// <summary>
        /// ќрганизационна€ форма
        /// </summary>
        OrganizationForm = 5

    }
}
