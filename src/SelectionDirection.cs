/*
 * Four directions numbered 1 to 4; default value 0 names none.
 */
namespace Dalrilia.Common
{
    public enum SelectionDirection
    {
        Left=1,
        Up,
        Right,
        Down,
    }
}
