using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.LANLEVIK.Authentication.Connect;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Base class for implementation of <see cref="ISharedSecretProvider"/>.
    /// </summary>
    /// <remarks>
    /// Ensure that the environmentProvider constructor parameter is available in
    /// your unity container.
    /// </remarks>
    public abstract class SharedSecretProviderBase : ISharedSecretProvider
    {
        /// <summary>
        /// Creates an instance of the <see cref="SharedSecretProviderBase"/>.
        /// </summary>
        /// <param name="environmentProvider">
        /// An instance of <see cref="IEnvironmentProvider"/>
        /// </param>
        public SharedSecretProviderBase(
            IValueProvider<EnvironmentType> environmentProvider)
        {
            // Fails at construction when no environment provider is supplied, rather than on the
            // first secret request.
            this.EnvironmentProvider = 
                    environmentProvider
                    ?? throw new ArgumentNullException(nameof(environmentProvider));
        }

        /// <summary>
        /// Subclasses supply one secret per environment. Only the one matching the current
        /// environment is read.
        /// </summary>
        protected abstract string SecretDev { get; }

        protected abstract string SecretItt { get; }

        protected abstract string SecretUat { get; }

        protected abstract string SecretProd { get; }
        
        /// <summary>
        /// Gets the EnvironmentProvider instance
        /// Usually injected in unity default container as instance of 
        /// <see cref="Bellelin.Core.Providers.TaskBased.IEnvironmentProvider"/>
        /// </summary>
        protected virtual IValueProvider<EnvironmentType> EnvironmentProvider { get; }

        protected virtual async Task<string> GetSharedSecret(
            CancellationToken? cancellationToken)
        {
            var env =
                await this.EnvironmentProvider
                    .GetValue(cancellationToken)
                    .ConfigureAwait(false);

            // Any environment other than these four throws ArgumentException. A new
            // EnvironmentType member therefore needs a case and a secret here.
            switch (env)
            {
                case EnvironmentType.DEV:
                    return SecretDev;
                case EnvironmentType.ITT:
                    return SecretItt;
                case EnvironmentType.UAT:
                    return SecretUat;
                case EnvironmentType.PROD:
                    return SecretProd;
                default:
                    throw new ArgumentException("environment");
            }
        }

        Task<string> ISharedSecretProvider.GetSharedSecret()
        {
            // The parameterless interface call runs without a cancellation token.
            return this.GetSharedSecret(null);
        } 
    }
}
