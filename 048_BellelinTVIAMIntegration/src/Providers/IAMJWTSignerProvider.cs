/*
 * Creates a JWT signer on request. It awaits the private key bytes from the injected provider,
 * forwarding the cancellation token, and wraps them in a new BouncyCastleES256Signer. Every call
 * fetches the key again and returns a fresh signer. The parameterless interface method passes no
 * token.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Authorization.IAM.JWT;

namespace Bellelin.TV.IAMIntegration.Providers
{
    public class IAMJWTSignerProvider : IValueProvider<IJWTSigner>
    {
        protected virtual IValueProvider<byte[]> PrivateKeyProvider { get; }

        public IAMJWTSignerProvider(IValueProvider<byte[]> privateKeyProvider)
        {
            PrivateKeyProvider = privateKeyProvider ?? throw new ArgumentNullException(nameof(privateKeyProvider));
        }

        protected virtual async Task<IJWTSigner> GetValue(CancellationToken? token)
        {
            // ConfigureAwait(false) lets the signer be built without returning to the caller's
            // synchronization context.
            var privateKey = await PrivateKeyProvider.GetValue(token).ConfigureAwait(false);

            // Whatever bytes the key provider returns go straight to the signer's constructor.
            return new BouncyCastleES256Signer(privateKey);
        }

        Task<IJWTSigner> IValueProvider<IJWTSigner>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task<IJWTSigner> Core.Providers.IValueProvider<Task<IJWTSigner>>.GetValue()
        {
            return GetValue(null);
        }
    }
}
