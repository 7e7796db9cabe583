/*
 * Checks that header and payment parts throw when required credentials or PCard attributes are
 * missing. Each test wraps one parsed element in an array, which is the element sequence the
 * constructors take.
 */
using System;
using System.Xml.Linq;
using Seldevel.APISDK.Services;
using Xunit;

namespace Seldevel.APISDK.Tests
{
    public class ErrorPathTests
    {
        private static XElement[] Parse(string xml)
        {
            return new[] { XElement.Parse(xml) };
        }

        [Fact]
        public void FromNeedsTwoIdentities()
        {
            // A From with only one Identity, where DUNS and company name need two, must raise
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => new SalesOrderHeaderFrom(Parse(
                "<From><Credential><Identity>123456789</Identity></Credential></From>")));
        }

        [Fact]
        public void ToNeedsAnIdentity()
        {
            Assert.Throws<InvalidOperationException>(() => new SalesOrderHeaderTo(Parse("<To><Credential/></To>")));
        }

        [Fact]
        public void PCardNeedsNameAndExpiration()
        {
            // Each case drops one required attribute. A missing number alone is accepted, as
            // SalesOrderTests shows.
            Assert.Throws<InvalidOperationException>(() => new SalesOrderPayment(Parse(
                "<Payment><PCard number='4111' expiration='2027-09-30'/></Payment>")));
            Assert.Throws<InvalidOperationException>(() => new SalesOrderPayment(Parse(
                "<Payment><PCard number='4111' name='J Smith'/></Payment>")));
        }
    }
}
