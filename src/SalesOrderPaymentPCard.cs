/*
 * Parses a payment card's number, holder name and expiration from attributes of the PCard
 * elements, and sets none of them when no element is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;

namespace Seldevel.APISDK.Services
{
    [DataContract(Name = "PCard")]
    public class SalesOrderPaymentPCard : ISalesOrderPaymentPCard
    {
        private string _number;
        private DateTime _expiration;
        private string _name;

        public SalesOrderPaymentPCard() { }
        public SalesOrderPaymentPCard(IEnumerable<XElement> card)
        {
            // Empty input leaves Number and Name null and Expiration at DateTime.MinValue.
            if (card.Count() == 0)
                return;

            // The number attribute is optional: without it Number stays null.
            _number = (string)card.Attributes("number").FirstOrDefault();
            // Name and expiration are required: First throws InvalidOperationException if no
            // element carries the attribute, and with several PCard elements each attribute comes
            // from the first element that has it.
            _name = card.Attributes("name").First().Value;
            _expiration = Utils.DateTimeParseCatch(card.Attributes("expiration").First().Value);
        }

        [DataMember]
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }
        [DataMember]
        public DateTime Expiration
        {
            get { return _expiration; }
            set { _expiration = value; }
        }
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
