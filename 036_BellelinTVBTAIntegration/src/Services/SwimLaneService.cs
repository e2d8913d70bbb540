/*
 * Fetches swimlane items from the BTA Nte2 swimlane service and returns them as grouped data
 * models with image sources filled in. The caller's SwimLaneData becomes request parameters: the
 * base class supplies the network-specific parts and this class adds the swimlane id, query and
 * query parameters. Query parameters flagged as client tokens have their placeholders filled from
 * the client type, UI language and segment providers before the request is sent. The result always
 * carries the raw response, and its item list is empty when that response reports an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class SwimLaneService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ISwimLaneService
    {
        protected virtual INte2SwimlaneService BtaSwimLaneService { get; }
        public IValueProvider<ServerType, Server> ServerProvider { get; }
        protected virtual IValueProvider<Selberio.Core.Language> LanguageProvider { get; }
        protected virtual IValueProvider<IEnumerable<VODCatalog.API.Segment>> SegmentProvider { get; }
        protected virtual IConverter<Bellelin.BTA.Model.BTAResponseGetNte2Swimlane, IList<GroupedDataModel>> SwimLaneResponseConverter { get; }
        protected virtual IValueProvider<Bellelin.BTA.Model.Fc_ClientType> ClientTypeProvider { get; }
        
        public SwimLaneService(
            Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificReqParamFactorySelector,
            INte2SwimlaneService btaSwimLaneService,
            IValueProvider<ServerType, Server> serverProvider,
            IValueProvider<Bellelin.BTA.Model.Fc_ClientType> clientTypeProvider,
            IValueProvider<Selberio.Core.Language> languageProvider,
            IValueProvider<IEnumerable<VODCatalog.API.Segment>> segmentProvider,
            IConverter<Bellelin.BTA.Model.BTAResponseGetNte2Swimlane, IList<GroupedDataModel>> swimLaneResponseConverter)
            : base(networkSpecificReqParamFactorySelector)
        {
            BtaSwimLaneService = btaSwimLaneService ??
                throw new ArgumentNullException(nameof(btaSwimLaneService));
            ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            ClientTypeProvider = clientTypeProvider ?? throw new ArgumentNullException(nameof(clientTypeProvider));
            LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
            SegmentProvider = segmentProvider ?? throw new ArgumentNullException(nameof(segmentProvider));
            SwimLaneResponseConverter = swimLaneResponseConverter ?? throw new ArgumentNullException(nameof(swimLaneResponseConverter));
        }
        
        /// <summary>
        /// Explicit interface implementation, so this method is reachable only through an
        /// ISwimLaneService reference.
        /// </summary>
        async Task<GetSwimLaneItemsResult> ISwimLaneService.GetSwimLaneItems(SwimLaneData swimLaneData)
        {
            var requestParameters = await CreateGetNte2SwimlaneRequestParameters(swimLaneData).ConfigureAwait(false);
            var res = await BtaSwimLaneService.GetNte2Swimlane(requestParameters).ConfigureAwait(false);
            // Starts empty so an error response yields an empty list rather than null.
            IList<GroupedDataModel> swimLaneItems = new List<GroupedDataModel>();
            if (!res.Response.IsError)
            {
                swimLaneItems = SwimLaneResponseConverter.Convert(res.Response.BTAResponse);
                
                // Awaited before the result is built, so callers receive items whose image sources
                // are already set.
                await ServerProvider.SetImageSources(swimLaneItems).ConfigureAwait(false);
            }

            return new GetSwimLaneItemsResult(res.Response)
            {
                SwimLaneItems = swimLaneItems
            };
        }

        private async Task<GetNte2SwimlaneRequestParameters> CreateGetNte2SwimlaneRequestParameters(SwimLaneData swimLaneData)
        {
            // The lambda receives the network-specific parameters from the base helper and adds
            // the swimlane-specific fields on top of them.
            var requestParameters = await CreateNetworkSpecificRequestParameters<GetNte2SwimlaneRequestParameters>(networkSpecificRequestParameters => 
            {
                var parameters = new GetNte2SwimlaneRequestParameters(networkSpecificRequestParameters);
                parameters.SwLaneId = swimLaneData.Id;
                // First throws InvalidOperationException when no T_QueryType has a Name equal to
                // the item query type.
                parameters.QueryType = Bellelin.BTA.Model.T_QueryType.Values.First(type => type.Name == swimLaneData.ItemQuery.Type);
                parameters.QueryName = swimLaneData.ItemQuery.Name;
                // Left empty here and filled by the loop below once the base helper has finished.
                parameters.QueryParameters = new Dictionary<string, IEnumerable<string>>();
                return parameters;
            }).ConfigureAwait(false);

            // Parameters that share a name accumulate in input order, e.g. "genre"="a" then
            // "genre"="b" gives QueryParameters["genre"] = ["a", "b"].
            foreach(var param in swimLaneData.ItemQuery.Parameters)
            {
                var paramValues = requestParameters.QueryParameters.ContainsKey(param.Name) ? requestParameters.QueryParameters[param.Name].ToList() : new List<string>();
                var paramValue = param.Value;
                
                // Only an exact "clientToken" match gets placeholder substitution; any other value
                // passes through unchanged.
                if(param.Responsible == "clientToken")
                {
                    paramValue = await GetClientTokenValue(param.Value).ConfigureAwait(false);
                }

                paramValues.Add(paramValue);
                requestParameters.QueryParameters[param.Name] = paramValues;
            }
            
            return requestParameters;
        }

        private async Task<string> GetClientTokenValue(string token)
        {
            var clientType = ClientTypeProvider.GetValue();
            var uiLang = LanguageProvider.GetValue();
            var segment = SegmentProvider.GetValue();
            // The three provider tasks run together and are awaited as a group, so the Result
            // reads below do not block.
            await Task.WhenAll(clientType, uiLang, segment).ConfigureAwait(false);
            
            // Uses the Value of the first segment, or an empty string when there are no segments.
            var cat_lang = segment.Result?.Any() == true ? segment.Result.First().Value : "";

            // Each missing value becomes an empty string, e.g. "%(clientType)s-%(uiLang)s" with
            // client type name "X" and no language gives "X-".
            return token.Replace("%(clientType)s", clientType?.Result?.Name ?? "")
                .Replace("%(uiLang)s", uiLang?.Result?.ISOName ?? "")
                .Replace("%(catLang)s",  cat_lang);
        }
    }

    /// <summary>
    /// Adds the converted swimlane items to the base BTA result built from the HTTP response.
    /// </summary>
    public class GetSwimLaneItemsResult : BaseBTAServiceResult
    {
        public IList<GroupedDataModel> SwimLaneItems { get; set; }
        
        public GetSwimLaneItemsResult(BTABaseHttpResponse res) : base(res) { }
    }
}
