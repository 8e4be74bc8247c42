/*
 * Three string constants whose text repeats each constant's own name exactly, so renaming one
 * means changing its text too to keep them matching.
 */
namespace TelreDor.Common.Consts
{
    public static class FormConstants
    {

        public const string FRMMemberFellowJournalItemList_IsEnterFeeDebt = "FRMMemberFellowJournalItemList_IsEnterFeeDebt";
        public const string FRMMemberFellowJournalItemList_IsCompensationFondFeeDebt = "FRMMemberFellowJournalItemList_IsCompensationFondFeeDebt";
        public const string FRMMemberFellowJournalItemList_IsMemberFeeDebt = "FRMMemberFellowJournalItemList_IsMemberFeeDebt";
        
	};

}
