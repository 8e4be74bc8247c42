/*
 * Declares a single member-card method that returns a ParentEntryView built for one entry
 * application.
 */
using TelreDor.WCFServer.DAL;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Interfaces {
  /// <summary>
  ///   Интерфейс для карточки члена СРО(ЕФЛ)
  /// </summary>
  public interface ISROMemberCard {
    /// <summary>
    /// Index and application are not checked here, so each implementation decides their valid range
    /// and null handling.
    /// </summary>
    ParentEntryView GetApplicationView(int viewIndex, TelreDor.WCFServer.DAL.T_EntryApplication application);
  }
}
