/*
 * Day-count choices; ForecastDefault is 0, so default(NumberOfDays) selects it.
 */
namespace Dalrilia.Common
{
    public enum NumberOfDays
    {
        ForecastDefault = 0,
        Calendar,
        Working,
        CalendarWorking,
    }
}
