/*
 * Holds a line item's supplier part ID and auxiliary part ID as strings read from the matching
 * child elements.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;

namespace Seldevel.APISDK.Services
{
    /// <summary>
    /// Serialized as LineItemID, not under the class name, so renaming the class keeps the
    /// serialized form.
    /// </summary>
    [DataContract(Name = "LineItemID")]
    public class SalesOrderLineItemItemID : ISalesOrderLineItemItemID
    {
        private string _supplierpartid;
        private string _supplierpartauxiliaryid;

        public SalesOrderLineItemItemID()
        {
        }
        public SalesOrderLineItemItemID(IEnumerable<XElement> itemid)
        {
            // The two reads are independent, so their order does not matter.
            _supplierpartauxiliaryid = itemid.FirstElement("SupplierPartAuxiliaryID");
            _supplierpartid = itemid.FirstElement("SupplierPartID");
        }

        [DataMember]
        public string SupplierPartID
        {
            get { return _supplierpartid; }
            set { _supplierpartid = value; }
        }
        [DataMember]
        public string SupplierPartAuxiliaryID
        {
            get { return _supplierpartauxiliaryid; }
            set { _supplierpartauxiliaryid = value; }
        }
    }
}
