/*
 * Reads the sending company's DUNS and name from a From element sequence and exposes them as
 * serializable string properties.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Common;

namespace Seldevel.APISDK.Services
{
    [DataContract(Name = "From")]
    public class SalesOrderHeaderFrom : ISalesOrderHeaderFrom
    {
        private string _duns;
        private string _companyname;

        public SalesOrderHeaderFrom() { }
        public SalesOrderHeaderFrom(IEnumerable<XElement> headerfrom)
        {
            _duns = headerfrom.FirstElement("Identity");
            // Takes the text of the second Identity descendant, so the XML needs at least two of
            // them; with fewer, ElementAt throws ArgumentOutOfRangeException.
            _companyname = (string)headerfrom.Descendants("Identity").ElementAt(1);
        }

        [DataMember]
        public string DUNS
        {
            get { return _duns; }
            set { _duns = value; }
        }
        [DataMember]
        public string CompanyName
        {
            get { return _companyname; }
            set { _companyname = value; }
        }
    }
}
