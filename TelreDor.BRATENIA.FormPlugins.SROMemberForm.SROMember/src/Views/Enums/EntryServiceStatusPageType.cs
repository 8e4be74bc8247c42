namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Enums {
  /// <summary>
  ///   Перечисление решений для заявки на вступление для переключения таба онлайн озаполнению анкеты
  /// </summary>
  public enum EntryServiceStatusPageType {
    None = -1,
    Approved = 0,
    Recommended = 1
  }
}
