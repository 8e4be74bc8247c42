using System;
using System.Collections.Generic;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces
{
  public interface IMemberView
  {
    void SetFilteredInsuranceStatus();
    void SetFilteredDimensionGainGeneralValue(int? sroId);
    void ReloadLazyTab();

    #region Get/Set Propety
    /// <summary>
    /// Открыто ли представление в быстром способе
    /// </summary>
    bool IsQuickly { get; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsDimensionGainTotalLoaded { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsServicesLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsServicesHistoryLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsDeveloperObjectLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsIncomingDocumentsLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsInsurancesLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsPromotersLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsWorkersLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsWorkersCalcLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsMTBLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsInformationDocumentLoad { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsLawActivityCategoryLoaded { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsLawHistoryLoaded { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsLawReorganizationLoaded { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsLawDevObjectsLoaded { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsLawBranchesLoaded { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsLawJurLoaded { get; set; }

    /// <summary>
    /// Показывается ли сейчас таб
    /// </summary>
    bool IsLawCourtCaseLoaded { get; set; }


    int? CurrentMTBSROId { get; }
    int? CurrentMTBPeriodId { get; }
    int? CurrentMTBServiceCategory { get; }
    LV_MTBType? CurrentMTBType { get; }
    List<LV_MTBType> MTBTypes { get; }
    List<int> SelectedMTBCategoryServices { get; }
    MTBSelectedPageType CurrentMTBPageType { get; }
    FinancialSelectedPageType CurrentFinancialPageType { get; }
    #endregion

    #region ID - страхование
    int ID_FilterSROId { get; }
    int? ID_FilterInsuranceTypeId { get; }
    #endregion

    #region FD - размер страхового взноса в компенсационный фонд
    int? FD_FilterPeriodFrom { get; }

    int? FD_FilterPeriodTo { get; }

    bool FD_FilterWithoutPeriod { get; }

    int? FD_FilterSROId { get; }

    int? FD_FilterFeeTypeId { get; }
    #endregion

    #region BD - история предъявления баланса

    int? BD_FilterSROId { get; }

    DateTime? BD_FilterDateFrom { get; }

    DateTime? BD_FilterDateTo { get; }
    #endregion

    #region DG - размер вознаграждения

    int? DG_SROId { get; }

    #endregion

    #region WS - сотрудники

    int? WS_MemberFellowId { get; }

    int? WS_FilterPeriodId { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро
    /// </summary>
    int FilterSROLawActivityCategories { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро
    /// </summary>
    int FilterSROLawBranches { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро
    /// </summary>
    int FilterSROLawCourtCase { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро
    /// </summary>
    int FilterSROLawCourtCaseHistory { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро
    /// </summary>
    int FilterSROLawHistory { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро
    /// </summary>
    int FilterSROLawReorganizations { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро)
    /// </summary>
    int FilterSRODeveloperObjects { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро)
    /// </summary>
    int FilterSROWorkerCalc { get; }

    /// <summary>
    /// Возвращает идентификатор выбранной сро для вкладки "Сотрудники"
    /// </summary>
    int FilterSROWorkers { get; }

    /// <summary>
    /// Возвращает значение фильтра по квалификации работника
    /// </summary>
    int? FilterMemberCategoryWorkers { get; }

    /// <summary>
    /// Возвращает значение фильтра по квалификации работника
    /// </summary>
    int? FilterSROWorkerCategories { get; }

    /// <summary>
    /// Возвращает значение фильтра по квалификации работника
    /// </summary>
    int? FilterSROWorkerServices { get; }

    /// <summary>
    /// Возвращает значение введенного фильтра по фио работника
    /// </summary>
    string FilterSROWorkerFIO { get; }

    int FilterSROLawJur { get; }

    bool FilterIsOSR { get; }
    bool FilterIsOS { get; }
    int? FilterWorkerCategoryId { get; }
    int? FilterWorkerServiceId { get; }
    #endregion
  }
}
