/*
 * User kinds with explicit values 0–2; Support is 0 and so the default.
 */
namespace Dalrilia.Common
{
    public enum UserType
    {
        Support = 0,
        Admin = 1,
        Standard = 2,
    }
}
