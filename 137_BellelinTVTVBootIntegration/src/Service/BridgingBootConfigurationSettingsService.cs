using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TVBoot.SDK.Bridge.TaskBased;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.TVBootIntegration.Service
{
    /// <summary>
    /// Service for bridging boot configuration settings
    /// </summary>
    public class BridgingBootConfigurationSettingsService : BaseBootConfigurationSettingsService
    {
        /// <summary>
        /// Kept private, unlike the other dependencies, so subclasses cannot swap the conversion
        /// step.
        /// </summary>
        private readonly IConverter<Tuple<GetConfigurationResult, ClientProfileInformation>, BootConfigurationSettings> _BootModelsToComponentModelConverter;

        /// <summary>
        /// Constructor, taking the boot service as well as a way to convert the boot models to the component's model
        /// </summary>
        /// <param name="bridgedService">The <see cref="IConfigurationService">boot configuration service</see> to bridge</param>
        /// <param name="clientProfileInformationProvider">The <see cref="IValueProvider">client profile information provider</see> to retrieve information about the client profile</param>
        /// <param name="bootModelsToComponentModelConverter">A converter for converting boot models to the component model</param>
        public BridgingBootConfigurationSettingsService(IConfigurationService bridgedService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider, IConverter<Tuple<GetConfigurationResult, ClientProfileInformation>, BootConfigurationSettings> bootModelsToComponentModelConverter)
        {
            // All three dependencies are required; a null argument fails at construction rather
            // than at the first request.
            BridgedService = bridgedService ?? throw new ArgumentNullException(nameof(bridgedService));
            ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
            _BootModelsToComponentModelConverter = bootModelsToComponentModelConverter ?? throw new ArgumentNullException(nameof(bootModelsToComponentModelConverter));
        }

        /// <summary>
        /// The bridged boot configuration service
        /// </summary>
        protected IConfigurationService BridgedService { get; }

        /// <summary>
        /// The client profile information provider
        /// </summary>
        protected IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

        /// <summary>
        /// Gets the boot configuration settings
        /// </summary>
        /// <param name="cancellationToken">An optional cancellation token</param>
        /// <returns>A <see cref="Task"/> resolving into the boot configuration settings</returns>
        protected async override Task<BootConfigurationSettings> GetBootConfigurationSettings(CancellationToken? cancellationToken)
        {
            // Both requests start before either is awaited, so the profile lookup and the remote
            // configuration call run concurrently.
            Task<ClientProfileInformation> clientProfileInformationTask = ClientProfileInformationProvider.GetValue(cancellationToken);
            Task<GetConfigurationResult> getConfigurationTask        = BridgedService.GetConfiguration(cancellationToken);

            // WhenAll faults if either task faults, so a failed profile lookup fails the whole
            // call even when the configuration arrived.
            await Task.WhenAll(clientProfileInformationTask, getConfigurationTask).ConfigureAwait(false);

            // Reading Result here cannot block because both tasks have completed after the await
            // above.
            GetConfigurationResult  bootConfigurationResponse = getConfigurationTask.Result;
            ClientProfileInformation clientProfileInformation      = clientProfileInformationTask.Result;

            // The converter gets both models as one tuple; the result depends on the client
            // profile as well as on the boot response.
            return _BootModelsToComponentModelConverter.Convert(Tuple.Create(bootConfigurationResponse, clientProfileInformation));
        }
    }
}
