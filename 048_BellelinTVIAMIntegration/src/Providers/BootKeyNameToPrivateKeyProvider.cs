/*
 * Resolves a private key in two asynchronous steps: it reads the boot configuration settings,
 * takes the IAM key name from them, and hands that name to an injected keyed provider that returns
 * the key bytes. Both interface entry points funnel into the protected GetValue, and the
 * parameterless one passes no cancellation token.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.IAMIntegration.Providers
{
    public class BootKeyNameToPrivateKeyProvider : IValueProvider<byte[]>, Bellelin.Core.Providers.IValueProvider<Task<byte[]>>
    {
        protected virtual IBootConfigurationSettingsService BootService { get; }
        protected virtual IValueProvider<string, byte[]> KeyNamePrivateKeyProvider { get; }


        public BootKeyNameToPrivateKeyProvider(IValueProvider<string, byte[]> keyNamePrivateKeyProvider, IBootConfigurationSettingsService bootService)
        {
            BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
            KeyNamePrivateKeyProvider = keyNamePrivateKeyProvider ?? throw new ArgumentNullException(nameof(keyNamePrivateKeyProvider));
        }


        #region IValueProvider<byte[]> Members


        Task<byte[]> IValueProvider<byte[]>.GetValue(CancellationToken? token)
            => GetValue(token);


        #endregion


        #region IValueProvider Members


        Task<byte[]> Bellelin.Core.Providers.IValueProvider<Task<byte[]>>.GetValue()
            => GetValue(null);


        #endregion


        #region protected members


        protected virtual async Task<byte[]> GetValue(CancellationToken? token)
        {
            // The null-conditional chain turns a missing settings object or IAM section into a
            // null key name instead of an exception, and that null is still passed on to the keyed
            // provider.
            string privateKeyResource = (await BootService.GetBootConfigurationSettings().ConfigureAwait(false))?.IAMSettings?.KeyName;

            // The token reaches only this lookup, because the settings fetch above takes none.
            byte[] result = await KeyNamePrivateKeyProvider.GetValue(privateKeyResource, token).ConfigureAwait(false);

            return result;
        }


        #endregion
    }
}
