/*
 * Reads the receiving domain from a To element sequence into one serializable string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;

namespace Seldevel.APISDK.Services
{
    [DataContract(Name = "To")]
    public class SalesOrderHeaderTo : ISalesOrderHeaderTo
    {
        private string _todomain;

        public SalesOrderHeaderTo() { }
        public SalesOrderHeaderTo(IEnumerable<XElement> to)
        {
            // First picks the earliest Identity at any depth and throws InvalidOperationException
            // when there is none.
            _todomain = (string)to.Descendants("Identity").First();
        }

        [DataMember]
        public string ToDomain
        {
            get { return _todomain; }
            set { _todomain = value; }
        }
    }
}
