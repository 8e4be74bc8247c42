/*
 * Holds one balance summary row keyed by SROId, with its ending amount computed on each read.
 */
namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.FinancialReport
{
    internal class OperationBalanceSummaryView : WCFServer.DataContracts.Base.StateEntity
    {
        public string SROId { get; set; }

        public decimal AmountBegin { get; set; }

        public decimal AmountCarge { get; set; }

        public decimal AmountPayd { get; set; }

        public decimal AmountEnd
        {
            // This equals begin minus charge plus paid; for example, 100 - (30 - 20) = 90.
            get { return AmountBegin - (AmountCarge - AmountPayd); }
        }
    }
}
