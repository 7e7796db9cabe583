/*
 * Payment kinds a payment source's Type can hold, with values 0 to 3.
 */
namespace Seldevel.APISDK.Enums
{
    public enum PaymentType
    {
        CreditCard,
        PCard,
        PurchaseOrder,
        Check
    }
}
