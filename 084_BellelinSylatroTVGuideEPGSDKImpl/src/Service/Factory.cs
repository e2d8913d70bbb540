/*
 * Builds the EPG SDK's HTTP client and its get-match and get-event services from process-wide
 * converter and serializer singletons that are created lazily. Each Lazy field creates its object
 * the first time the matching property is read. The get-event serializer is built from three
 * JSON-to-model converters (event type, channel, program), and each HTTP response converter wraps
 * its success-response serializer. CreateHttpClient wraps a caller's native client in a
 * RequestSynchronizingUserAgent, and every agent built this way shares one static dictionary. The
 * service factories take such a client and a URL provider and return a bridging adapter over the
 * concrete service.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion.Http;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Serialization.JSON;
using Service = Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service;
using GetMatchHttpResponseConverter = Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion.Http.HttpResponseToGetMatchResponseConverter;
using GetMatchJSONModel = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch;
using GetEventHttpResponseConverter = Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion.Http.HttpResponseToGetEventResponseConverter;
using GetEventJSONModel = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using GetMatchJSONSerializer = Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Serialization.JSON.GetMatchSuccessResponseJsonSerializer;
using GetEventJSONSerializer = Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Serialization.JSON.GetEventSuccessResponseJsonSerializer;
using SELTEREL.JSON;
using GetMatchServiceTypeDependencies = Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service.GetMatch.GetMatchService;
using GetEventServiceTypeDependencies = Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service.GetEvent.GetEventService;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
using RequestSynchronizingUserAgent = Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service
{
    public static class Factory
    {
        //Converter from HTTP Response to Get match service response model API
        private static IConverter<HttpResponse, GetMatchJSONModel.IResponseModel> _HttpResponseToGetMatchResponseConverter => _LazyHttpResponseToGetMatchResponseConverter.Value;
        /// <summary>
        /// The lambda reads the get-match serializer property, whose Lazy field is declared after
        /// this one. This works only because Lazy defers the call until all static initializers
        /// have run. An eager initializer here would dereference that later field before it is
        /// assigned.
        /// </summary>
        private static readonly Lazy<GetMatchHttpResponseConverter>
            _LazyHttpResponseToGetMatchResponseConverter =
                new Lazy<GetMatchHttpResponseConverter>(() =>
                    new GetMatchHttpResponseConverter(_GetMatchSuccessResponseJsonSerializer));

        //JSON serializer to serialize the matched channels(from TVGuide) in a get match success response.
        private static
            ISerializer<GetMatchJSONModel.SuccessResponseModel, IJsonValue>
            _GetMatchSuccessResponseJsonSerializer =>
            _LazyGetMatchSuccessResponseJsonSerializer.Value;
        /// <summary>
        /// Built with the serializer's parameterless constructor. The default Lazy mode is
        /// thread-safe, so concurrent first reads share one instance.
        /// </summary>
        private static readonly Lazy<GetMatchJSONSerializer> _LazyGetMatchSuccessResponseJsonSerializer =
            new Lazy<GetMatchJSONSerializer>();

        //Converter from HTTP Response to Get event service response model API
        private static IConverter<HttpResponse, GetEventJSONModel.IResponseModel> _HttpResponseToGetEventResponseConverter => _LazyHttpResponseToGetEventResponseConverter.Value;
        /// <summary>
        /// Mirrors the get-match converter: one shared instance, which wraps the get-event success
        /// serializer on first use.
        /// </summary>
        private static readonly Lazy<GetEventHttpResponseConverter>
            _LazyHttpResponseToGetEventResponseConverter =
                new Lazy<GetEventHttpResponseConverter>(() =>
                    new GetEventHttpResponseConverter(_GetEventSuccessResponseJsonSerializer));

        #region Converter for [1..*]Programs in a channel
        //JSON Program to Model Program converter
        private static IConverter<JsonObject, Program> _JsonObjectToProgramConverter => _LazyJsonObjectToProgramConverter.Value;
        /// <summary>
        /// One instance per process, shared by every serializer that receives it. Lazy creates it
        /// through the parameterless constructor.
        /// </summary>
        private static readonly Lazy<JsonObjectToProgramConverter>
            _LazyJsonObjectToProgramConverter =
                new Lazy<JsonObjectToProgramConverter>();
        #endregion


        #region Converters for a channel
        //JSON Channel to Model Channel converter
        private static IConverter<JsonObject, Channel> _JsonObjectToChannelConverter => _LazyJsonObjectToChannelConverter.Value;
        private static readonly Lazy<JsonObjectToChannelConverter>
            _LazyJsonObjectToChannelConverter =
                new Lazy<JsonObjectToChannelConverter>();
        #endregion


        #region Converters for Get event success response
        //JSON Event Type to Model Event Type converter
        private static IConverter<JsonObject, EventType> _JsonObjectToEventTypeConverter => _LazyJsonObjectToEventTypeConverter.Value;
        private static readonly Lazy<JsonObjectToEventTypeConverter>
            _LazyJsonObjectToEventTypeConverter =
                new Lazy<JsonObjectToEventTypeConverter>();
        #endregion


        //JSON serializer to serialize a get event success response.
        private static
            ISerializer<GetEventJSONModel.SuccessResponseModel, IJsonValue>
            _GetEventSuccessResponseJsonSerializer =>
            _LazyGetEventSuccessResponseJsonSerializer.Value;
        /// <summary>
        /// The factory reads all three converter properties, so forcing this Lazy forces them too.
        /// The first get-event response conversion therefore builds the whole converter chain.
        /// </summary>
        private static readonly Lazy<GetEventJSONSerializer>
            _LazyGetEventSuccessResponseJsonSerializer =
                new Lazy<GetEventJSONSerializer>(
                    () => new GetEventJSONSerializer(_JsonObjectToEventTypeConverter, _JsonObjectToChannelConverter, _JsonObjectToProgramConverter));

        /// <summary>
        /// Every agent returned here holds the same static synchronization dictionary, so agents
        /// built for different native clients see the same string-keyed response tasks.
        /// </summary>
        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient)
        {
            if (nativeHttpClient == null)
                throw new ArgumentNullException(nameof(nativeHttpClient));

            return new HttpClient(
                          new RequestSynchronizingUserAgent(nativeHttpClient, _HttpRequestSynchronizationContext
                          ));

        }
        /// <summary>
        /// The null checks run before the converter Lazy is forced, so bad arguments fail without
        /// building the serializer. Callers see only the IGetMatchService adapter.
        /// </summary>
        public static IGetMatchService CreateGetMatchService(HttpClient httpClient, IValueProvider<Uri> serviceUrlProvider)
        {
            if (httpClient == null)
                throw new ArgumentNullException(nameof(httpClient));
            if (serviceUrlProvider == null)
                throw new ArgumentNullException(nameof(serviceUrlProvider));
            return new Service.GetMatch.BridgingGetMatchService(new GetMatchServiceTypeDependencies(httpClient, serviceUrlProvider, _HttpResponseToGetMatchResponseConverter));
        }
        /// <summary>
        /// Uses the same checks and wrapping as CreateGetMatchService. The converter it forces
        /// pulls in the three JSON-to-model converters through the get-event serializer.
        /// </summary>
        public static IGetEventService CreateGetEventService(HttpClient httpClient, IValueProvider<Uri> serviceUrlProvider)
        {
            if (httpClient == null)
                throw new ArgumentNullException(nameof(httpClient));
            if (serviceUrlProvider == null)
                throw new ArgumentNullException(nameof(serviceUrlProvider));
            return new Service.GetEvent.BridgingGetEventService(new GetEventServiceTypeDependencies(httpClient, serviceUrlProvider, _HttpResponseToGetEventResponseConverter));
        }

        /// <summary>
        /// Static initializers run in textual order before any method of this class can read this
        /// field, so CreateHttpClient sees it assigned even though it is declared last.
        /// </summary>
        private static readonly IConcurrentDictionary<string, Task<HttpResponse>> _HttpRequestSynchronizationContext
    = new ThreadSafeDictionary<string, Task<HttpResponse>>();

    }
}
