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
    /// Service responible for managing all operations for the Bellelin Nte hub api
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
        /// Construtor
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector"></param>
        /// <param name="btaHubService"></param>
        /// <param name="accessPointConverter"></param>
        /// <param name="swimLaneDefinitionConverter"></param>
        public HubService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, INte2HubService btaHubService, IConverter<T_Accesspoint, AccessPointData> accessPointConverter, IConverter<T_SwimlaneDef, SwimLaneData> swimLaneDefinitionConverter) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // All three dependencies are required; a null fails at construction instead of at the
            // first GetHub call.
            BtaHubService =  btaHubService ??  throw new ArgumentNullException(nameof(btaHubService));
            AccessPointConverter =  accessPointConverter ?? throw new ArgumentNullException(nameof(accessPointConverter));
            SwimLaneDefinitionConverter = swimLaneDefinitionConverter ?? throw new ArgumentNullException(nameof(swimLaneDefinitionConverter));
        }

        /// <summary>
        /// Gets the hub data
        /// </summary>
        /// <returns></returns>
        Task<GetHubResult> IHubService.GetHub() => GetHub(null);

        /// <summary>
        /// Gets the hub data with the given screen type
        /// </summary>
        /// <param name="screenType"></param>
        /// <returns></returns>
        Task<GetHubResult> IHubService.GetHub(string screenType) => GetHub(screenType);

        /// <summary>
        /// Gets the hub data with the given screen type
        /// </summary>
        /// <returns></returns>
        protected virtual async Task<GetHubResult> GetHub(string screenType)
        {
            // Parameters are built first because they carry the network-type-specific values the
            // hub request needs.
            var p = await GetHubRequestParameters(screenType).ConfigureAwait(false);

            // ConfigureAwait(false) avoids resuming on the caller's context, so the code after it
            // must not rely on that context.
            var res = await BtaHubService.GetNte2Hub(p)
                .ConfigureAwait(false);

            // AccessPoints and SwimLanesDefinitions are deferred LINQ queries, so the converters
            // run each time a consumer enumerates them, not here.
            return new GetHubResult(res.Response)
            {
                HubData = new HubData ()
                {
                    AccessPoints = (res.Response?.BTAResponse?.Accesspoints ?? Enumerable.Empty<T_Accesspoint>())
                        .OrderBy(ap => ap.ListSort)
                        .Select(ap => AccessPointConverter.Convert(ap)),
                    SwimLanesDefinitions = (res.Response?.BTAResponse?.Swimlanes ?? Enumerable.Empty<T_SwimlaneDef>())
                        .Select(sl => SwimLaneDefinitionConverter.Convert(sl))
                }
            };

        }

        /// <summary>
        /// Gets the parameters needed to execute the GetHub request
        /// </summary>
        /// <returns></returns>
        protected virtual Task<GetNte2HubRequestParameters> GetHubRequestParameters(string screenType, System.Threading.CancellationToken? token = null) => CreateNetworkSpecificRequestParameters<GetNte2HubRequestParameters>(networkSpecificRequestParameters => new GetNte2HubRequestParameters(networkSpecificRequestParameters)
        {
            Screen = screenType
        });
    }
}
