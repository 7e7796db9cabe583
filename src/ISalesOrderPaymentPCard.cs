/*
 * Contract for PCard details: number, expiration date and cardholder name.
 */
using System;

namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderPaymentPCard
    {
        string Number { get; set; }
        DateTime Expiration { get; set; }
        string Name { get; set; }
    }
}
