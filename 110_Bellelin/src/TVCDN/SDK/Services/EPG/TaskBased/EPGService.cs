/*
 * Task-based client for two EPG calls, fetching the available-EPG listing and schedules, all at
 * EPG version 4.2. Each call gets the base URI from the injected provider, resolves a relative
 * path from ServiceDescription against it, builds a request with RequestFactory, sends it through
 * the HTTP client and returns the matching result converter's output unchanged. The four public
 * GetSchedule overloads differ only in whether a station and a segment go into the path; all use
 * detail level 1 and funnel through a private overload that resolves the URI and a protected one
 * that performs the exchange.
 */
namespace Bellelin.TVCDN.SDK.Services.EPG.TaskBased
{
    public class EPGService
    {
        /// <summary>
        /// Arguments are checked left to right inside the tuple, so the first null one is the one
        /// reported, and the exception leaves no instance behind.
        /// </summary>
        public EPGService(Bellelin.TV.EPGCDN.SDK.Http.HttpClient httpClient, Bellelin.Core.Providers.TaskBased.IValueProvider<System.Uri> baseUriProvider, Bellelin.Core.Conversion.IConverter<Bellelin.Core.HTTP1_1.HttpResponse, Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableEPG_v42>> getAvailableEPGResultConverter, Bellelin.Core.Conversion.IConverter<Bellelin.Core.HTTP1_1.HttpResponse, Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> getScheduleResultConverter) => (HttpClient, BaseUriProvider, GetAvailableEPGResultConverter, GetScheduleResultConverter) = (httpClient ?? throw new System.ArgumentNullException(nameof(httpClient)), baseUriProvider ?? throw new System.ArgumentNullException(nameof(baseUriProvider)), getAvailableEPGResultConverter ?? throw new System.ArgumentNullException(nameof(getAvailableEPGResultConverter)), getScheduleResultConverter ?? throw new System.ArgumentNullException(nameof(getScheduleResultConverter)));
        /// <summary>
        /// The dependencies are protected virtual properties and every method reads them through
        /// these getters, so an override in a subclass replaces what is used.
        /// </summary>
        protected virtual Bellelin.TV.EPGCDN.SDK.Http.HttpClient HttpClient { get; }
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<System.Uri> BaseUriProvider { get; }
        protected virtual Bellelin.Core.Conversion.IConverter<Bellelin.Core.HTTP1_1.HttpResponse, Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableEPG_v42>> GetAvailableEPGResultConverter { get; }
        protected virtual Bellelin.Core.Conversion.IConverter<Bellelin.Core.HTTP1_1.HttpResponse, Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> GetScheduleResultConverter { get; }
        public virtual async System.Threading.Tasks.Task<Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableEPG_v42>> GetAvailableEPG(Bellelin.TVCDN.SDK.Model.Site site, System.Threading.CancellationToken? token = default(System.Threading.CancellationToken?))
        {
            // The base URI lookup starts before the relative path is built and is awaited only
            // afterwards, so the provider's work overlaps path construction.
            System.Threading.Tasks.Task<System.Uri> baseUriTask = BaseUriProvider.GetValue(token);
            string relativeResourceUri = ServiceDescription.GetAvailableEPGUri(site, Bellelin.TVCDN.SDK.Model.EPGVersion.Version4_2);
            System.Uri baseUri = await baseUriTask.ConfigureAwait(continueOnCapturedContext: false);
            // Standard Uri resolution: when the base path lacks a trailing slash its last segment
            // is replaced, so a base ending in a/b with relative x gives a/x, while a/b/ gives
            // a/b/x.
            System.Uri resourceUri = new System.Uri(baseUri, relativeResourceUri);
            Bellelin.Core.HTTP1_1.HttpRequest request = RequestFactory.CreateRequest(ServiceDescription.GetAvailableEPG_Method, resourceUri);
            // ExecuteRequest is called through the task-based IHttpClient interface with the
            // token, possibly null, forwarded as given; ConfigureAwait(false) resumes off the
            // caller's synchronization context.
            Bellelin.Core.HTTP1_1.HttpResponse response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(continueOnCapturedContext: false);
            // How the response becomes an IResult is left entirely to the injected converter.
            Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableEPG_v42> result = GetAvailableEPGResultConverter.Convert(response);
            return result;
        }
        public virtual System.Threading.Tasks.Task<Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Bellelin.TVCDN.SDK.Model.Site site, System.DateTime date, System.Threading.CancellationToken? token = default(System.Threading.CancellationToken?))
        {
            string relativeResourceUri = ServiceDescription.GetEPGURI(site, Bellelin.TVCDN.SDK.Model.EPGVersion.Version4_2, Bellelin.TVCDN.SDK.Model.EPGDetailLevel.Level1, date);
            // The private overload's task is returned without awaiting, so an exception from
            // GetEPGURI is thrown straight from this call while later failures arrive through the
            // task; the other public overloads behave the same.
            return GetSchedule(relativeResourceUri, token);
        }
        public virtual System.Threading.Tasks.Task<Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Bellelin.TVCDN.SDK.Model.Site site, System.DateTime date, Bellelin.TVCDN.SDK.Model.Station station, System.Threading.CancellationToken? token = default(System.Threading.CancellationToken?))
        {
            string relativeResourceUri = ServiceDescription.GetEPGURI(site, Bellelin.TVCDN.SDK.Model.EPGVersion.Version4_2, Bellelin.TVCDN.SDK.Model.EPGDetailLevel.Level1, date, station);
            return GetSchedule(relativeResourceUri, token);
        }
        public virtual System.Threading.Tasks.Task<Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Bellelin.TVCDN.SDK.Model.Site site, System.DateTime date, Bellelin.TVCDN.SDK.Model.EPGSegmentRange segment, System.Threading.CancellationToken? token = default(System.Threading.CancellationToken?))
        {
            string relativeResourceUri = ServiceDescription.GetEPGURI(site, Bellelin.TVCDN.SDK.Model.EPGVersion.Version4_2, Bellelin.TVCDN.SDK.Model.EPGDetailLevel.Level1, date, segment);
            return GetSchedule(relativeResourceUri, token);
        }
        /// <summary>
        /// Passes both station and segment, in that order, to GetEPGURI.
        /// </summary>
        public virtual System.Threading.Tasks.Task<Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Bellelin.TVCDN.SDK.Model.Site site, System.DateTime date, Bellelin.TVCDN.SDK.Model.Station station, Bellelin.TVCDN.SDK.Model.EPGSegmentRange segment, System.Threading.CancellationToken? token = default(System.Threading.CancellationToken?))
        {
            string relativeResourceUri = ServiceDescription.GetEPGURI(site, Bellelin.TVCDN.SDK.Model.EPGVersion.Version4_2, Bellelin.TVCDN.SDK.Model.EPGDetailLevel.Level1, date, station, segment);
            return GetSchedule(relativeResourceUri, token);
        }
        private async System.Threading.Tasks.Task<Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> GetSchedule(string relativeResourceUri, System.Threading.CancellationToken? token)
        {
            // Unlike GetAvailableEPG, the path is already built by the caller, so the base URI is
            // simply awaited before combining.
            System.Uri baseUri = await BaseUriProvider.GetValue(token).ConfigureAwait(continueOnCapturedContext: false);
            System.Uri resourceUri = new System.Uri(baseUri, relativeResourceUri);
            System.Threading.Tasks.Task<Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> getScheduleTask = GetSchedule(HttpClient, resourceUri, token);
            Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42> result = await getScheduleTask.ConfigureAwait(continueOnCapturedContext: false);
            return result;
        }
        /// <summary>
        /// The client arrives as a parameter, here always the HttpClient property from the private
        /// overload; the request uses the GetEPG method from ServiceDescription and the response
        /// goes to GetScheduleResultConverter.
        /// </summary>
        protected virtual async System.Threading.Tasks.Task<Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>> GetSchedule(Bellelin.TV.EPGCDN.SDK.Http.HttpClient httpClient, System.Uri resourceUri, System.Threading.CancellationToken? token)
        {
            Bellelin.Core.HTTP1_1.HttpRequest request = RequestFactory.CreateRequest(ServiceDescription.GetEPG_Method, resourceUri);
            Bellelin.Core.HTTP1_1.HttpResponse response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)httpClient).ExecuteRequest(request, token).ConfigureAwait(continueOnCapturedContext: false);
            Bellelin.TV.EPGCDN.SDK.Services.IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42> result = GetScheduleResultConverter.Convert(response);
            return result;
        }
    }
}
#nullable disable
