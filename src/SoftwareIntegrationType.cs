/*
 * Integration targets; None is 0, and the others count up from 1 to 8.
 */
namespace Dalrilia.Common
{
    public enum SoftwareIntegrationType
    {
        None = 0,
        SAPB1,
        Sage50,
        Sage300,
        MYOBEXO,
        Xero,
        AccountRight,
        MyobAdvanced,
        Sage200
    }
}
