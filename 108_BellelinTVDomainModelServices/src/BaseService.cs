namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Defines an base class for service proxies
    /// </summary>
    public abstract class BaseService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseService"/> class
        /// </summary>
        protected BaseService()
        {
        }
    }
}
