/*
 * A continue-watching client swim lane that changes only the Id its handler is matched on. Item
 * generation and all seven dependencies come unchanged from ContinueWatchingClientSwimLane.
 */
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Renting.TaskBased.API;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.Client.Services.Navigation;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes {
    public class ContinueWatchingAltClientSwimLane : ContinueWatchingClientSwimLane {
        /// <summary>
        /// The client swim lane services choose a handler by comparing this Id with the swim lane's
        /// Id, so this string decides which lanes this class fills.
        /// </summary>
        public override string Id => "APP-SL-CW";

        /// <summary>
        /// Hands every dependency straight to the base constructor.
        /// </summary>
        public ContinueWatchingAltClientSwimLane(ILastViewedPositionProvider lastViewedPositionProvider, IRecordingService recordingService, IAiringService airingService, IChannelService channelService, IBrowseService browseService, IConverter<IVODVariant, IVOD> vodConverter, IBootConfigurationSettingsService bootService)
            : base(lastViewedPositionProvider, recordingService, airingService, channelService, browseService, vodConverter, bootService) { }
    }
}
