/*
 * Reads a payment's type, amount and source name from extrinsic values in the payment XML, parsing
 * the type into the PaymentType enum.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;
using Seldevel.APISDK.Enums;

namespace Seldevel.APISDK.Services
{
    /// <summary>
    /// Shares the contract name Payment with SalesOrderPayment, so both serialize under the same
    /// name.
    /// </summary>
    [DataContract(Name = "Payment")]
    public class SalesOrderPaymentSource : ISalesOrderPaymentSource
    {
        private PaymentType _type;
        private double _amount;
        private string _name;

        public SalesOrderPaymentSource() { }
        public SalesOrderPaymentSource(IEnumerable<XElement> payment)
        {
            // Enum.Parse here ignores case and also accepts a numeric string such as "7" even if
            // no member has that value; an unknown name throws.
            _type = (PaymentType)System.Enum.Parse(typeof(PaymentType), payment.TryExtrinsicValue("PaymentType"), true);
            _amount = Utils.DoubleParseCatch(payment.TryExtrinsicValue("Amount"));
            _name = payment.TryExtrinsicValue("PaymentSourceName");
        }

        [DataMember]
        public PaymentType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        [DataMember]
        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
