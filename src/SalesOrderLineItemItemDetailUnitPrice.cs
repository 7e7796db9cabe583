/*
 * Turns the Money element of a unit price into a double, kept in one serializable property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;

namespace Seldevel.APISDK.Services
{
    [DataContract(Name = "UnitPrice")]
    public class SalesOrderLineItemItemDetailUnitPrice : ISalesOrderLineItemItemDetailUnitPrice
    {
        private double _money;

        public SalesOrderLineItemItemDetailUnitPrice()
        {
        }
        public SalesOrderLineItemItemDetailUnitPrice(IEnumerable<XElement> unitprice)
        {
            // Parsing is left to Utils.DoubleParseCatch; with the parameterless constructor Money
            // stays 0.
            _money = Utils.DoubleParseCatch(unitprice.FirstElement("Money"));
        }

        [DataMember]
        public double Money
        {
            get { return _money; }
            set { _money = value; }
        }
    }
}
