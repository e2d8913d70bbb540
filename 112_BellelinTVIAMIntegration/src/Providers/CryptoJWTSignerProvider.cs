/*
 * Builds a JWT signer on demand: each request awaits the injected private-key provider and wraps
 * the returned bytes in a new BouncyCastleES256Signer, so this class caches neither the key nor
 * the signer between calls. Both provider interfaces route to the same protected virtual GetValue,
 * which subclasses can override.
 */
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.JWT;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.IAMIntegration.Providers
{
    /// <summary>
    /// Provider for creating an IAM JWT Signer
    /// </summary>
    public class CryptoJWTSignerProvider : IValueProvider<IJWTSigner>, Bellelin.Core.Providers.IValueProvider<Task<IJWTSigner>>
    {
        protected virtual IValueProvider<byte[]> PrivateKeyProvider { get; }

        /// <summary>
        /// Get a JWT signer provider
        /// </summary>
        /// <param name="privateKeyProvider">Provider for the private key used for signing requests.</param>
        public CryptoJWTSignerProvider(IValueProvider<byte[]> privateKeyProvider)
        {
            this.PrivateKeyProvider = privateKeyProvider ?? throw new ArgumentNullException(nameof(privateKeyProvider));
        }

        protected virtual async Task<IJWTSigner> GetValue(CancellationToken? token)
        {
            var privateKey = await this.PrivateKeyProvider.GetValue(token).ConfigureAwait(false);
            return new BouncyCastleES256Signer(privateKey);
        }

        Task<IJWTSigner> IValueProvider<IJWTSigner>.GetValue(CancellationToken? token) => this.GetValue(token);
        /// <summary>
        /// The parameterless interface form passes default, a null token, so the key fetch runs
        /// without cancellation.
        /// </summary>
        Task<IJWTSigner> Bellelin.Core.Providers.IValueProvider<Task<IJWTSigner>>.GetValue() => this.GetValue(default);
    }
}
