/*
 * Maps an EMonth value and an EPadej value to a fixed Russian month-name string. It uses two
 * nested switches: the outer one picks the EPadej branch and the inner one picks the month. There
 * is no lookup table and no shared state, so the result depends only on the two arguments.
 */
namespace TelreDor.WCFServer.DAL.Enums
{
  /// <summary>
  /// Holds the month-name extension. Callers write month.ToMonthPadejString(padej) rather than
  /// calling a static helper.
  /// </summary>
  public static class EMonthExtensions
  {
    /// <summary>
    /// Every one of the 6 outer branches covers all 12 months, so a defined pair always yields a
    /// non-null string. A value cast from an integer outside either enum matches no case and yields
    /// null.
    /// </summary>
    public static string ToMonthPadejString(this EMonth val, EPadej padej)
    {
      // Stays null unless one inner case assigns it. That null is what the method returns for
      // unmatched input.
      string resultString = null;
      switch (padej)
      {
        // Imenit gives the plain month names, e.g. EMonth.March gives "Март".
        case EPadej.Imenit:
          switch (val)
          {
            case EMonth.January: resultString = "Январь"; break;
            case EMonth.Febrary: resultString = "Февраль"; break;
            case EMonth.March: resultString = "Март"; break;
            case EMonth.April: resultString = "Апрель"; break;
            case EMonth.May: resultString = "Май"; break;
            case EMonth.June: resultString = "Июнь"; break;
            case EMonth.July: resultString = "Июль"; break;
            case EMonth.August: resultString = "Август"; break;
            case EMonth.September: resultString = "Сентябрь"; break;
            case EMonth.October: resultString = "Октябрь"; break;
            case EMonth.November: resultString = "Ноябрь"; break;
            case EMonth.December: resultString = "Декабрь"; break;
          }
          break;
        // Rodit forms end in -я or -а, e.g. EMonth.May gives "Мая" and EMonth.August gives
        // "Августа".
        case EPadej.Rodit:
          switch (val)
          {
            case EMonth.January: resultString = "Января"; break;
            case EMonth.Febrary: resultString = "Февраля"; break;
            case EMonth.March: resultString = "Марта"; break;
            case EMonth.April: resultString = "Апреля"; break;
            case EMonth.May: resultString = "Мая"; break;
            case EMonth.June: resultString = "Июня"; break;
            case EMonth.July: resultString = "Июля"; break;
            case EMonth.August: resultString = "Августа"; break;
            case EMonth.September: resultString = "Сентября"; break;
            case EMonth.October: resultString = "Октября"; break;
            case EMonth.November: resultString = "Ноября"; break;
            case EMonth.December: resultString = "Декабря"; break;
          }
          break;
        // Datel forms end in -ю or -у, e.g. EMonth.March gives "Марту".
        case EPadej.Datel:
          switch (val)
          {
            case EMonth.January: resultString = "Январю"; break;
            case EMonth.Febrary: resultString = "Февралю"; break;
            case EMonth.March: resultString = "Марту"; break;
            case EMonth.April: resultString = "Апрелю"; break;
            case EMonth.May: resultString = "Маю"; break;
            case EMonth.June: resultString = "Июню"; break;
            case EMonth.July: resultString = "Июлю"; break;
            case EMonth.August: resultString = "Августу"; break;
            case EMonth.September: resultString = "Сентябрю"; break;
            case EMonth.October: resultString = "Октябрю"; break;
            case EMonth.November: resultString = "Ноябрю"; break;
            case EMonth.December: resultString = "Декабрю"; break;
          }
          break;
        // Every string in this branch is identical to the Imenit branch, so Vinit and Imenit
        // return the same result for each month.
        case EPadej.Vinit:
          switch (val)
          {
            case EMonth.January: resultString = "Январь"; break;
            case EMonth.Febrary: resultString = "Февраль"; break;
            case EMonth.March: resultString = "Март"; break;
            case EMonth.April: resultString = "Апрель"; break;
            case EMonth.May: resultString = "Май"; break;
            case EMonth.June: resultString = "Июнь"; break;
            case EMonth.July: resultString = "Июль"; break;
            case EMonth.August: resultString = "Август"; break;
            case EMonth.September: resultString = "Сентябрь"; break;
            case EMonth.October: resultString = "Октябрь"; break;
            case EMonth.November: resultString = "Ноябрь"; break;
            case EMonth.December: resultString = "Декабрь"; break;
          }
          break;
        // Tvorit forms end in -ем or -ом, e.g. EMonth.August gives "Августом".
        case EPadej.Tvorit:
          switch (val)
          {
            case EMonth.January: resultString = "Январем"; break;
            case EMonth.Febrary: resultString = "Февралем"; break;
            case EMonth.March: resultString = "Мартом"; break;
            case EMonth.April: resultString = "Апрелем"; break;
            case EMonth.May: resultString = "Маем"; break;
            case EMonth.June: resultString = "Июнем"; break;
            case EMonth.July: resultString = "Июлем"; break;
            case EMonth.August: resultString = "Августом"; break;
            case EMonth.September: resultString = "Сентябрем"; break;
            case EMonth.October: resultString = "Октябрем"; break;
            case EMonth.November: resultString = "Ноябрем"; break;
            case EMonth.December: resultString = "Декабрем"; break;
          }
          break;
        // Predl forms end in -е, e.g. EMonth.June gives "Июне".
        case EPadej.Predl:
          switch (val)
          {
            case EMonth.January: resultString = "Январе"; break;
            case EMonth.Febrary: resultString = "Феврале"; break;
            case EMonth.March: resultString = "Марте"; break;
            case EMonth.April: resultString = "Апреле"; break;
            case EMonth.May: resultString = "Мае"; break;
            case EMonth.June: resultString = "Июне"; break;
            case EMonth.July: resultString = "Июле"; break;
            case EMonth.August: resultString = "Августе"; break;
            case EMonth.September: resultString = "Сентябре"; break;
            case EMonth.October: resultString = "Октябре"; break;
            case EMonth.November: resultString = "Ноябре"; break;
            case EMonth.December: resultString = "Декабре"; break;
          }
          break;
      }
      // Callers should expect null when either argument falls outside the cases above.
      return resultString;
    }
  }
}
