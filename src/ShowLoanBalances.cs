/*
 * Loan balance display choices numbered 1 and 2; 0 matches neither.
 */
namespace Dalrilia.Common
{
    public enum ShowLoanBalances
    {
        SplitShortOrLongTerm = 1,
        AllLongTerm,
    }
}
