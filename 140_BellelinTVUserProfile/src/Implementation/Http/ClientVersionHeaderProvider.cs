/*
 * Builds a client version header from five independent values: product, client version, platform
 * OS, OS version and device type. Each value comes from its own injected provider. All five
 * lookups are started before any is awaited, so they run concurrently and share one cancellation
 * token. The header is built only after every lookup has finished.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.UserProfile.Implementation.Http
{
    internal class ClientVersionHeaderProvider : BaseValueProvider<ClientVersionHeader>
    {
        #region Constructors
        /// <summary>
        /// All five providers are required, and a null argument throws before any field is set.
        /// </summary>
        public ClientVersionHeaderProvider(IValueProvider<ClientProduct> clientProductProvider, IValueProvider<ClientVersion> clientVersionProvider, IValueProvider<PlatformOS> platformOsProvider, IValueProvider<OSVersion> osVersionProvider, IValueProvider<DeviceType> deviceTypeProvider)
        {
            _ClientProductProvider = clientProductProvider ?? throw new ArgumentNullException(nameof(clientProductProvider));
            _ClientVersionProvider = clientVersionProvider ?? throw new ArgumentNullException(nameof(clientVersionProvider));
            _PlatformOsProvider = platformOsProvider ?? throw new ArgumentNullException(nameof(platformOsProvider));
            _OsVersionProvider = osVersionProvider ?? throw new ArgumentNullException(nameof(osVersionProvider));
            _DeviceTypeProvider = deviceTypeProvider ?? throw new ArgumentNullException(nameof(deviceTypeProvider));
        }
        #endregion

        #region Methods
        protected override async Task<ClientVersionHeader> GetValue(CancellationToken? token)
        {
            // Starting every task first and awaiting them together means the total wait is roughly
            // the slowest provider's, not the sum of all five.
            var clientProductTask = _ClientProductProvider.GetValue(token);
            var clientVersionTask = _ClientVersionProvider.GetValue(token);
            var platformOsTask = _PlatformOsProvider.GetValue(token);
            var osVersionTask = _OsVersionProvider.GetValue(token);
            var deviceTypeTask = _DeviceTypeProvider.GetValue(token);
            // If any provider faults or is cancelled, awaiting WhenAll rethrows and no header is
            // built.
            await Task.WhenAll(
            clientProductTask,
            clientVersionTask,
            platformOsTask,
            osVersionTask,
            deviceTypeTask).ConfigureAwait(false);
            
            // Reading Result here does not block because WhenAll has already completed every task.
            // Device type is passed ahead of OS version, unlike the field and constructor order
            // above, so keep this argument order in step with ClientVersionHeader's parameters.
            var result = new ClientVersionHeader(clientProductTask.Result, clientVersionTask.Result, platformOsTask.Result, deviceTypeTask.Result, osVersionTask.Result);
            
            return result;
        }
        #endregion

        #region Fields
        private IValueProvider<ClientProduct> _ClientProductProvider;
        private IValueProvider<ClientVersion> _ClientVersionProvider;
        private IValueProvider<PlatformOS> _PlatformOsProvider;
        private IValueProvider<OSVersion> _OsVersionProvider;
        private IValueProvider<DeviceType> _DeviceTypeProvider;
        #endregion

    }
}
