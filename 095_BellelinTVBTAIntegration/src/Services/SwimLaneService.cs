/*
 * Fetches the items of one swim lane from a backend swimlane service and returns them as grouped
 * data models with image sources filled in. A request is built from the lane's id, query type,
 * query name and query parameters. Client type, UI language and catalog language come from
 * injected providers, and their values replace placeholders in client-resolved query parameters.
 * The response is converted to a list, or, on the obsolete path, to an observable. Each item then
 * has image sources set through the server provider. The observable path blocks on the async
 * request building and service call, then converts each item as it arrives.
 */
using Selberio.Core;

using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.BEP.VideoStream;
using Bellelin.Core.Checks;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Extensions;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.VODCatalog.API;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Task = System.Threading.Tasks.Task;
using Server = Bellelin.TV.BTAIntegration.Model.Server;
using Language = Selberio.Core.Language;


namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    /// Network-specific request parameters come from the base class, through the factory selector
    /// passed to its constructor; this class adds the swimlane-specific fields on top of them.
    /// </summary>
    public class SwimLaneService : BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ISwimLaneService
    {
        // - Properties ------------------------------------------------------------------------------------------------

        protected BTA.Bridge.Services.TaskBased.INte2SwimlaneService BtaSwimLaneService { get; }
        /// <summary>
        /// Used after conversion to set image sources on the returned items, one whole list at a
        /// time on the async path and one item at a time on the observable path.
        /// </summary>
        public IValueProvider<ServerType, Server> ServerProvider { get; }


        protected IValueProvider<Language> LanguageProvider { get; }
        protected IValueProvider<IEnumerable<Segment>> SegmentProvider { get; }
        /// <summary>
        /// Turns a raw swimlane response into a stream; only the obsolete observable path uses it.
        /// </summary>
        protected IConverter<BTA.Model.BTAResponseGetNte2Swimlane, IObservable<GroupedDataModel>> ObservableSwimLaneResponseConverter { get; }
        /// <summary>
        /// Turns a raw swimlane response into a list; the async path uses it.
        /// </summary>
        protected IConverter<BTA.Model.BTAResponseGetNte2Swimlane, IList<GroupedDataModel>> SwimLaneResponseConverter { get; }
        protected IValueProvider<Fc_ClientType> ClientTypeProvider { get; }
        /// <summary>
        /// Maps the swim lane's item query type onto the request's query type; it gets a null type
        /// when the lane has no item query.
        /// </summary>
        protected IBidirectionalConverter<ItemQueryTypeEnum, Model.QueryType> QueryTypeConverter;


        // - Constructors ----------------------------------------------------------------------------------------------

        public SwimLaneService(
            IComponentSelector<IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>> networkSpecificReqParamFactorySelector,
            BTA.Bridge.Services.TaskBased.INte2SwimlaneService btaSwimLaneService,
            IValueProvider<ServerType, Server> serverProvider,
            IValueProvider<Fc_ClientType> clientTypeProvider,
            IValueProvider<Language> languageProvider,
            IValueProvider<IEnumerable<Segment>> segmentProvider,
            IConverter<BTA.Model.BTAResponseGetNte2Swimlane, IObservable<GroupedDataModel>> observableSwimLaneResponseConverter,
            IConverter<BTA.Model.BTAResponseGetNte2Swimlane, IList<GroupedDataModel>> swimLaneResponseConverter,
            IBidirectionalConverter<ItemQueryTypeEnum, Model.QueryType> queryTypeConverter)
            : base(networkSpecificReqParamFactorySelector)
        {
            // Every dependency except the factory selector, which goes to the base constructor, is
            // null-checked here, so later members use them without null checks.
            BtaSwimLaneService = btaSwimLaneService ?? throw new ArgumentNullException(nameof(btaSwimLaneService));
            ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            ClientTypeProvider = clientTypeProvider ?? throw new ArgumentNullException(nameof(clientTypeProvider));
            LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
            SegmentProvider = segmentProvider ?? throw new ArgumentNullException(nameof(segmentProvider));
            ObservableSwimLaneResponseConverter = observableSwimLaneResponseConverter ?? throw new ArgumentNullException(nameof(observableSwimLaneResponseConverter));
            SwimLaneResponseConverter = swimLaneResponseConverter ?? throw new ArgumentNullException(nameof(swimLaneResponseConverter));
            QueryTypeConverter = queryTypeConverter ?? throw new ArgumentNullException(nameof(queryTypeConverter));
        }


        // - Protected -------------------------------------------------------------------------------------------------

        [Obsolete("2021/11/17: use async method instead of observable.")]
        protected virtual IObservable<GroupedDataModel> GetSwimLaneItemsObservable(SwimLaneData swimLaneData, CancellationToken? cancellationToken)
        {
            // Declared before assignment because the lambdas below read result, and they must
            // capture the variable that holds the subject they complete.
            Subject<GroupedDataModel> result = null;

            if (swimLaneData == null)
            {
                // A null lane gives a subject whose action only completes, so subscribers see an
                // empty sequence instead of an exception.
                return result = new Subject<GroupedDataModel>(() => result.PushCompleted());
            }

            // Both async calls are waited on synchronously, so this method blocks the calling
            // thread until the service replies.
            BTA.Services.GetNte2SwimlaneRequestParameters requestParameters = CreateGetNte2SwimlaneRequestParameters(swimLaneData, cancellationToken).GetAwaiter().GetResult();
            BTA.Services.GetNte2SwimlaneResult res = BtaSwimLaneService.GetNte2Swimlane(requestParameters).GetAwaiter().GetResult();

            if (res != null && res.Response?.Error == null && res.Response?.BTAResponse != null)
            {
                // Conversion and subscription happen inside the subject's action, so the converted
                // stream is only consumed when that action runs.
                result = new Subject<GroupedDataModel>(() => ObservableSwimLaneResponseConverter.Convert(res.Response?.BTAResponse).Subscribe(new Observer<GroupedDataModel>(groupedSwimLaneItem =>
                {
                    // Cancellation is checked per item, so a cancelled token stops further items
                    // by throwing inside the observer.
                    cancellationToken?.ThrowIfCancellationRequested();

                    // Image sources are set on a one-item list so each item is complete before it
                    // is pushed.
                    ServerProvider.SetImageSources(new List<GroupedDataModel>() { groupedSwimLaneItem }, cancellationToken).GetAwaiter().GetResult();
                    result.PushNext(groupedSwimLaneItem);
                },
                    () => result.PushCompleted(),
                    ex => result.PushError(ex))));
            }
            else
            {
                // A null result, an error or a missing response gives an empty, completed stream,
                // the same as a null lane.
                result = new Subject<GroupedDataModel>(() => result.PushCompleted());
            }

            return result;
        }

        /// <summary>
        /// Unlike the observable path, a null lane throws here instead of giving an empty result.
        /// </summary>
        protected virtual async Task<GetSwimLaneItemsResult> GetSwimLaneItems(SwimLaneData swimLaneData, CancellationToken? cancellationToken)
        {
            if (swimLaneData == null)
                throw new ArgumentNullException(nameof(swimLaneData));

#pragma warning disable 618
            BTA.Services.GetNte2SwimlaneRequestParameters requestParameters = await CreateGetNte2SwimlaneRequestParameters(swimLaneData, cancellationToken).ConfigureAwait(false);
            BTA.Services.GetNte2SwimlaneResult res = await BtaSwimLaneService.GetNte2Swimlane(requestParameters, cancellationToken).ConfigureAwait(false);
#pragma warning restore 618

            // The result wraps the response even when it carries an error, so callers can inspect
            // it; only the item list is empty then.
            var response = res?.Response;
            if (response?.Error == null && response?.BTAResponse != null)
            {
                var swimLaneItems = SwimLaneResponseConverter.Convert(response.BTAResponse);
                // Image sources are only requested when conversion produced at least one item.
                if (swimLaneItems?.Any() == true)
                {
                    await ServerProvider.SetImageSources(swimLaneItems, cancellationToken).ConfigureAwait(false);
                }

                return new GetSwimLaneItemsResult(response) { SwimLaneItems = swimLaneItems };
            }

            return new GetSwimLaneItemsResult(response) { SwimLaneItems = new List<GroupedDataModel>() };
        }

        /// <summary>
        /// Both language lookups start before the request is created, so they run while the
        /// network-specific parameters are built and are only awaited afterward.
        /// </summary>
        protected virtual async Task<BTA.Services.GetNte2SwimlaneRequestParameters> CreateGetNte2SwimlaneRequestParameters(SwimLaneData swimLaneData, CancellationToken? cancellationToken)
        {
            var uiLang = GetUILanguageArgument(cancellationToken);
            var catalogLang = GetCatalogLanguageArgument(cancellationToken);

            var requestParameters = await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
                new BTA.Services.GetNte2SwimlaneRequestParameters(networkSpecificRequestParameters, swimLaneData.MaxCacheDuration)
                {
                    SwLaneId = swimLaneData.Id,
                    QueryType = QueryTypeConverter.Convert(swimLaneData.ItemQuery?.Type),
                    QueryName = swimLaneData.ItemQuery?.Name,
                    QueryParameters = new Dictionary<string, IEnumerable<string>>(),
                }).ConfigureAwait(false);

            // Query parameters are added after the base request exists because they go into its
            // QueryParameters dictionary, which is initialised empty just above.
            await AddSwimLaneQueryRequestParameters(requestParameters, swimLaneData.ItemQuery?.Parameters, cancellationToken).ConfigureAwait(false);

            var requestUILanguage = await uiLang.ConfigureAwait(false);
            if (requestUILanguage != null)
            {
                requestParameters.UILanguage = requestUILanguage;
            }

            var requestLanguage = await catalogLang.ConfigureAwait(false);
            if (requestLanguage != null)
            {
                requestParameters.Language = requestLanguage;
            }

            return requestParameters;
        }

        /// <summary>
        /// Parameters that share a name collect their values in order; for example two entries
        /// named "genre" with values "a" and "b" give genre = ["a","b"]. Entries whose Responsible
        /// is "clientToken" or "Client" have their value resolved through GetClientTokenValue
        /// first. Nothing is added when the dictionary or the parameter list is null or empty.
        /// </summary>
        protected virtual async Task<BTA.Services.GetNte2SwimlaneRequestParameters> AddSwimLaneQueryRequestParameters(BTA.Services.GetNte2SwimlaneRequestParameters requestParameters, IEnumerable<QueryParameter> swimLaneQueryParameters, CancellationToken? cancellationToken)
        {
            if (requestParameters?.QueryParameters != null && swimLaneQueryParameters?.Any() == true)
            {
                foreach (var swimLaneQueryParameter in swimLaneQueryParameters)
                {
                    // The existing values are copied into a new list before the add, and the whole
                    // list is then stored back under the name.
                    var queryParameterValues = requestParameters.QueryParameters.ContainsKey(swimLaneQueryParameter.Name) ? requestParameters.QueryParameters[swimLaneQueryParameter.Name].ToList() : new List<string>();
                    queryParameterValues.Add((swimLaneQueryParameter.Responsible == "clientToken" || swimLaneQueryParameter.Responsible == "Client") ? await GetClientTokenValue(swimLaneQueryParameter.Value, cancellationToken).ConfigureAwait(false) : swimLaneQueryParameter.Value);
                    requestParameters.QueryParameters[swimLaneQueryParameter.Name] = queryParameterValues;
                }
            }

            return requestParameters;
        }
        protected virtual async Task<string> GetClientTokenValue(string token, CancellationToken? cancellationToken)
        {
            // A null or empty token becomes an empty string without querying any provider.
            if (string.IsNullOrEmpty(token))
                return string.Empty;

            var cidTask = GetClientTypeArgument(cancellationToken);
            var uiLangTask = GetUILanguageArgument(cancellationToken);
            var catLangTask = GetCatalogLanguageArgument(cancellationToken);
            // The three provider lookups run at once and are all awaited, so reading Result below
            // does not block.
            await Task.WhenAll(cidTask, uiLangTask, catLangTask).ConfigureAwait(false);

            // Each placeholder is replaced wherever it appears; for example
            // "cid=%(clientType)s&l=%(uiLang)s" with a Web client and UI language "en" becomes
            // "cid=1&l=en".
            return token
                .Replace("%(clientType)s", cidTask.Result)
                .Replace("%(uiLang)s", uiLangTask.Result)
                .Replace("%(catLang)s", catLangTask.Result);
        }

        private async Task<string> GetClientTypeArgument(CancellationToken? cancellationToken)
        {
            Fc_ClientType cid = await ClientTypeProvider.GetValue(cancellationToken).ConfigureAwait(false);
            return GetClientTypeInString(cid);
        }

        private async Task<string> GetUILanguageArgument(CancellationToken? cancellationToken)
        {
            Language lang = await LanguageProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // A missing language gives an empty string instead of null.
            return lang?.ISOName ?? string.Empty;
        }


        private async Task<string> GetCatalogLanguageArgument(CancellationToken? cancellationToken)
        {
            IEnumerable<Segment> seg = await SegmentProvider.GetValue(cancellationToken).ConfigureAwait(false);
            return ExtractCatalogLanguage(seg);
        }

        /// <summary>
        /// Maps each known client type to its fixed code; any other value gives an empty string.
        /// </summary>
        private static string GetClientTypeInString(Fc_ClientType fc_ClientType)
        {
            if (fc_ClientType == Fc_ClientType.MobileDevice)
            {
                return "4";
            }

            if (fc_ClientType == Fc_ClientType.Web)
            {
                return "1";
            }

            if (fc_ClientType == Fc_ClientType.Stb)
            {
                return "3";
            }

            if (fc_ClientType == Fc_ClientType.StbV7)
            {
                return "5";
            }

            if (fc_ClientType == Fc_ClientType.StbV5V6)
            {
                return "6";
            }

            if (fc_ClientType == Fc_ClientType.StbV7MulticastEnabled)
            {
                return "7";
            }

            return string.Empty;
        }


        // Catalog Request - handling segmented catalogs
        protected static string ExtractCatalogLanguage(IEnumerable<Segment> segmentList)
        {
            // A catalog language is used only when there is exactly one segment; a null list, an
            // empty list or several segments fall back to the no-filter constant, and for a single
            // segment its Value is used.
            return (segmentList != null && segmentList.Count() == 1) ? segmentList.First().Value : BTA.Services.BTARequestParameters.NoVODCatalogueLanguageFilter;
        }

        // - Explicit implementation of interface ISwimLaneService -----------------------------------------------------
        Task<GetSwimLaneItemsResult> ISwimLaneService.GetSwimLaneItems(SwimLaneData swimLaneData)
        {
            // The interface call passes no cancellation token, so the request cannot be cancelled
            // from this path.
            return GetSwimLaneItems(swimLaneData, null);
        }
        [Obsolete("2021/11/17: use async method instead of observable.")]
        IObservable<GroupedDataModel> ISwimLaneService.GetSwimLaneItemsObservable(SwimLaneData swimLaneData, CancellationToken? cancellationToken)
        {
            return GetSwimLaneItemsObservable(swimLaneData, cancellationToken);
        }
    }
}
