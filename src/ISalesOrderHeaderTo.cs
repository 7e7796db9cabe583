namespace Seldevel.APISDK.Services
{
    public interface ISalesOrderHeaderTo
    {
        /// <summary>
        /// Taken from the To credential Identity; a missing Identity throws.
        /// </summary>
        string ToDomain { get; set; }
    }
}
