/*
 * Builds a ClientInformation record for client registration from boot configuration, system
 * information, device information and several injected value providers. GetValue starts all eight
 * requests at once, waits for all of them with Task.WhenAll, checks the token, then maps the
 * results into the record. The platform is turned into an application type through the OS-type
 * converter. Both explicit interface members forward to the protected virtual GetValue, and the
 * dependency properties are virtual too, so subclasses can swap parts of the pipeline.
 */
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.IAM.Converters;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class ClientInformationProvider : IValueProvider<ClientInformation>
    {
        /// <summary>
        /// Convenience constructor that supplies a new OSTypeToApplicationTypeConverter as the
        /// platform converter.
        /// </summary>
        public ClientInformationProvider(
            IBootConfigurationSettingsService bootService,
            IReadOnlySystemInformationProvider systemInformationProvider,
            IValueProvider<string> serialNumberProvider,
            IValueProvider<IEnumerable<Authorization.IAM.JWT.ResponseType>> responseTypesProvider,
            IValueProvider<IEnumerable<string>> macAddressesProvider,
            IValueProvider<IEnumerable<Authorization.IAM.JWT.GrantType>> grantTypesProvider,
            IValueProvider<string> issuerProvider,
            IDeviceInformationProvider deviceInformationProvider)
            : this(
                  bootService, 
                  systemInformationProvider, 
                  serialNumberProvider,
                  responseTypesProvider, 
                  macAddressesProvider, 
                  grantTypesProvider, 
                  issuerProvider, 
                  deviceInformationProvider, 
                  new OSTypeToApplicationTypeConverter())
        {

        }

        public ClientInformationProvider(
            IBootConfigurationSettingsService bootService,
            IReadOnlySystemInformationProvider systemInformationProvider,
            IValueProvider<string> serialNumberProvider,
            IValueProvider<IEnumerable<Authorization.IAM.JWT.ResponseType>> responseTypesProvider,
            IValueProvider<IEnumerable<string>> macAddressesProvider,
            IValueProvider<IEnumerable<Authorization.IAM.JWT.GrantType>> grantTypesProvider,
            IValueProvider<string> issuerProvider,
            IDeviceInformationProvider deviceInformationProvider,
            IConverter<OSType, string> osTypeToApplicationTypeConverter)
        {
            // Every dependency is required; a null argument throws ArgumentNullException naming
            // that parameter, so GetValue never has to null-check the providers themselves.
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

        protected virtual IBootConfigurationSettingsService BootService { get; }
        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider { get; }
        protected virtual IValueProvider<string> SerialNumberProvider { get; }
        protected virtual IValueProvider<IEnumerable<Authorization.IAM.JWT.ResponseType>> ResponseTypesProvider { get; }
        protected virtual IValueProvider<IEnumerable<Authorization.IAM.JWT.GrantType>> GrantTypesProvider { get; }
        protected virtual IValueProvider<IEnumerable<string>> MacAddressesProvider { get; }
        protected virtual IValueProvider<string> IssuerProvider { get; }
        protected virtual IDeviceInformationProvider DeviceInformationProvider { get; }
        protected virtual IConverter<OSType, string> OSTypeToApplicationTypeConverter { get;  }

        Task<ClientInformation> global::Bellelin.Core.Providers.IValueProvider<Task<ClientInformation>>.GetValue()
        {
            // The parameterless interface version passes a null token, so no cancellation check
            // happens on this path.
            return GetValue(null);
        }

        Task<ClientInformation> IValueProvider<ClientInformation>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        protected virtual async Task<ClientInformation> GetValue(CancellationToken? token)
        {
            // All tasks are started before the await so the requests run concurrently; the token
            // goes to the providers that accept one but not to BootService or
            // SystemInformationProvider.
            var bootConfigurationSettingsTask = BootService.GetBootConfigurationSettings();
            var systemInformationTask = SystemInformationProvider.GetCurrentDeviceInformation();
            var serialNumberTask = SerialNumberProvider.GetValue(token);
            var responseTypesTask = ResponseTypesProvider.GetValue(token);
            var macAddressesTask = MacAddressesProvider.GetValue(token);
            var deviceInformationTask = DeviceInformationProvider.GetDeviceInformation(token);
            var issuerTask = IssuerProvider.GetValue(token);
            var grantTypesTask = GrantTypesProvider.GetValue(token);
            // If any task faults, the await rethrows one of the exceptions and no record is built;
            // if none faulted but one was canceled, the await throws TaskCanceledException.
            await Task.WhenAll(
                bootConfigurationSettingsTask, 
                systemInformationTask,
                serialNumberTask,
                responseTypesTask,
                macAddressesTask,
                deviceInformationTask,
                issuerTask,
                grantTypesTask).ConfigureAwait(false);

            // Cancellation is checked only after every request has finished, so a token signalled
            // during the wait surfaces here as OperationCanceledException even when all tasks
            // succeeded.
            token?.ThrowIfCancellationRequested();

            // Reading Result is non-blocking here because all tasks completed successfully.
            // Missing boot or IAM settings make RedirectUris and Scopes null, while system and
            // device information are dereferenced directly; RedirectUris is copied into a new list
            // with ToList.
            return new ClientInformation
            {
                ApplicationType = OSTypeToApplicationTypeConverter.Convert(systemInformationTask.Result.Platform),
                ClientName = deviceInformationTask.Result.DeviceName,
                GrantTypes = grantTypesTask.Result,
                Issuer = issuerTask.Result,
                MacAddresses = macAddressesTask.Result,
                ModelVersion = systemInformationTask.Result.SDKVersion.ToString(),
                OSVersion = systemInformationTask.Result.OSVersion.ToString(),
                RedirectUris = bootConfigurationSettingsTask.Result?.IAMSettings?.RedirectUris?.ToList(),
                ResponseTypes = responseTypesTask.Result,
                Scopes = bootConfigurationSettingsTask.Result?.IAMSettings?.Scopes,
                SerialNumber = serialNumberTask.Result
            };
        }
    }
}
