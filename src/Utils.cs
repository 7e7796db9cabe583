using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Seldevel.APISDK.Common
{
    public static class Utils
    {
        /// <summary>
        /// Parses with the invariant culture; 0 when the text is null or no number.
        /// </summary>
        public static double DoubleParseCatch(string value)
        {
            double result;
            double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result);
            return result;
        }
        /// <summary>
        /// Parses with the invariant culture; DateTime.MinValue when the text is null or no date.
        /// </summary>
        public static DateTime DateTimeParseCatch(string value)
        {
            DateTime result;
            DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
            return result;
        }
        /// <summary>
        /// The value of the first descendant with this name under the given elements, null when there is none.
        /// </summary>
        public static string FirstElement(this IEnumerable<XElement> elements, string name)
        {
            return (string)elements.Descendants(name).FirstOrDefault();
        }
        /// <summary>
        /// The value of the first descendant Extrinsic whose name attribute is this name, null when there is none.
        /// </summary>
        public static string TryExtrinsicValue(this IEnumerable<XElement> elements, string name)
        {
            return (string)elements.Descendants("Extrinsic").FirstOrDefault(e => (string)e.Attribute("name") == name);
        }
    }
}
