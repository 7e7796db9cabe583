/*
 * Contract for the Sender part: identity, shared secret and user agent.
 */
namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderHeaderSender
    {
        string Identity { get; set; }
        string SharedSecret { get; set; }
        string UserAgent { get; set; }
    }
}
