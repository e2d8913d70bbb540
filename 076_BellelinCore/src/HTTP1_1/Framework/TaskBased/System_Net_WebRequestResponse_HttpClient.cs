/*
 * Adds no behavior to SystemNetBasedHttpClient and only supplies constructors that forward to it.
 */
using System;
using System.Net;
using Bellelin.Core.Conversion;

namespace Bellelin.Core.HTTP1_1.Framework.TaskBased {

    /// <summary>
    ///     Obsolete. This is based on the legacy <see cref="HttpWebRequest"/> and <see cref="HttpWebResponse"/>.
    ///     Please use Bellelin.Core.HTTP.UserAgents.TaskBased.SystemNetBasedHttpClient instead.
    /// </summary>
    [Obsolete("[2018/12/12]: Use the Bellelin.Core.HTTP.UserAgents.TaskBased.SystemNetBasedHttpClient instead.")]
    public class System_Net_WebRequestResponse_HttpClient : Core.HTTP.UserAgents.TaskBased.SystemNetBasedHttpClient {
        /// <summary>
        /// Uses the default converters, which turn an HttpRequest into an HttpWebRequest and an
        /// HttpWebResponse back into an HttpResponse.
        /// </summary>
        public System_Net_WebRequestResponse_HttpClient()
            : this(
                new ToHttpWebRequestConverter(),
                new FromHttpWebResponseConverter()
            ) {
        }

        public System_Net_WebRequestResponse_HttpClient(Conversion.IConverter<HttpRequest, HttpWebRequest> toHttpWebRequestConverter, Conversion.IConverter<HttpWebResponse, HttpResponse> fromHttpWebResponseConverter)
            : base(toHttpWebRequestConverter, fromHttpWebResponseConverter) {
        }
    }
}
