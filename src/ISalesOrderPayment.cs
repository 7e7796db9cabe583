/*
 * Contract for the payment part, which carries the PCard details.
 */
namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderPayment
    {
        SalesOrderPaymentPCard PCard { get; set; }
    }
}
