/*
 * Reads a cXML order request from the path given as the first argument and builds each order part
 * from the matching elements. It then writes each part to the console as indented XML through its
 * data contract.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using Seldevel.APISDK.Services;

namespace Seldevel.APISDK.Example
{
    /// <summary>
    /// Reads the cXML order request file named as the first argument and prints each part that the
    /// library parses as its data contract.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // A missing first argument makes args[0] throw before anything is read.
            XElement root = XDocument.Load(args[0]).Root;
            // Descendants finds OrderRequestHeader at any depth. The Header lookup below uses
            // Elements, so Header must be a direct child of the root.
            var orderheader = root.Descendants("OrderRequestHeader");

            Print(new SalesOrderHeader(root.Elements("Header")));
            Print(new SalesOrderPayment(orderheader.Elements("Payment")));
            Print(new SalesOrderPaymentSource(orderheader));
            foreach (XElement item in root.Descendants("ItemOut"))
            {
                Print(new SalesOrderLineItemItemID(item.Elements("ItemID")));
                Print(new SalesOrderLineItemItemDetailUnitPrice(item.Elements("ItemDetail").Elements("UnitPrice")));
            }
        }

        private static void Print(object part)
        {
            // CloseOutput keeps its default, so disposing the writer flushes it but leaves
            // Console.Out open for the next part.
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                new DataContractSerializer(part.GetType()).WriteObject(writer, part);
            }
            Console.WriteLine();
        }
    }
}
