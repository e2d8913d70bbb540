namespace Bellelin.TV.UserProfile.Implementation.Http.Factory
{
    /// <summary>
    /// Factory to build the UserAgent in http requests.
    /// </summary>
    public class UserAgentFactory
    {
        /// <summary>
        /// 1024 * 1024 * 20 = 20,971,520 bytes.
        /// </summary>
        private const ulong DEFAULT_MEMORY_CACHE_SIZE = 1024 * 1024 * 20; //20 Mb

        /// <summary>
        /// Creates a new instance of the <see cref="UserAgentFactory"/> class.
        /// </summary>
        public UserAgentFactory()
        {
        }
    }
}
