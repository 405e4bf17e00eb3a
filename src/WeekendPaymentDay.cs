/*
 * Weekend payment day choice; Friday is 0, so default(WeekendPaymentDay) is Friday.
 */
namespace Dalrilia.Common
{
    public enum WeekendPaymentDay
    {
        Friday = 0,
        Monday = 1,
    }
}
