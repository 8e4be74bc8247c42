namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.Interfaces
{
    /// <summary>
    /// Интерфейс карточки программ повышения квалификации.
    /// </summary>
    public interface IEducationProgramTypeAdvancedCard
    {
        /// <summary>
        /// Признак того, что справочник применяется в данный момент.
        /// </summary>
        bool ApplicatedInProgress { get; set; }
        /// <summary>
        /// Идентификатор текущей СРО (выбранной пользователем).
        /// </summary>
     int? CurrentSROId { get; }  
     
     /// <summary>
     /// Идентификатор текущей категории услуг (выбранной пользователем).
     /// </summary>
     int? CurrentCategoryId { get;}
    /// <summary>
    /// Идентификатор текущего периода повышения квалификации (выбранного пользователем).
    /// </summary>
    int? CurrentPeriodId { get;}
    }
}
