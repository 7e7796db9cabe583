/*
 * Holds the Identity, SharedSecret and UserAgent strings of a header's Sender part. The XML
 * constructor reads each one through FirstElement from the child element of the same name, and
 * each is exposed as a read-write data member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;

namespace Seldevel.APISDK.Services
{
    [DataContract(Name = "Sender")]
    public class SalesOrderHeaderSender : ISalesOrderHeaderSender
    {
        private string _identity;
        /// <summary>
        /// This value is stored and serialized as plain text like the other members, so it appears
        /// in any DataContract output of the header.
        /// </summary>
        private string _sharedsecret;
        private string _useragent;

        public SalesOrderHeaderSender() { }
        public SalesOrderHeaderSender(IEnumerable<XElement> sender)
        {
            _identity = sender.FirstElement("Identity");
            _sharedsecret = sender.FirstElement("SharedSecret");
            _useragent = sender.FirstElement("UserAgent");
        }

        [DataMember]
        public string Identity
        {
            get { return _identity; }
            set { _identity = value; }
        }
        [DataMember]
        public string SharedSecret
        {
            get { return _sharedsecret; }
            set { _sharedsecret = value; }
        }
        [DataMember]
        public string UserAgent
        {
            get { return _useragent; }
            set { _useragent = value; }
        }
    }
}
