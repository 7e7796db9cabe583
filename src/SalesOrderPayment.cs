/*
 * Wraps a sales order's payment card, built from the PCard children of the payment XML.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;

namespace Seldevel.APISDK.Services
{
    [DataContract(Name = "Payment")]
    public class SalesOrderPayment : ISalesOrderPayment
    {
        private SalesOrderPaymentPCard _pcard;

        public SalesOrderPayment() { }
        public SalesOrderPayment(IEnumerable<XElement> payment)
        {
            // Runs even with no PCard element; the card constructor then returns early and leaves
            // its fields at their defaults.
            _pcard = new SalesOrderPaymentPCard(payment.Elements("PCard"));
        }

        [DataMember]
        public SalesOrderPaymentPCard PCard
        {
            get { return _pcard; }
            set { _pcard = value; }
        }
    }
}
