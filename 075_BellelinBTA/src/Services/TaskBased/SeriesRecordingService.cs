/*
 * Sends series-recording requests to the broker and wraps each reply in a typed result. Add,
 * delete, list and update share one pipeline. Each rejects null parameters, runs up to two
 * optional validations and builds an HttpRequest through RequestFactory from a method descriptor,
 * the base URI provider and a fixed relative path. It then executes the request through HttpClient
 * viewed as IHttpClient and passes the HttpResponse to the result constructor. The duplicate
 * operation throws NotImplementedException instead.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.BTA.SDK.HTTP;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;

    internal class SeriesRecordingService
    : BTABaseService
    {
        internal SeriesRecordingService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {}

        public virtual async Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            // Because the method is async, this exception and the two validation exceptions are
            // stored in the returned task rather than thrown at the call; they surface when the
            // task is awaited.
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            // Validation is opt-in. If the parameters do not implement this interface, the as-cast
            // yields null, the lifted negation stays null and ?? false turns it into false, so
            // nothing is thrown; only an implemented IsValid returning false throws.
            if (!(requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid() ?? false) { throw new ArgumentException("Invalid argument", "requestParameters"); }
            // A second, independent check against the other library's IValidatable; a type
            // implementing both interfaces must pass both.
            if (!(requestParameters as Selberio.Core.IValidatable)?.Validate() ?? false) { throw new ArgumentException("Invalid argument", "requestParameters"); }

            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context; the execute step below does the same.
            HttpRequest httpRequest = await RequestFactory.CreateRequest(ServiceDescription.AddSeriesRecording_Method, this.BaseUriProvider, "broker/bta/addSeriesRecording", requestParameters).ConfigureAwait(false);
            // No cancellation token is passed, so callers cannot cancel the request through this
            // method.
            HttpResponse httpResponse = await ((IHttpClient)this.HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);

            // The response status is not inspected here; the result is built from whatever
            // response the client returned.
            return new AddSeriesRecordingResult(httpResponse);
        }

        public virtual async Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            if (!(requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid() ?? false) { throw new ArgumentException("Invalid argument", "requestParameters"); }
            if (!(requestParameters as Selberio.Core.IValidatable)?.Validate() ?? false) { throw new ArgumentException("Invalid argument", "requestParameters"); }

            HttpRequest httpRequest = await RequestFactory.CreateRequest(ServiceDescription.DeleteSeriesRecordings_Method, this.BaseUriProvider, "broker/bta/deleteSeriesRecording", requestParameters).ConfigureAwait(false);
            HttpResponse httpResponse = await ((IHttpClient)this.HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);

            return new DeleteSeriesRecordingResult(httpResponse);
        }

        /// <summary>
        /// Marked obsolete, which only raises a compiler warning for callers; the body still throws
        /// on every call, and it throws synchronously because the method is not async.
        /// </summary>
        [Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
        public virtual Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        public virtual async Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            if (!(requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid() ?? false) { throw new ArgumentException("Invalid argument", "requestParameters"); }
            if (!(requestParameters as Selberio.Core.IValidatable)?.Validate() ?? false) { throw new ArgumentException("Invalid argument", "requestParameters"); }

            HttpRequest httpRequest = await RequestFactory.CreateRequest(ServiceDescription.GetSeriesRecordingList_Method, this.BaseUriProvider, "broker/bta/getSeriesRecordingList", requestParameters).ConfigureAwait(false);
            HttpResponse httpResponse = await ((IHttpClient)this.HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);

            return new GetSeriesRecordingListResult(httpResponse);
        }

        public virtual async Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            if (!(requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid() ?? false) { throw new ArgumentException("Invalid argument", "requestParameters"); }
            if (!(requestParameters as Selberio.Core.IValidatable)?.Validate() ?? false) { throw new ArgumentException("Invalid argument", "requestParameters"); }

            HttpRequest httpRequest = await RequestFactory.CreateRequest(ServiceDescription.UpdateSeriesRecording_Method, this.BaseUriProvider, "broker/bta/updateSeriesRecording", requestParameters).ConfigureAwait(false);
            HttpResponse httpResponse = await ((IHttpClient)this.HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);

            return new UpdateSeriesRecordingResult(httpResponse);
        }
    }
}
