/*
 * Configuration kinds stored as int and numbered 0 to 12 without gaps, so casting any int in that
 * range yields a named member.
 */
namespace TelreDor.UI.Config
{
    public enum ConfigType : int
    {
        CtGloabl = 0
        , CtLocal = 1
        , CtPrice = 2
        , CtSprav = 3
        , CtManagerPlace = 4
        , CtTransaction = 5
        , CtTurnoverBalans = 6
        , CtDebtors = 7
        , CtPaymentVoucher = 8
        , CtReleaseTour = 9
        , CtLoadService = 10
        , CtVoucherWizard = 11
        , CtQuotes = 12
    }

}
