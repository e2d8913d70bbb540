using System;
using System.Linq;
using System.Text;

using Selberio.Core;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.Authentication.Connect.TaskBased
{
    /// <summary>
    /// The C *** implementation of a <see cref="Selberio.Core.IRequest"/> dodging all the <see cref="Selberio.Core.Request"/> implementation.
    /// </summary>
    /// <seealso cref="HttpRequest" />
    /// <seealso cref="IRequest" />
    [Obsolete(@"2018/09/29: Can be removed after refactoring of the Connect Integration AuthenticationService")]
    internal class ConnectHttpRequest : HttpRequest, IRequest
    {

        private readonly IHttpClient _HttpClient;

        public ConnectHttpRequest(IHttpClient httpClient)
        {
            _HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        /// <summary>
        /// There is no separate cookie store; cookies travel as headers, so this only makes sure
        /// the header list exists.
        /// </summary>
        void IRequest.CreateCookieContainer()
        {
            // We always have a cookie container
            if (base.Headers == null)
            {
                base.Headers = new System.Collections.Generic.List<HttpHeader>();
            }
        }

        void IRequest.ExecuteRequest(Action<Selberio.Core.HttpResponse> callbackOnCompletion, string dataToPost)
        {
            // dataToPost is encoded as UTF-8; GetBytes throws on null, so callers must pass a
            // string, even an empty one.
            Payload = Encoding.UTF8.GetBytes(dataToPost);

            // The call returns as soon as the request starts; the callback runs later on a
            // continuation thread.
            _HttpClient.ExecuteRequest(this).ContinueWith(taskResponse =>
            {
                if (callbackOnCompletion != null)
                {
                    if (taskResponse.IsFaulted || taskResponse.IsCanceled)
                    {
                        // A faulted or cancelled request is reported as a null response; the exception is not
                        // passed to the callback.
                        callbackOnCompletion(null);
                    }
                    else
                    {
                        callbackOnCompletion(Convert(taskResponse.Result));
                    }
                }
            });
        }

        void IRequest.SetHeader(string headerName, string headerValue)
        {
            // Assumes the header list exists, either from CreateCookieContainer, from the
            // converter, or as set by the base class.
            Headers.Add(new HttpHeader(headerName, headerValue));
        }

        private Selberio.Core.HttpResponse Convert(Bellelin.Core.HTTP1_1.HttpResponse source)
        {
            if (source == null)
            {
                return null;
            }

            // Headers that share a field name, for example several Set-Cookie headers, are joined
            // into one comma-separated value. The payload is decoded as UTF-8 whatever the content type says.
            return new Selberio.Core.HttpResponse((System.Net.HttpStatusCode)source.StatusCode.Code, source.Headers?.GroupBy(s => s.FieldName.Value).ToDictionary(g => g.Key, g => string.Join(", ", g.Select(s => s.FieldValue))), source.GetHeader<ContentTypeHeader>()?.FieldValue, source.Payload == null ? null : Encoding.UTF8.GetString(source.Payload, 0, source.Payload.Length));
        }
    }
}
