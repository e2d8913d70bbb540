using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.IAMIntegration.Providers
{
    /// <summary>
    /// Provider for retrieving private key bytes from the boot configuration settings
    /// </summary>
    public class BootKeyNameToPrivateKeyProvider : IValueProvider<byte[]>, Bellelin.Core.Providers.IValueProvider<Task<byte[]>>
    {
        /// <summary>
        /// Get the boot settings service
        /// </summary>
        protected virtual IBootConfigurationSettingsService BootService { get; }

        /// <summary>
        /// Get the private key provider
        /// </summary>
        protected virtual IValueProvider<string, byte[]> KeyNamePrivateKeyProvider { get; }

        /// <summary>
        /// Get a private key corresponding to the Key name from the boot settings service
        /// </summary>
        /// <param name="keyNamePrivateKeyProvider">Used to get the private key bytes based on the key name value</param>
        /// <param name="bootService">Boot configuration settings containing the Key Name for the IAM service</param>
        public BootKeyNameToPrivateKeyProvider(IValueProvider<string, byte[]> keyNamePrivateKeyProvider, IBootConfigurationSettingsService bootService)
        {
            // Both dependencies are checked here so a missing one fails at construction rather
            // than on the first key request.
            this.BootService =  bootService ?? throw new ArgumentNullException(nameof(bootService));
            this.KeyNamePrivateKeyProvider = keyNamePrivateKeyProvider ?? throw new ArgumentNullException(nameof(keyNamePrivateKeyProvider));
        }

        /// <summary>
        /// The key name is read from boot configuration on every call, so a changed configuration
        /// takes effect without rebuilding this provider.
        /// </summary>
        protected virtual async Task<byte[]> GetValue(CancellationToken? token)
        {
            var bootConfig = await this.BootService.GetBootConfigurationSettings().ConfigureAwait(false);
            // A missing boot configuration, IAM settings section or key name all end in the same
            // exception instead of passing null to the key lookup.
            string keyName = bootConfig?.IAMSettings?.KeyName 
                ?? throw new InvalidOperationException("Key name for IAM settings is null in boot config");

            return await this.KeyNamePrivateKeyProvider.GetValue(keyName, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Retrieves the private key from the TVBootService
        /// </summary>
        /// <returns>Private Key Bytes</returns>
        Task<byte[]> IValueProvider<byte[]>.GetValue(CancellationToken? token) => this.GetValue(token);
        /// <summary>
        /// The parameterless interface runs without a cancellation token.
        /// </summary>
        Task<byte[]> Bellelin.Core.Providers.IValueProvider<Task<byte[]>>.GetValue() => this.GetValue(default);
    }
}
