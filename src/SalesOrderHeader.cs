/*
 * Builds the header of a sales order from XML by handing the Sender, From and To child elements to
 * their own classes, and carries those parts plus a free-form Custom dictionary as data-contract
 * members. The XML constructor fills every member, while the parameterless one leaves all four
 * null until the setters assign them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;
using Seldevel.APISDK.Enums;

namespace Seldevel.APISDK.Services
{
    [DataContract(Name = "Header")]
    public class SalesOrderHeader : ISalesOrderHeader
    {
        private SalesOrderHeaderFrom _from;
        private SalesOrderHeaderTo _to;
        private SalesOrderHeaderSender _sender;
        private Dictionary<object, object> _custom;
        
        public SalesOrderHeader() { }
        public SalesOrderHeader(IEnumerable<XElement> header)
        {
            _sender = new SalesOrderHeaderSender(header.Elements("Sender"));
            _from = new SalesOrderHeaderFrom(header.Elements("From"));
            _to = new SalesOrderHeaderTo(header.Elements("To"));
            // Custom starts empty only on this path, and nothing here reads the XML into it.
            _custom = new Dictionary<object, object>();
        }

        [DataMember]
        public SalesOrderHeaderFrom From
        {
            get { return _from; }
            set { _from = value; }
        }
        [DataMember]
        public SalesOrderHeaderTo To
        {
            get { return _to; }
            set { _to = value; }
        }
        [DataMember]
        public SalesOrderHeaderSender Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
        [DataMember]
        public Dictionary<object, object> Custom
        {
            get { return _custom; }
            set { _custom = value; }
        }
    }
}
