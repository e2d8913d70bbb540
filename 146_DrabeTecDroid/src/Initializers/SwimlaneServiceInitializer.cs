/*
 * Supplies the client-side swim lanes that the base swim lane initializer asks for. The lane
 * dependencies are resolved from the IoC container, five lanes are built from them, and the lanes
 * are returned as one array. Several lanes are given the same resolved service instances: three
 * share the recording service, and the two recording lanes also share the client profile provider.
 * Because all of these services are resolved inside the override, they must already be registered
 * in the container by the time the base class calls it.
 */
namespace DrabeTec.Droid.Initializers
{
    using System.Collections.Generic;
    using Bellelin.Core.InversionOfControl;
    using Bellelin.TV.Application.Services.Swimlane;
    using Bellelin.TV.Client.Services.SwimLanes;

    /// <summary>
    /// Android Swimlane initializer implementation.
    /// </summary>
    public class SwimlaneServiceInitializer : Bellelin.TV.Application.SwimLaneServicesInitializer
    {
        /// <summary>
        /// Creates a new Swimlane Initializer instance.
        /// </summary>
        /// <param name="iocService">The ioc service containing the shared implementations.</param>
        public SwimlaneServiceInitializer(IIoCService iocService)
            : base(iocService)
        {
        }

        /// <summary>
        /// Create the client swimlanes needed for your application.
        /// </summary>
        /// <returns>The collection of ClientSwimLanes.</returns>
        protected override IEnumerable<ClientSwimLane> CreateClientSwimLaneHandlers()
        {
            // Every resolution below happens on each call of this override, so a missing
            // registration surfaces at this point rather than at construction.
            IIoCService ioc = this.IocService;

            Bellelin.TV.DomainModelServices.ILastViewedPositionProvider lastViewedPositionProvider = ioc.ResolveToInstance<Bellelin.TV.DomainModelServices.ILastViewedPositionProvider>();
            Bellelin.TV.DomainModelServices.IRecordingService recordingService = ioc.ResolveToInstance<Bellelin.TV.DomainModelServices.IRecordingService>();
            Bellelin.TV.DomainModelServices.TaskBased.IAiringService airingService = ioc.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            Bellelin.TV.DomainModelServices.IChannelService channelService = ioc.ResolveToInstance<Bellelin.TV.DomainModelServices.IChannelService>();
            Bellelin.API.VODCatalog.IVODCatalogBrowseService vodCatalogBrowseService = ioc.ResolveToInstance<Bellelin.API.VODCatalog.IVODCatalogBrowseService>();
            Bellelin.TV.TVBootIntegration.Service.IBootConfigurationSettingsService bootConfigurationSettingsService = ioc.ResolveToInstance<Bellelin.TV.TVBootIntegration.Service.IBootConfigurationSettingsService>();
            // The time service is only passed to the continue watching lane, along with the VOD
            // browse service and the boot settings; none of the other lanes take them.
            Bellelin.Core.Time.TaskBased.ITimeService timeService = ioc.ResolveToInstance<Bellelin.Core.Time.TaskBased.ITimeService>();

            //// Note: Availability of recording functionality is determined by Client Profile information mainly
            Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.TVBootIntegration.Model.ClientProfileInformation> clientProfileInformationProvider = ioc.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.TVBootIntegration.Model.ClientProfileInformation>>();

            // This lane takes the broadest set of inputs, pulling together viewed positions,
            // recordings, airings, channels, VOD catalog data, boot settings and time.
            ContinueWatchingClientSwimLane continueWatchingSwimlane = new ContinueWatchingClientSwimLane(
                lastViewedPositionProvider,
                recordingService,
                airingService,
                channelService,
                vodCatalogBrowseService,
                bootConfigurationSettingsService,
                timeService);

            // The executed and planned recording lanes are built from the same two inputs: the
            // recording service, and the client profile provider that gates recording
            // availability.
            Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes.ExecutedRecordingsClientSwimLane executedRecordingsSwimlane = new Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes.ExecutedRecordingsClientSwimLane(
                recordingService,
                clientProfileInformationProvider);

            Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes.PlannedRecordingsClientSwimLane plannedRecordingsSwimlane = new Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes.PlannedRecordingsClientSwimLane(
                recordingService,
                clientProfileInformationProvider);

            // The now on TV lane and the radio lane each depend only on the channel service.
            Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes.NowOnTVClientSwimLane nowOnTVClientSwimLane = new Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes.NowOnTVClientSwimLane(
                channelService);

            Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes.RadioChannelClientSwimLane radioChannelSwimlane = new Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes.RadioChannelClientSwimLane(
                channelService);

            // The array keeps construction order, so the caller receives continue watching first
            // and the radio lane last. A lane left out of this array is built but never returned.
            ClientSwimLane[] clientSwimLanes =
            {
                continueWatchingSwimlane,
                executedRecordingsSwimlane,
                plannedRecordingsSwimlane,
                nowOnTVClientSwimLane,
                radioChannelSwimlane,
            };

            return clientSwimLanes;
        }
    }
}
