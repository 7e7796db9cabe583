/*
 * Contract for the From part: the DUNS and company name identities.
 */
namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderHeaderFrom
    {
        string DUNS { get; set; }
        string CompanyName { get; set; }
    }
}
