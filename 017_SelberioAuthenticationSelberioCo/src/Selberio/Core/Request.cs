/*
 * Runs an HttpWebRequest asynchronously with the Begin/End pattern and reports the outcome through
 * one completion callback. ExecuteRequest goes through Invoke, which for a POST or PUT with data
 * first uploads the body in BeginGetRequestStream_Callback, and otherwise asks for the response
 * directly. Both paths end in BeginGetResponse_Callback. A private RequestState passed as the
 * async state lets each static callback find the request, body, timing and caller callback. The
 * response callback reads headers and body, decompressing through static compressors shared by all
 * instances, and hands the caller an HttpResponse, or null when no HTTP response could be read.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Selberio.Core
{
    [Obsolete("2018/07/13: Use the Bellelin.Core.HTTP1_1.HttpRequest class instead.")]
    public class Request : IRequest
    {
        /// <summary>
        /// Shared by every Request. When it is unset, a gzip-encoded body is read without
        /// decompression.
        /// </summary>
        public static ICompressor GZipCompressor
        {
            get;
            set;
        }
        public static ICompressor DeflateCompressor
        {
            get;
            set;
        }
        /// <summary>
        /// Set once by the constructor. Every helper and callback acts on this single web request.
        /// </summary>
        public HttpWebRequest HttpWebRequest
        {
            get;
        }

        public Request(HttpWebRequest httpWebRequest)
        {
            HttpWebRequest = httpWebRequest;
        }
        public void ExecuteRequest(Action<HttpResponse> callbackOnCompletion, string dataToPost = null)
        {
            // Adapts the caller's callback to the internal signature by dropping the RequestState
            // argument. The callback is invoked from the asynchronous completion callbacks, not
            // before this method returns.
            Invoke(HttpWebRequest, (RequestState requestState, HttpResponse httpResponse) => { callbackOnCompletion(httpResponse); }, dataToPost);
        }


        #region helpers
        public void SetHeader(string headerName, string headerValue)
        {
            // Sets (or replaces) the named header on the underlying web request.
            HttpWebRequest.Headers[headerName] = headerValue;
        }

        /// <summary>
        /// HttpWebRequest stores response cookies only when CookieContainer is set, so this has to
        /// run before the request is executed if cookies are wanted.
        /// </summary>
        public void CreateCookieContainer()
        {
            HttpWebRequest.CookieContainer = new CookieContainer();
        }

        private static void BeginGetRequestStream_Callback(IAsyncResult asyncResult)
        {
            // A missing or foreign state object ends the callback silently, and the caller's
            // callback is then never invoked.
            var requestState = asyncResult.AsyncState as RequestState;
            if (null == requestState)
            {
                return;
            }
            var httpWebRequest = requestState.HttpWebRequest;
            var dataToPost = requestState.DataToPost;

            try
            {
                // Also upload the given data (plain text only !) in the post request.
                using (var requestStream = httpWebRequest.EndGetRequestStream(asyncResult))
                {
                    if (null != dataToPost)
                    {
                        // The body is encoded as UTF-8, so its byte length can exceed the string
                        // length; for example, "é" takes 2 bytes.
                        var buffer = Encoding.UTF8.GetBytes(dataToPost);
                        requestStream.Write(buffer, 0, buffer.Length);
                    }
                    requestStream.Flush();
                }
            }
            catch (WebException)
            {
                // The connection failed before any HTTP response existed; the caller receives
                // null, as on the response path.
                SafeCallbackOnCompletion(requestState.CallbackOnCompletion, requestState, null);
                return;
            }
            // The response is requested only after the request stream is disposed, because the
            // body has to be complete before the server answers.
            httpWebRequest.BeginGetResponse(BeginGetResponse_Callback, requestState);
        }
        private static void Invoke(HttpWebRequest httpWebRequest, Action<RequestState, HttpResponse> callbackOnCompletion, string dataToPost = null)
        {
            var requestState = new RequestState
            {
                CallbackOnCompletion = callbackOnCompletion,
                HttpWebRequest = httpWebRequest,
                DataToPost = dataToPost,
                RequestSentAt = DateTime.MinValue,
                ResponseReceivedAt = DateTime.MinValue
            };

            // The method is compared in upper case, so "post" is treated like "POST". A null
            // Method stays null and takes the direct-response path.
            var requestMethod = httpWebRequest.Method?.ToUpperInvariant();

            // RequestSentAt is stamped just before the first asynchronous call. ResponseReceivedAt
            // stays DateTime.MinValue until a response is read.
            requestState.RequestSentAt = DateTime.Now;
            // Data supplied with any other method, such as GET, is never written. A POST or PUT
            // without data skips the upload step.
            if (("POST" == requestMethod || "PUT" == requestMethod) && (null != dataToPost))
            {
                // If the request uses the "POST" or "PUT" method AND we specified any data that has to be uploaded too, 
                // the web request will don't get any response until the request stream has been ended (using "GetBeginResponse").
                httpWebRequest.BeginGetRequestStream(BeginGetRequestStream_Callback, requestState);
            }
            else
            {
                httpWebRequest.BeginGetResponse(BeginGetResponse_Callback, requestState);
            }
        }
        private static void BeginGetResponse_Callback(IAsyncResult asyncResult)
        {
            HttpResponse httpResponse;
            HttpWebResponse httpWebResponse = null;
            Dictionary<string, string> httpResponseHeaders = null;
            string httpResponseBody;
            DateTime responseReceivedAt;

            var requestState = asyncResult.AsyncState as RequestState;
            if (null == requestState)
            {
                return;
            }
            var httpWebRequest = requestState.HttpWebRequest;
            var callbackOnCompletion = requestState.CallbackOnCompletion;
            try
            {
                var isResponseGzipCompressed = false;
                var isResponseDeflateCompressed = false;

                // EndGetResponse throws WebException both for failed connections and for
                // non-success status codes, which sends both cases to the WebException handler
                // below.
                httpWebResponse = (HttpWebResponse)httpWebRequest.EndGetResponse(asyncResult);
                responseReceivedAt = DateTime.Now;

                if (null != httpWebResponse.Headers)
                {
                    httpResponseHeaders = new Dictionary<string, string>(httpWebResponse.Headers.Count);
                    foreach (var key in httpWebResponse.Headers.AllKeys)
                    {
                        httpResponseHeaders.Add(key, httpWebResponse.Headers[key]);

                        // The header name is compared case-insensitively, but the value must be
                        // exactly "gzip" or "deflate", ignoring case. A value such as "gzip,
                        // deflate" sets neither flag, and the body is read as received.
                        if ("content-encoding" == key.ToLowerInvariant())
                        {
                            isResponseGzipCompressed = "gzip" == httpWebResponse.Headers[key].ToLowerInvariant();
                            isResponseDeflateCompressed = "deflate" == httpWebResponse.Headers[key].ToLowerInvariant();
                        }
                    }
                }

                var stream = httpWebResponse.GetResponseStream();
                // Gzip is checked first. A compressor is applied only when its static property is
                // set.
                if (isResponseGzipCompressed && null != GZipCompressor)
                {
                    stream = GZipCompressor.Decompress(stream);
                }
                else if (isResponseDeflateCompressed && null != DeflateCompressor)
                {
                    stream = DeflateCompressor.Decompress(stream);
                }
                using (var streamReader = new System.IO.StreamReader(stream))
                {
                    httpResponseBody = streamReader.ReadToEnd();
                }

                requestState.ResponseReceivedAt = responseReceivedAt;
                // The response is stored on the state as well as passed to the caller.
                requestState.HttpResponse = httpResponse = new HttpResponse(httpWebResponse.StatusCode, httpResponseHeaders, httpWebResponse.ContentType, httpResponseBody);
                SafeCallbackOnCompletion(callbackOnCompletion, requestState, httpResponse);
            }
            catch (WebException webException)
            {
                responseReceivedAt = DateTime.Now;

                // A WebException raised after EndGetResponse succeeded keeps the response already
                // obtained. Otherwise the response attached to the exception, if any, is used.
                if (null == httpWebResponse)
                {
                    httpWebResponse = webException.Response as HttpWebResponse;
                }
                if (null != httpWebResponse)
                {
                    if (null != httpWebResponse.Headers)
                    {
                        httpResponseHeaders = new Dictionary<string, string>(httpWebResponse.Headers.Count);
                        foreach (var key in httpWebResponse.Headers.AllKeys)
                        {
                            httpResponseHeaders.Add(key, httpWebResponse.Headers[key]);
                        }
                    }

                    // NOTE :
                    // If the WebRequest throwed a WebException, the Response may be NOT null. 
                    // It's possible a body (using StreamReader) returned with the status code.
                    // Disposing the reader closes the response stream, which frees the connection.
                    using (var streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream()))
                    {
                        httpResponseBody = streamReader.ReadToEnd();
                    }
                    requestState.ResponseReceivedAt = responseReceivedAt;
                    requestState.HttpResponse = httpResponse = new HttpResponse(httpWebResponse.StatusCode, httpResponseHeaders, httpWebResponse.ContentType, httpResponseBody);
                    SafeCallbackOnCompletion(callbackOnCompletion, requestState, httpResponse);
                }
                else
                {
                    // With no response at all, as after a name-resolution or connection failure,
                    // the caller receives null.
                    SafeCallbackOnCompletion(callbackOnCompletion, requestState, null);
                }
            }
            catch (System.IO.IOException)
            {
                // The connection dropped while the body was read; the caller receives null, as
                // when no response exists.
                SafeCallbackOnCompletion(callbackOnCompletion, requestState, null);
            }
        }
        /// <summary>
        /// Skips a null callback, so completion does not throw NullReferenceException here.
        /// </summary>
        private static void SafeCallbackOnCompletion(Action<RequestState, HttpResponse> callbackOnCompletion, RequestState requestState, HttpResponse httpResponse)
        {
            if (null != callbackOnCompletion)
            {
                callbackOnCompletion(requestState, httpResponse);
            }
        }

        #endregion

        #region (type) RequestState
        /// <summary>
        /// Carries what the static callbacks need across the asynchronous steps, since each of them
        /// receives only the IAsyncResult.
        /// </summary>
        class RequestState
        {
            public HttpWebRequest HttpWebRequest
            {
                get;
                set;
            }
            public string DataToPost
            {
                get;
                set;
            }
            public DateTime RequestSentAt
            {
                get;
                set; // NOTE : Callbacks are executed on other thread, the request start date is in the state
            }
            public Action<RequestState, HttpResponse> CallbackOnCompletion
            {
                get;
                set;
            }
            public HttpResponse HttpResponse
            {
                get;
                set;
            }
            public DateTime ResponseReceivedAt
            {
                get;
                set;
            }
        }
        #endregion
    }
}
