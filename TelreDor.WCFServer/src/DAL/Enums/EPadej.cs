/*
 * Case codes 1–6 parallel to CaseTypes, plus NotDefind = 0 for unset.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Перечисление падежей
    /// </summary>
    public enum EPadej
    {
        NotDefind = 0,
        Imenit = 1,
        Rodit = 2,
        Datel = 3,
        Vinit = 4,
        Tvorit = 5,
        Predl = 6
    }
}
