/*
 * Timing choices numbered 1 and 2; default value 0 matches neither.
 */
namespace Dalrilia.Common
{
    public enum PaymentTiming
    {
        InAdvance = 1,
        InArrears = 2,
    }
}
