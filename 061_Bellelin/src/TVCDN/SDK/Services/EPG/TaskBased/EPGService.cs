/*
 * HTTP client for the EPG endpoints. Each public call builds a relative path for version 4.2 at
 * detail level 1, resolves it against a base URI from a provider, sends a GET, and passes the HTTP
 * response to a converter obtained from another provider. Provider lookups start before any of
 * them is awaited, so they overlap with each other and with the request. With the default
 * converters a non-success status gives a result whose model is null, rather than an exception.
 * The HTTP client and base URI providers are handed to BaseHttpService, and this class reads them
 * back through HttpClientProvider and BaseUriProvider.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Services.TaskBased;
using Bellelin.TV.EPGCDN.SDK.Services;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using TVCDN_SDK = Bellelin.TVCDN.SDK;
using Model = Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Services.EPG.TaskBased
{
    public class EPGService : BaseHttpService
    {
        /// <summary>
        /// A null converter provider throws ArgumentNullException at construction.
        /// </summary>
        public EPGService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, 
            IValueProvider<IConverter<HttpResponse, IResult<Model.Responses.ResponseGetAvailableEPG_v42>>> getAvailableEPGResultConverterProvider, 
            IValueProvider<IConverter<HttpResponse, IResult<Model.Responses.ResponseGetSchedule_v42>>> getScheduleResultConverterProvider)
            : base(httpClientProvider, baseUriProvider)
        {
            this.GetAvailableEPGResultConverterProvider = (getAvailableEPGResultConverterProvider ?? throw new ArgumentNullException(nameof(getAvailableEPGResultConverterProvider)));
            this.GetScheduleResultConverterProvider = (getScheduleResultConverterProvider ?? throw new ArgumentNullException(nameof(getScheduleResultConverterProvider)));
        }

        /// <summary>
        /// Uses two separate default converter instances with the flag off, so results never carry
        /// the HTTP response and a non-null model is never an error.
        /// </summary>
        public EPGService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : this(httpClientProvider, baseUriProvider, new ValueProvider<IConverter<HttpResponse, IResult<Model.Responses.ResponseGetAvailableEPG_v42>>>(new Bellelin.TV.EPGCDN.SDK.Services.EPGService.HttpResponseToEPGResultConverter()), new ValueProvider<IConverter<HttpResponse, IResult<Model.Responses.ResponseGetSchedule_v42>>>(new Bellelin.TV.EPGCDN.SDK.Services.EPGService.HttpResponseToEPGResultConverter()))
        { }

        protected virtual IValueProvider<IConverter<HttpResponse, IResult<Model.Responses.ResponseGetAvailableEPG_v42>>> GetAvailableEPGResultConverterProvider { get; }

        protected virtual IValueProvider<IConverter<HttpResponse, IResult<Model.Responses.ResponseGetSchedule_v42>>> GetScheduleResultConverterProvider { get; }

        /// <summary>
        /// The four public overloads differ only in the path template chosen; each passes its path
        /// and token to the private string-based GetSchedule.
        /// </summary>
        public virtual Task<IResult<Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Model.Site site, DateTime date, CancellationToken? token = null)
        {
            String relativeResourceUri = ServiceDescription.GetEPGURI(site, Model.EPGVersion.Version4_2, Model.EPGDetailLevel.Level1, date);
            Task<IResult<Model.Responses.ResponseGetSchedule_v42>> getScheduleTask = this.GetSchedule(relativeResourceUri, token);

            return getScheduleTask;
        }

        public virtual Task<IResult<Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Model.Site site, DateTime date, Model.Station station, CancellationToken? token = null)
        {
            String relativeResourceUri = ServiceDescription.GetEPGURI(site, Model.EPGVersion.Version4_2, Model.EPGDetailLevel.Level1, date, station);
            Task<IResult<Model.Responses.ResponseGetSchedule_v42>> getScheduleTask = this.GetSchedule(relativeResourceUri, token);

            return getScheduleTask;
        }

        public virtual Task<IResult<Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Model.Site site, DateTime date, Model.EPGSegmentRange segment, CancellationToken? token = null)
        {
            String relativeResourceUri = ServiceDescription.GetEPGURI(site, Model.EPGVersion.Version4_2, Model.EPGDetailLevel.Level1, date, segment);
            Task<IResult<Model.Responses.ResponseGetSchedule_v42>> getScheduleTask = this.GetSchedule(relativeResourceUri, token);

            return getScheduleTask;
        }

        public virtual Task<IResult<Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Model.Site site, DateTime date, Model.Station station, Model.EPGSegmentRange segment, CancellationToken? token = null)
        {
            String relativeResourceUri = ServiceDescription.GetEPGURI(site, Model.EPGVersion.Version4_2, Model.EPGDetailLevel.Level1, date, station, segment);
            Task<IResult<Model.Responses.ResponseGetSchedule_v42>> getScheduleTask = this.GetSchedule(relativeResourceUri, token);

            return getScheduleTask;
        }

        /// <summary>
        /// Both provider lookups start before either is awaited, so they run concurrently.
        /// </summary>
        private async Task<IResult<Model.Responses.ResponseGetSchedule_v42>> GetSchedule(String relativeResourceUri, CancellationToken? token)
        {
            Task<Uri> getBaseUriTask = this.BaseUriProvider.GetValue(token);
            Task<IHttpClient> getHttpClientTask = this.HttpClientProvider.GetValue(token);

            Uri baseUri = await getBaseUriTask.ConfigureAwait(false);
            // Standard relative resolution replaces the last segment of the base path unless that
            // path ends with a slash, so the base URI must end with a slash to keep its final
            // segment.
            Uri resourceUri = new Uri(baseUri, relativeResourceUri);

            IHttpClient httpClient = await getHttpClientTask.ConfigureAwait(false);
            IResult<Model.Responses.ResponseGetSchedule_v42> scheduleResponse = await this.GetSchedule(httpClient, resourceUri, token).ConfigureAwait(false);

            return scheduleResponse;
        }

        /// <summary>
        /// Protected and virtual so a subclass can change how a resolved URI is fetched; the
        /// request and the converter lookup run concurrently.
        /// </summary>
        protected virtual async Task<IResult<Model.Responses.ResponseGetSchedule_v42>> GetSchedule(IHttpClient httpClient, Uri resourceUri, CancellationToken? token)
        {
            HttpRequest request = RequestFactory.CreateRequest(ServiceDescription.GetEPG_Method, resourceUri);

            Task<HttpResponse> getHttpResponseTask = httpClient.ExecuteRequest(request, token);
            Task<IConverter<HttpResponse, IResult<Model.Responses.ResponseGetSchedule_v42>>> getConverterTask = this.GetScheduleResultConverterProvider.GetValue(token);

            // ConfigureAwait(false) here, like the other awaits, so this continuation does not
            // resume on the captured context.
            await Task.WhenAll(
                getHttpResponseTask,
                getConverterTask).ConfigureAwait(false);

            // Both tasks have finished once WhenAll completes, so reading Result does not block;
            // if either task faulted, the await above has already thrown.
            HttpResponse httpResponse = getHttpResponseTask.Result;
            IResult<Model.Responses.ResponseGetSchedule_v42> scheduleResponse = getConverterTask.Result.Convert(httpResponse);
            return scheduleResponse;
        }

        /// <summary>
        /// All three provider lookups start first, then the request is sent as soon as the client
        /// is ready, and the converter and the response are awaited together.
        /// </summary>
        public virtual async Task<IResult<Model.Responses.ResponseGetAvailableEPG_v42>> GetAvailableEPG(Model.Site site, CancellationToken? token = null)
        {
            Task<Uri> getBaseUriTask = this.BaseUriProvider.GetValue(token);
            Task<IHttpClient> getHttpClientTask = this.HttpClientProvider.GetValue(token);

            Task<IConverter<HttpResponse, IResult<Model.Responses.ResponseGetAvailableEPG_v42>>> getConverterTask = this.GetAvailableEPGResultConverterProvider.GetValue(token);

            String relativeUri = ServiceDescription.GetAvailableEPGUri(site, Model.EPGVersion.Version4_2);
            Uri baseUri = await getBaseUriTask.ConfigureAwait(false);
            Uri uri = new Uri(baseUri, relativeUri);

            HttpRequest request = RequestFactory.CreateRequest(ServiceDescription.GetAvailableEPG_Method, uri);
            IHttpClient httpClient = await getHttpClientTask.ConfigureAwait(false);
            Task<HttpResponse> executeRequestTask = httpClient.ExecuteRequest(request, token);
            await Task.WhenAll(
                getConverterTask,
                executeRequestTask).ConfigureAwait(false);

            IConverter<HttpResponse, IResult<Model.Responses.ResponseGetAvailableEPG_v42>> converter = getConverterTask.Result;
            HttpResponse httpResponse = executeRequestTask.Result;
            // The converter decides both the model and whether the HTTP response is kept alongside
            // it.
            IResult<Model.Responses.ResponseGetAvailableEPG_v42> scheduleResponse = converter.Convert(httpResponse);

            return scheduleResponse;
        }
    }
}
