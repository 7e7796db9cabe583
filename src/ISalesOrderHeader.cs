/*
 * Contract for an order header: From, To and Sender parts plus a Custom dictionary, which the
 * tests expect to be empty.
 */
using System.Collections.Generic;

namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderHeader
    {
        SalesOrderHeaderFrom From { get; set; }
        SalesOrderHeaderTo To { get; set; }
        SalesOrderHeaderSender Sender { get; set; }
        Dictionary<object, object> Custom { get; set; }
    }
}
