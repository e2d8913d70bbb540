using Selberio.Core;
using Selberio.Authentication.SelberioConnect;


namespace Selberio.Authentication.SelberioConnect
{
    /// <summary>
    /// Provides access to the request factory Authentication service.
    /// </summary>
    public static class DefaultRequestFactory
    {
        /// <summary>
        /// The default factory is created on first use; callers can assign Current to substitute
        /// another factory for every service call.
        /// </summary>
        static DefaultRequestFactory()
        {
            DefaultRequestFactory.Current = new RequestFactory();
        }

        /// <summary>
        /// Gets or sets the current Authentication service request factory.
        /// </summary>
        public static IRequestFactory Current { get; set; }
    }
}
