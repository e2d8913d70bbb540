/*
 * Adapts OkHttp to the IHttpClient interface used by the shared core. Each HttpRequest is
 * translated into an OkHttp Request and enqueued asynchronously, and the nested Callback completes
 * a TaskCompletionSource with the result. One OkHttpClient, with a disk cache and fixed timeouts,
 * is built per instance and reused for every call. Failures while building the request, on the
 * network, or while reading the response all surface as a faulted task holding a WebException, not
 * as a thrown exception.
 */
using Bellelin.Core.Collections;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;
using Java.Util.Concurrent;
using Square.OkHttp3;

namespace DrabeTec.Droid.Services
{
    public class AndroidOkHttpClient : IHttpClient
    {
        private readonly OkHttpClient _client;

        public AndroidOkHttpClient()
        {
            // The cache lives in an "http" folder under the app's cache directory and is capped at
            // 50 * 1024 * 1024 = 52,428,800 bytes.
            const int cacheSize = 50 * 1024 * 1024; // 50 MiB
            var cache = new Cache(new Java.IO.File(Application.Context.CacheDir, "http"), cacheSize);
            // Connecting may take up to two minutes, while reads and writes are each limited to 30
            // seconds.
            _client = new OkHttpClient.Builder()
                .ConnectTimeout(2, TimeUnit.Minutes)
                .ReadTimeout(30, TimeUnit.Seconds)
                .WriteTimeout(30, TimeUnit.Seconds)
                .Cache(cache)
                .Build();
        }

        public void Dispose()
        {
            _client.Dispose();
        }

        public Task<HttpResponse> ExecuteRequest(HttpRequest request)
        {
            // Passes a null token, which skips the cancellation registration below.
            return ExecuteRequest(request, default(CancellationToken?));
        }

        public Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            var tcs = new TaskCompletionSource<HttpResponse>();
            try
            {
                // Any exception in this block, for example from building the URL, becomes a
                // WebException on the returned task instead of escaping to the caller.
                var androidRequestBuilder = new Request.Builder();
                androidRequestBuilder.Url(request.Uri.ToString());

                RequestBody body = default;
                // With no payload the body stays null, which suits methods such as GET; a payload
                // is sent with no media type.
                if (request.Payload != default)
                {
                    body = RequestBody.Create(default, request.Payload);
                }

                // The method token is upper-cased before use, so "get" becomes "GET".
                androidRequestBuilder.Method(request.RequestMethod.Token.Value.ToUpperInvariant(), body);

                foreach (var header in request.Headers)
                {
                    // AddHeader keeps earlier values, so every entry with a repeated field name is
                    // sent.
                    androidRequestBuilder.AddHeader(header.FieldName.Value, header.FieldValue);
                }

                var androidRequest = androidRequestBuilder.Build();

                var call = _client.NewCall(androidRequest);
                // The registration is disposed once the call completes, so the callback does not
                // stay attached to a long-lived token.
                if (token != default)
                {
                    // Cancellation and the callback may race, so both sides complete the task
                    // through Try methods, and whichever finishes first decides the outcome.
                    var registration = token.Value.Register(() =>
                    {
                        call.Cancel();
                        tcs.TrySetCanceled();
                    });
                    tcs.Task.ContinueWith(_ => registration.Dispose(), TaskScheduler.Default);
                }

                call.Enqueue(new Callback(tcs));
            }
            catch (Exception ex)
            {
                tcs.SetException(new WebException(ex.Message, ex));
            }

            return tcs.Task;
        }

        /// <summary>
        /// Static, so it is shared by all instances and threads; it maps a numeric code to a single
        /// StatusCode object, and repeated unknown codes reuse that one instance.
        /// </summary>
        private static readonly IConcurrentDictionary<int, StatusCode> _UnknownStatusCodes =
            new ThreadSafeDictionary<int, StatusCode>();

        /// <summary>
        /// Bridges OkHttp's asynchronous callback back into the task that ExecuteRequest handed
        /// out.
        /// </summary>
        private class Callback : Java.Lang.Object, ICallback
        {
            private readonly TaskCompletionSource<HttpResponse> _tcs;

            public Callback(TaskCompletionSource<HttpResponse> tcs)
            {
                _tcs = tcs ?? throw new ArgumentNullException(nameof(tcs));
            }

            public void OnFailure(ICall call, Java.IO.IOException exception)
            {
                _tcs.TrySetException(new WebException(exception.Message, exception));
            }

            public void OnResponse(ICall call, Response okHttpResponse)
            {
                try
                {
                    var code = okHttpResponse.Code();
                    // Understood codes come from the core list. Any other code, for example 499,
                    // is created once as new StatusCode(499, null, NotCacheable) and then reused
                    // from the static map.
                    var knownCode = StatusCodes.UnderstoodStatusCodes.FirstOrDefault(c => c.Code == code);
                    knownCode = knownCode ?? _UnknownStatusCodes.GetOrAdd(code, key => new StatusCode((ushort)code, null, Cacheability.NotCacheable));

                    // The version is always reported as 1.1, whatever protocol was used. Bytes()
                    // reads the whole body into memory, and a missing body leaves Payload null.
                    var response = new HttpResponse
                    {
                        Version = new Bellelin.Core.HTTP1_1.HttpVersion(1, 1),
                        Payload = okHttpResponse.Body()?.Bytes(),
                        StatusCode = knownCode,
                    };

                    var headers = new List<HttpHeader>();
                    response.Headers = headers;

                    // Each header name becomes one HttpHeader whose values are joined with commas,
                    // so two values "a" and "b" give "a,b".
                    headers.AddRange(
                        okHttpResponse.Headers().Names().Select(
                            name => new HttpHeader(name, string.Join(",", okHttpResponse.Headers().Values(name)))));

                    // SetResult throws if the task is already complete, for example after
                    // cancellation; the catch then calls TrySetException, which leaves the earlier
                    // outcome unchanged.
                    _tcs.SetResult(response);
                }
                catch (Exception ex)
                {
                    _tcs.TrySetException(new WebException(ex.Message, ex));
                }
            }
        }
    }
}
