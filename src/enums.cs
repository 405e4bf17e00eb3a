/*
 * Declares option sets as enumerations; a member without an explicit value gets the previous value
 * plus one, and the first gets 0.
 */
namespace Dalrilia.Common
{
    /// <summary>
    /// Each value equals the month count its name states, so LastQuarter is 3 and LastYear is 12.
    /// </summary>
    public enum AmendDataFrom { LastYear = 12, LastSixMonths = 6, LastFourMonths = 4, LastQuarter = 3, LastTwoMonths = 2, LastMonth = 1 }
    public enum InterestType { Undefined = 0, CompoundInterest = 1, SimpleInterest = 2, InterestOnly = 3 }
    public enum InterestMethod { DailyBalance = 1, AveragePeriodBalance = 2 }
    /// <summary>
    /// Numbered from 0, so Jan is 0 and Dec is 11, one below DateTime.Month.
    /// </summary>
    public enum Month { Jan, Feb, Mar, Apr, May, Jun, Jul, Aug, Sep, Oct, Nov, Dec }
    public enum ActualsMode { Hidden = 0, DisplayAsBudget = 1, DisplayOnly = 2, DerivedAsBudget = 3, DerivedFromActuals = 4, Enterable = 5 };
    public enum AddOn { None = 0, }
    public enum DCFrequency { Weekly = 1, Fortnightly = 2, BiMonthly = 3, Monthly = 4, }
    /// <summary>
    /// No member has the value 1, so casting 1 to Display gives an unnamed value.
    /// </summary>
    public enum Display { AsIs = 0, PositiveOnly = 2, NegativeOnly = 3, Opposite = 4, OppositePositiveOnly = 5, OppositeNegativeOnly = 6, Absoulte = 7, NegativeAbsoulte = 8, Percentage = 9 }
    public enum IncludeType { Always = 0, Positive, Negative }
    /// <summary>
    /// Values match the power of ten in each name, so Thousand is 3 and Cent is -2.
    /// </summary>
    public enum InputDataBase { Cent = -2, One = 0, Hundred = 2, Thousand = 3, Million = 6, Billion = 9 }
    /// <summary>
    /// Unitless is -1, so Dollar is 0, Unit 1, Day 2, Percent 3 and Currency 4.
    /// </summary>
    public enum InputDataUnit { Unitless = -1, Dollar, Unit, Day, Percent, Currency }
    public enum InvoicesAllocationMethod { EvenlyDuringMonth = 1, AtMonthEnd = 2 }
    public enum CourtesyMessageSource { Undefined, ManuallyEntered, ForecastMessage, ReportMainHeading, ReportSubHeading, ForecastNameWithDateTime, Nothing }
    public enum ForecastStatus { Editable = 0, BudgetEntry = 1, Closed = 2 }
    public enum ConsolidationType { ByName = 0, ByGLCode = 1 }
    public enum DataSorting { ByName = 0, ByTag = 1, ByDate = 2, ByAdditionalTag = 3 }
    public enum HorizontalPlacement { Undefined, Left, Centre, Right }
    public enum DataExportBudgetType { OriginalBudget, Actuals };
    public enum AssetSoldType { NotSold = 0, SoldForBalloon, SoldForAmount, SoldForAssetValue }
    public enum DataExportViewType { PnlView, BalanceSheeView };
    public enum DataExportFormat { GeneralLedger = 0, Spotlight, Fathom };
}
