/*
 * Contract for a line item's supplier part and auxiliary part IDs.
 */
namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderLineItemItemID
    {
        string SupplierPartID { get; set; }
        string SupplierPartAuxiliaryID { get; set; }
    }
}
