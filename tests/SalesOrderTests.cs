/*
 * Parses hand-written cXML fragments into each order part and checks the values read. It also
 * covers the fallbacks for missing or unparsable input and a data contract round trip of the
 * header. Each constructor gets a one-element array, matching the element sequences the example
 * program passes.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Seldevel.APISDK.Enums;
using Seldevel.APISDK.Services;
using Xunit;

namespace Seldevel.APISDK.Tests
{
    public class SalesOrderTests
    {
        /// <summary>
        /// One header with both From credentials, a To and a Sender. Every value is distinct, so a
        /// mixed-up mapping fails an assertion.
        /// </summary>
        private const string Header =
            "<Header>" +
            "<From><Credential domain='DUNS'><Identity>123456789</Identity></Credential>" +
            "<Credential domain='CompanyName'><Identity>Acme Buyer</Identity></Credential></From>" +
            "<To><Credential domain='NetworkID'><Identity>supplier.example</Identity></Credential></To>" +
            "<Sender><Credential domain='NetworkID'><Identity>buyer.example</Identity>" +
            "<SharedSecret>s3cret</SharedSecret></Credential><UserAgent>Procure 1.0</UserAgent></Sender>" +
            "</Header>";

        private static SalesOrderHeader ParseHeader()
        {
            // Builds a fresh header on each call, so tests share no state.
            return new SalesOrderHeader(new[] { XElement.Parse(Header) });
        }

        [Fact]
        public void HeaderReadsSenderFromAndTo()
        {
            SalesOrderHeader header = ParseHeader();

            Assert.Equal("buyer.example", header.Sender.Identity);
            Assert.Equal("s3cret", header.Sender.SharedSecret);
            Assert.Equal("Procure 1.0", header.Sender.UserAgent);
            Assert.Equal("123456789", header.From.DUNS);
            Assert.Equal("Acme Buyer", header.From.CompanyName);
            Assert.Equal("supplier.example", header.To.ToDomain);
            // The header has no extra elements, so Custom must be empty; xUnit's Assert.Empty also
            // fails if it is null.
            Assert.Empty(header.Custom);
        }

        [Fact]
        public void HeaderSerializesUnderItsContractNameAndReadsBack()
        {
            var serializer = new DataContractSerializer(typeof(SalesOrderHeader));
            // A MemoryStream holds the serialized XML so it can be read twice.
            var stream = new MemoryStream();
            serializer.WriteObject(stream, ParseHeader());

            // Rewind before each read: first to check that the root takes the contract name
            // Header, then to deserialize.
            stream.Position = 0;
            Assert.Equal("Header", XDocument.Load(stream).Root.Name.LocalName);
            stream.Position = 0;
            var header = (SalesOrderHeader)serializer.ReadObject(stream);
            // The round trip must restore the nested parts and keep Custom an empty dictionary.
            Assert.Equal("s3cret", header.Sender.SharedSecret);
            Assert.Equal("Acme Buyer", header.From.CompanyName);
            Assert.Equal("supplier.example", header.To.ToDomain);
            Assert.Empty(header.Custom);
        }

        [Fact]
        public void PaymentReadsThePCardOrLeavesItEmpty()
        {
            var card = new SalesOrderPayment(new[] { XElement.Parse(
                "<Payment><PCard number='4111111111111111' name='J Smith' expiration='2027-09-30'/></Payment>") });
            Assert.Equal("4111111111111111", card.PCard.Number);
            Assert.Equal("J Smith", card.PCard.Name);
            Assert.Equal(new DateTime(2027, 9, 30), card.PCard.Expiration);

            // Without a number attribute, Number stays null while the other attributes are still
            // read.
            var noNumber = new SalesOrderPayment(new[] { XElement.Parse(
                "<Payment><PCard name='J Smith' expiration='2027-09-30'/></Payment>") });
            Assert.Null(noNumber.PCard.Number);
            Assert.Equal("J Smith", noNumber.PCard.Name);

            // With no PCard element, PCard is still an object, with null strings and
            // DateTime.MinValue.
            var none = new SalesOrderPayment(new[] { XElement.Parse("<Payment/>") });
            Assert.Null(none.PCard.Number);
            Assert.Null(none.PCard.Name);
            Assert.Equal(DateTime.MinValue, none.PCard.Expiration);
        }

        /// <summary>
        /// Builds a payment source from three Extrinsic elements matched by their name attributes.
        /// The payment type text is passed in.
        /// </summary>
        private static SalesOrderPaymentSource ParseSource(string type)
        {
            return new SalesOrderPaymentSource(new[] { XElement.Parse(
                "<OrderRequestHeader><Extrinsic name='PaymentType'>" + type + "</Extrinsic>" +
                "<Extrinsic name='Amount'>125.50</Extrinsic>" +
                "<Extrinsic name='PaymentSourceName'>Corporate card</Extrinsic></OrderRequestHeader>") });
        }

        [Fact]
        public void PaymentSourceReadsTheExtrinsics()
        {
            // Mixed-case text must still map to PaymentType.PurchaseOrder, and the Amount text
            // 125.50 must read as 125.5.
            SalesOrderPaymentSource source = ParseSource("purchaseORDER");

            Assert.Equal(PaymentType.PurchaseOrder, source.Type);
            Assert.Equal(125.5, source.Amount);
            Assert.Equal("Corporate card", source.Name);
            // A name outside PaymentType must raise ArgumentException rather than fall back to a
            // default.
            Assert.Throws<ArgumentException>(() => ParseSource("Cash"));
        }

        [Fact]
        public void LineItemIDReadsBothIDs()
        {
            // Both IDs are read from child elements of ItemID.
            var id = new SalesOrderLineItemItemID(new[] { XElement.Parse(
                "<ItemID><SupplierPartID>P-100</SupplierPartID><SupplierPartAuxiliaryID>A-7</SupplierPartAuxiliaryID></ItemID>") });

            Assert.Equal("P-100", id.SupplierPartID);
            Assert.Equal("A-7", id.SupplierPartAuxiliaryID);
        }

        [Fact]
        public void UnitPriceReadsTheFirstMoney()
        {
            // With two Money elements only the first counts, so 12.75 wins over 11.00; the
            // currency attribute is not kept.
            var price = new SalesOrderLineItemItemDetailUnitPrice(new[] { XElement.Parse(
                "<UnitPrice><Money currency='USD'>12.75</Money><Money currency='EUR'>11.00</Money></UnitPrice>") });
            Assert.Equal(12.75, price.Money);

            // Money text that is not a number yields 0 instead of an exception.
            var text = new SalesOrderLineItemItemDetailUnitPrice(new[] { XElement.Parse(
                "<UnitPrice><Money currency='USD'>n/a</Money></UnitPrice>") });
            Assert.Equal(0, text.Money);
        }
    }
}
