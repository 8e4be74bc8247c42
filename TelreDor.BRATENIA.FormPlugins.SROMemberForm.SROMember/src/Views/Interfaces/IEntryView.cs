using System;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces
{
  public interface IEntryView
  {
    /// <summary>
    /// Возникает при подгрузке объектов заявления
    /// </summary>
    event EventHandler ServicesReloaded;
    /// <summary>
    /// Открыто ли представление в быстром способе
    /// </summary>
    bool IsQuickly { get;}
    /// <summary>
    /// Загружен ли контрол прикрепленных документов
    /// </summary>
    bool IsDocumentsLoaded { get; set; }
    /// <summary>
    /// Загружен ли контрол проверочных документов
    /// </summary>
    bool IsVerificationDocsLoaded { get; set; }
    /// <summary>
    /// Загружен ли контрол размера вознаграждения
    /// </summary>
    bool IsDimensionGainLoaded { get; set; }
    /// <summary>
    /// Загружен ли контрол объектов заявления
    /// </summary>
    bool IsServicesLoaded { get; set; }
    /// <summary>
    /// Загружен ли контрол параметров SRO_Member для анкеты
    /// </summary>
    bool IsParametrsLoaded { get; set; }
    /// <summary>
    /// Загружен ли контрол рекомендации
    /// </summary>
    bool IsRecomendationLoaded { get; set; }
    /// <summary>
    /// Обработана ли рекомендация
    /// </summary>
    bool RecomendedProcessed { get; set; }
    /// <summary>
    /// Тип активной страницы, в зависимости от решения по заявке
    /// </summary>
    EntryServiceStatusPageType StatusPageType { get;}
    /// <summary>
    /// Устанавливает доступность кнопки Одобрено\Отказано\Отправить на согласование
    /// </summary>
    void SetSendToAggreeButtonEnabling(bool enabled);
    void RefreshLazyLoadTabs();
    void CheckView();
    int? WS_FilterPeriodId { get; }
  }
}
