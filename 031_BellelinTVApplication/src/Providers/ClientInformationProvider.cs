/*
 * Gathers device, platform, boot-configuration and IAM registration values from eight injected
 * sources and merges them into one ClientInformation. Every source task is started before any is
 * awaited, so they run concurrently, and the object is built only after all of them have finished.
 * The shorter constructor supplies the OS-type converter itself. The parameterless interface call
 * and the token-taking interface call both end in the same protected GetValue.
 */
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Authorization.IAM.JWT;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class ClientInformationProvider : IValueProvider<ClientInformation>, Bellelin.Core.Providers.IValueProvider<Task<ClientInformation>>
    {
        /// <summary>
        /// Chains to the full constructor, passing a new OSTypeToApplicationTypeConverter to turn
        /// the platform into an application type.
        /// </summary>
        public ClientInformationProvider(IBootConfigurationSettingsService bootService, IReadOnlySystemInformationProvider systemInformationProvider, IValueProvider<string> serialNumberProvider, IValueProvider<IEnumerable<ResponseType>> responseTypesProvider, IValueProvider<IEnumerable<string>> macAddressesProvider, IValueProvider<IEnumerable<GrantType>> grantTypesProvider, IValueProvider<string> issuerProvider, IDeviceInformationProvider deviceInformationProvider)
            : this(bootService, systemInformationProvider, serialNumberProvider, responseTypesProvider, macAddressesProvider, grantTypesProvider, issuerProvider, deviceInformationProvider, new Bellelin.TV.Application.IAM.Converters.OSTypeToApplicationTypeConverter())
        {
        }

        /// <summary>
        /// Every argument is required; a null throws ArgumentNullException naming that argument.
        /// </summary>
        public ClientInformationProvider(IBootConfigurationSettingsService bootService, IReadOnlySystemInformationProvider systemInformationProvider, IValueProvider<string> serialNumberProvider, IValueProvider<IEnumerable<ResponseType>> responseTypesProvider, IValueProvider<IEnumerable<string>> macAddressesProvider, IValueProvider<IEnumerable<GrantType>> grantTypesProvider, IValueProvider<string> issuerProvider, IDeviceInformationProvider deviceInformationProvider, IConverter<OSType, string> osTypeToApplicationTypeConverter)
        {
            BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            SerialNumberProvider = serialNumberProvider ?? throw new ArgumentNullException(nameof(serialNumberProvider));
            ResponseTypesProvider = responseTypesProvider ?? throw new ArgumentNullException(nameof(responseTypesProvider));
            MacAddressesProvider = macAddressesProvider ?? throw new ArgumentNullException(nameof(macAddressesProvider));
            GrantTypesProvider = grantTypesProvider ?? throw new ArgumentNullException(nameof(grantTypesProvider));
            IssuerProvider = issuerProvider ?? throw new ArgumentNullException(nameof(issuerProvider));
            DeviceInformationProvider = deviceInformationProvider ?? throw new ArgumentNullException(nameof(deviceInformationProvider));
            OSTypeToApplicationTypeConverter = osTypeToApplicationTypeConverter ?? throw new ArgumentNullException(nameof(osTypeToApplicationTypeConverter));
        }

        /// <summary>
        /// The dependencies are protected virtual properties, so a subclass can substitute any
        /// source without changing the constructors.
        /// </summary>
        protected virtual IBootConfigurationSettingsService BootService { get; }

        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider { get; }

        protected virtual IValueProvider<string> SerialNumberProvider { get; }

        protected virtual IValueProvider<IEnumerable<ResponseType>> ResponseTypesProvider { get; }

        protected virtual IValueProvider<IEnumerable<GrantType>> GrantTypesProvider { get; }

        protected virtual IValueProvider<IEnumerable<string>> MacAddressesProvider { get; }

        protected virtual IValueProvider<string> IssuerProvider { get; }

        protected virtual IDeviceInformationProvider DeviceInformationProvider { get; }

        protected virtual IConverter<OSType, string> OSTypeToApplicationTypeConverter { get; }

        Task<ClientInformation> Bellelin.Core.Providers.IValueProvider<Task<ClientInformation>>.GetValue()
        {
            // Passes a null token, so the cancellation check in GetValue does nothing for this
            // entry point.
            return GetValue(default);
        }

        Task<ClientInformation> IValueProvider<ClientInformation>.GetValue(CancellationToken? token)
        {
            return this.GetValue(token);
        }

        protected async virtual Task<ClientInformation> GetValue(CancellationToken? token)
        {
            // Starting every task before the first await lets slow sources overlap. The
            // boot-settings and system-information calls take no token, so the token cannot cancel
            // them.
            Task<BootConfigurationSettings> bootSettingsTask = BootService.GetBootConfigurationSettings();
            Task<ISystemInformation> systemInformationTask = SystemInformationProvider.GetCurrentDeviceInformation();
            Task<string> serialNumberTask = SerialNumberProvider.GetValue(token);
            Task<IEnumerable<ResponseType>> responseTypesTask = ResponseTypesProvider.GetValue(token);
            Task<IEnumerable<string>> macAddressesTask = MacAddressesProvider.GetValue(token);
            Task<DeviceInformation> deviceInformationTask = DeviceInformationProvider.GetDeviceInformation(token);
            Task<string> issuerTask = IssuerProvider.GetValue(token);
            Task<IEnumerable<GrantType>> grantTypesTask = GrantTypesProvider.GetValue(token);

            // If any task faults or is cancelled, this await throws and no ClientInformation is
            // built. Otherwise every .Result read below is already complete and does not block.
            await Task.WhenAll(bootSettingsTask, systemInformationTask, serialNumberTask, responseTypesTask, macAddressesTask, deviceInformationTask, issuerTask, grantTypesTask).ConfigureAwait(false);

            // Cancellation is checked only here, after all sources have finished, so a token
            // cancelled during the wait still discards the gathered values.
            token?.ThrowIfCancellationRequested();
            // The device information must be a BTADocUpdateDevice_v51, or the cast throws
            // InvalidCastException. A null SDK or OS version throws NullReferenceException.
            // Redirect URIs and scopes come out null when the boot settings or their IAM section
            // are missing, and the redirect URIs are copied into a new list.
            return new ClientInformation
            {
                ApplicationType = OSTypeToApplicationTypeConverter.Convert(systemInformationTask.Result.Platform),
                ClientName = ((BTADocUpdateDevice_v51)deviceInformationTask.Result).DeviceName,
                GrantTypes = grantTypesTask.Result,
                Issuer = issuerTask.Result,
                MacAddresses = macAddressesTask.Result,
                ModelVersion = systemInformationTask.Result.SDKVersion.ToString(),
                OSVersion = systemInformationTask.Result.OSVersion.ToString(),
                RedirectUris = bootSettingsTask.Result?.IAMSettings?.RedirectUris?.ToList(),
                ResponseTypes = responseTypesTask.Result,
                Scopes = bootSettingsTask.Result?.IAMSettings?.Scopes,
                SerialNumber = serialNumberTask.Result,
            };
        }
    }
}
