/*
 * Contract for a payment source: its PaymentType, amount and name.
 */
using Seldevel.APISDK.Enums;

namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderPaymentSource
    {
        PaymentType Type { get; set; }
        double Amount { get; set; }
        string Name { get; set; }
    }
}
