/*
 * Two series kinds; LineSeries is 0 and so the default.
 */
namespace Dalrilia.Common
{
    public enum SeriesType
    {
        LineSeries,
        StackedColumnSeries,
    }
}
