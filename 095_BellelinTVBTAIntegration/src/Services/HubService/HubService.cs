using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services.HubService
{
    /// <summary>
    /// Service for the Bellelin Nte hub api (the later form of 036's HubService): the screen type
    /// is converted to the BTA <see cref="Screen"/> of the request, and the hub data holds the
    /// converted access points (ordered by ListSort) and swim lane definitions as lists.
    /// </summary>
    public class HubService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IHubService
    {
        /// <summary>
        /// Bta service for hub request
        /// </summary>
        protected virtual INte2HubService BtaHubService { get; }

        /// <summary>
        /// Converter converting <see cref="T_Accesspoint"/> to <see cref="AccessPointData"/>
        /// </summary>
        protected virtual IConverter<T_Accesspoint, AccessPointData> AccessPointConverter { get; }

        /// <summary>
        /// Converter converting <see cref="T_SwimlaneDef"/> to <see cref="SwimLaneData"/>
        /// </summary>
        protected virtual IConverter<T_SwimlaneDef, SwimLaneData> SwimLaneDefinitionConverter { get; }

        /// <summary>
        /// Converter converting <see cref="ScreenType"/> to the <see cref="Screen"/> of the request.
        /// </summary>
        protected virtual IConverter<ScreenType, Screen> ScreenConverter { get; }

        public HubService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, INte2HubService btaHubService, IConverter<T_Accesspoint, AccessPointData> accessPointConverter, IConverter<T_SwimlaneDef, SwimLaneData> swimLaneDefinitionConverter, IConverter<ScreenType, Screen> screenConverter) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            BtaHubService = btaHubService ?? throw new ArgumentNullException(nameof(btaHubService));
            AccessPointConverter = accessPointConverter ?? throw new ArgumentNullException(nameof(accessPointConverter));
            SwimLaneDefinitionConverter = swimLaneDefinitionConverter ?? throw new ArgumentNullException(nameof(swimLaneDefinitionConverter));
            ScreenConverter = screenConverter ?? throw new ArgumentNullException(nameof(screenConverter));
        }

        Task<GetHubResult> IHubService.GetHub(ScreenType screenType) => GetHub(screenType);

        /// <summary>
        /// Gets the hub data for the given screen type. Missing lists in the response give empty
        /// lists in the hub data.
        /// </summary>
        protected virtual async Task<GetHubResult> GetHub(ScreenType screenType)
        {
            var requestParameters = await GetHubRequestParameters(screenType).ConfigureAwait(false);

            var res = await BtaHubService.GetNte2Hub(requestParameters).ConfigureAwait(false);

            var btaResponse = res.Response.BTAResponse;
            var accessPoints = (btaResponse?.Accesspoints?.AsEnumerable() ?? Enumerable.Empty<T_Accesspoint>())
                .OrderBy(ap => ap.ListSort)
                .Select(ap => AccessPointConverter.Convert(ap))
                .ToList();
            var swimLanes = (btaResponse?.Swimlanes?.AsEnumerable() ?? Enumerable.Empty<T_SwimlaneDef>())
                .Select(sl => SwimLaneDefinitionConverter.Convert(sl))
                .ToList();

            return new GetHubResult(res.Response)
            {
                HubData = new HubData(accessPoints, swimLanes)
            };
        }

        /// <summary>
        /// Gets the parameters needed to execute the GetHub request
        /// </summary>
        protected virtual Task<GetNte2HubRequestParameters> GetHubRequestParameters(ScreenType screenType, System.Threading.CancellationToken? token = null) => CreateNetworkSpecificRequestParameters<GetNte2HubRequestParameters>(networkSpecificRequestParameters => new GetNte2HubRequestParameters(networkSpecificRequestParameters)
        {
            Screen = screenType == null ? null : ScreenConverter.Convert(screenType)
        });
    }
}
