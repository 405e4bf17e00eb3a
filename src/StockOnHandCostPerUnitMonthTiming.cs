/*
 * Current or previous month, numbered 1 and 2; 0 matches neither.
 */
namespace Dalrilia.Common
{
    public enum StockOnHandCostPerUnitMonthTiming
    {
        CurrentMonth = 1,
        PreviousMonth,
    }
}
