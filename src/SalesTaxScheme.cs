/*
 * Two sales tax schemes; InvoiceAccrual is 0 and so the default.
 */
namespace Dalrilia.Common
{
    public enum SalesTaxScheme
    {
        InvoiceAccrual,
        CashPayments,
    }
}
