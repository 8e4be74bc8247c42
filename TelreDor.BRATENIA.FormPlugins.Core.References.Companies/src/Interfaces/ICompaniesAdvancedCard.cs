/*
 * Exposes the card's read-only selection values (company, operation year, insurance type, general
 * value, fee types), two load flags the controller may set, and two fee-type change callbacks.
 */
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Interfaces
{
    /// <summary>
    /// Карточка компании, как её видит CompaniesCardController
    /// </summary>
    public interface ICompaniesAdvancedCard
    {
        bool IsFeeLoaded { get; set; }
        bool IsUserLoaded { get; set; }
        int SelectedCompanyId { get; }
        int FeePeriodOperationYear { get; }
        int? CurrentInsuranceTypeId { get; }
        int? GeneralValueId { get; }
        FeeType CurrentFeeType { get; }
        MemberFeeType CurrentMemberFeeType { get; }
        void OnCurrentFeeTypeChanged();
        void OnCurrentFeeMemberTypeChanged();
    }
}
