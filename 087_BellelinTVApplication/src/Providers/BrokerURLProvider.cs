/*
 * Resolves a broker URI by requesting TM info, rejecting error responses, picking the first server
 * that passes IsServerToUse and converting it to the integration model, whose Uri is returned.
 * Request parameters come from a factory: the public constructor builds one around a network-type
 * selector, while the protected one accepts any factory. Each failing step throws a
 * ContainerException carrying the object that could not be used.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Factories;
using Bellelin.TV.Core;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BrokerURLProvider : BaseValueProvider<Uri>
    {        
        public BrokerURLProvider(
            ITMInfoService tmInfoService, 
            IConverter<Server, BTAIntegration.Model.Server> serverConverter, 
            IFactory<INetworkTypeSpecificRequestParameters> networkTypeSpecificRequestParametersFactorySelector) 
            : this(tmInfoService, serverConverter, new BTARequestParametersFactory<GetTMInfoRequestParameters>(networkTypeSpecificRequestParametersFactorySelector))
        {
        }

        /// <summary>
        /// Null dependencies are rejected here, so GetValue can use the three properties without
        /// checks.
        /// </summary>
        protected BrokerURLProvider(ITMInfoService tmInfoService, IConverter<Server, BTAIntegration.Model.Server> serverConverter,  IFactory<GetTMInfoRequestParameters> getTMInfoRequestParametersFactory)
        {
            TMInfoService = tmInfoService ?? throw new ArgumentNullException(nameof(tmInfoService));
            GetTMInfoRequestParametersFactory = getTMInfoRequestParametersFactory ?? throw new ArgumentNullException(nameof(getTMInfoRequestParametersFactory));
            ServerConverter = serverConverter ?? throw new ArgumentNullException(nameof(serverConverter));
        }

        protected virtual ITMInfoService TMInfoService { get; }
        protected virtual IConverter<Server, BTAIntegration.Model.Server> ServerConverter { get; }
        protected virtual IFactory<GetTMInfoRequestParameters> GetTMInfoRequestParametersFactory { get; }

        protected override async Task<Uri> GetValue(CancellationToken? cancellationToken)
        {
            var requestParameters = await GetTMInfoRequestParametersFactory.Create(cancellationToken).ConfigureAwait(false);
            var tmInfoResult = await TMInfoService.GetTMInfo(requestParameters, cancellationToken);

            // An error flag stops processing before the server list is read, and the response's
            // Error is wrapped in the exception.
            if(tmInfoResult.Response.IsError)
                throw new ContainerException<Bellelin.BTA.Model.Error>(tmInfoResult.Response.Error, "'Error' in the bta response.");

            // FirstOrDefault keeps list order, so when two servers match, the earlier one wins. A
            // missing response, BTA response or list also gives null.
            var server = tmInfoResult?.Response?.BTAResponse?.ServerList?.FirstOrDefault(IsServerToUse);
            if (server == null)
                throw new ContainerException<GetTMInfoResult>(tmInfoResult, "No server found matching the IsServerToUse for the 'GetTMInfoResult'");

            var serverModel = ServerConverter.Convert(server);
            if (serverModel == null)
                throw new ContainerException<Server>(server, "Couldn't convert the 'Server'");

            return serverModel.Uri;
        }

        /// <summary>
        /// Matching compares Type to the literal with ordinal, case-sensitive string equality;
        /// override this to choose servers differently.
        /// </summary>
        protected virtual bool IsServerToUse(Server server) => server.Type == "UBCDN";
    }
}
