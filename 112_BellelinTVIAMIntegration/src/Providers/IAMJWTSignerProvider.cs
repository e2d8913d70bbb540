using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.IAMIntegration.Providers
{
    /// <summary>
    /// Provider for creating an IAM JWT Signer
    /// </summary>    
    [System.Obsolete("2019-07-11 Renamed to CryptoJWTSignerProvider")]
    public class IAMJWTSignerProvider : CryptoJWTSignerProvider
    {
        /// <summary>
        /// Kept only as an alias; it adds nothing to the base signer provider.
        /// </summary>
        public IAMJWTSignerProvider(IValueProvider<byte[]> privateKeyProvider) : base(privateKeyProvider)
        { }
    }
}
