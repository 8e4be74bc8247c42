namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Enums {
  /// <summary>
  ///   Перечисление активных страниц для последние применения независимости индексов
  /// </summary>
  public enum MTBSelectedPageType {
    OnOrganization = 1,
    OnServiceCategories = 2
  }

  /// <summary>
  ///   Перечисление активных страниц для последние применения независимости индексов
  /// </summary>
  public enum FinancialSelectedPageType {
    DimensionGain = 1,
    FinDincipline = 2,
    OrganizationStatement = 3
  }
}
