/*
 * Contract for a line item's unit price held as one double.
 */
namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderLineItemItemDetailUnitPrice
    {
        double Money { get; set; }
    }
}
