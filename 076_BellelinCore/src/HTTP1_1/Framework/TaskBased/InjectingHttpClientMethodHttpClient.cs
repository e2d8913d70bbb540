using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;

using Native = System.Net.Http;

namespace Bellelin.Core.HTTP1_1.Framework.TaskBased
{
    /// <summary>
    /// Adds no behavior of its own: each constructor wraps the delegate in a FuncToFactoryAdapter
    /// and passes it on to SystemNetHttpBasedHttpClient.
    /// </summary>
    [Obsolete("[2018/12/]: Use the Bellelin.Core.HTTP.UserAgents.TaskBased.SystemNetHttpBasedHttpClient instead.")]
    public class System_Net_Http_HttpClient_HttpClient_InjectingHttpClientFactoryMethod : Core.HTTP.UserAgents.TaskBased.SystemNetHttpBasedHttpClient
    {
        /// <summary>
        ///     Constructor taking an injection function of type <see cref="Func{TResult}"/> that is expected to produce instances
        ///     of type <see cref="Native.HttpClient"/> on demand, whenever the client needs one. This spares the need for requiring
        ///     overriding by inheriting sub-classes.
        /// </summary>
        /// <param name="httpClientFactoryMethod">
        ///     The function used to retrieve instances of <see cref="Native.HttpClient"/> when needed. The method will be
        ///     invoked as many times as this implementation must use an instance of native <see cref="Native.HttpClient"/>.
        /// </param>
        [Obsolete("[2019/12/12]: Use the base constructor using a FuncToFactoryAdapter<Native.HttpClient> instead.")]
        public System_Net_Http_HttpClient_HttpClient_InjectingHttpClientFactoryMethod(Func<Native.HttpClient> httpClientFactoryMethod)
            : base(new FuncToFactoryAdapter<Native.HttpClient>(httpClientFactoryMethod))
        {
        }

        /// <summary>
        /// A null delegate makes FuncToFactoryAdapter throw ArgumentNullException while the base
        /// arguments are built, before any base constructor code runs.
        /// </summary>
        public System_Net_Http_HttpClient_HttpClient_InjectingHttpClientFactoryMethod(Conversion.IConverter<HttpRequest, Native.HttpRequestMessage> toHttpRequestMessageConverter, Conversion.IConverter<Native.HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter, Func<Native.HttpClient> httpClientFactoryMethod)
            : base(toHttpRequestMessageConverter, fromHttpResponseMessageConverter, new FuncToFactoryAdapter<Native.HttpClient>(httpClientFactoryMethod))
        {
        }
    }

    /// <summary>
    ///     <para><strong>WARNING!</strong></para>
    ///     <para>
    ///         There is a known issue in the architecture of this class and its descendants that needs to be addresssed. The
    ///         current architecture forces a relationship between the internal client, and the cookie container used to
    ///         configure it. This should have been better abstracted so that the cookie container would not be part of the
    ///         architecture of this class and its descendants. But it's how it is, so if you have a new idea on how to better
    ///         re-design the architecture with respect to this mostly useful scenario, then please contact us and help us
    ///         out!
    ///     </para>
    /// </summary>
    [Obsolete("2018/09/29: Use the base class's constructor by sending in an IFactory instance.")]
    public class System_Net_Http_HttpClient_HttpClient_WithCookieContainer : System_Net_Http_HttpClient_HttpClient_InjectingHttpClientFactoryMethod
    {
        /// <summary>
        /// Holds the same instance given to every handler this type builds, so cookies are shared
        /// across all the clients it creates.
        /// </summary>
        protected virtual System.Net.CookieContainer CookieContainer { get; }

        /// <summary>
        /// The lambda only captures cookieContainer; it does not read it until a client is
        /// requested.
        /// </summary>
        public System_Net_Http_HttpClient_HttpClient_WithCookieContainer(System.Net.CookieContainer cookieContainer)
            : base(() => _FactoryMethod(cookieContainer))
        {
            this.CookieContainer = cookieContainer ?? throw new ArgumentNullException(nameof(cookieContainer));
        }

        /// <summary>
        /// Same as the constructor below with the container moved to the first position; it
        /// forwards with the arguments reordered.
        /// </summary>
        [Obsolete("2018/09/29: Use the constructor with the cookieContainer as last argument.")]
        public System_Net_Http_HttpClient_HttpClient_WithCookieContainer(System.Net.CookieContainer cookieContainer, Conversion.IConverter<HttpRequest, Native.HttpRequestMessage> toHttpRequestMessageConverter, Conversion.IConverter<Native.HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter)
            : this(toHttpRequestMessageConverter, fromHttpResponseMessageConverter, cookieContainer)
        {
        }

        public System_Net_Http_HttpClient_HttpClient_WithCookieContainer(Conversion.IConverter<HttpRequest, Native.HttpRequestMessage> toHttpRequestMessageConverter, Conversion.IConverter<Native.HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter, System.Net.CookieContainer cookieContainer)
            : base(toHttpRequestMessageConverter, fromHttpResponseMessageConverter, () => _FactoryMethod(cookieContainer))
        {
            this.CookieContainer = cookieContainer ?? throw new ArgumentNullException(nameof(cookieContainer));
        }

        /// <summary>
        /// Each call makes a new HttpClientHandler bound to the shared container. Passing false as
        /// disposeHandler means disposing the returned client does not dispose its handler.
        /// </summary>
        private static readonly Func<System.Net.CookieContainer, Native.HttpClient> _FactoryMethod = (cookieContainer) => new Native.HttpClient(new Native.HttpClientHandler { CookieContainer = cookieContainer }, false);
    }

    /// <summary>
    ///     <para><strong>WARNING!</strong></para>
    ///     <para>
    ///         There is a known issue in the architecture of this class and its descendants that needs to be addresssed. The
    ///         current architecture forces a relationship between the internal client, and the cookie container used to
    ///         configure it. This should have been better abstracted so that the cookie container would not be part of the
    ///         architecture of this class and its descendants. But it's how it is, so if you have a new idea on how to better
    ///         re-design the architecture with respect to this mostly useful scenario, then please contact us and help us
    ///         out!
    ///     </para>
    /// </summary>
    [Obsolete("2018/09/29: Use the base class's constructor by sending in an IFactory instance.")]
    public class System_Net_Http_HttpClient_HttpClient_WithCookieContainerRetrieveFunction : System_Net_Http_HttpClient_HttpClient_InjectingHttpClientFactoryMethod
    {
        /// <summary>
        /// The retrieve function runs once per created client, so each client may be given a
        /// different container.
        /// </summary>
        public System_Net_Http_HttpClient_HttpClient_WithCookieContainerRetrieveFunction(Func<System.Net.CookieContainer> cookieContainerRetrieveFunction)
            : base(() => _FactoryMethod(cookieContainerRetrieveFunction))
        {
            // Rejects null here; the lambda passed to the base has only captured the argument, not
            // invoked it.
            if (cookieContainerRetrieveFunction == null)
            {
                throw new ArgumentNullException("cookieContainerRetrieveFunction");
            }
        }

        /// <summary>
        /// Same as the single-argument constructor, with the request and response converters handed
        /// to the base as well.
        /// </summary>
        public System_Net_Http_HttpClient_HttpClient_WithCookieContainerRetrieveFunction(Func<System.Net.CookieContainer> cookieContainerRetrieveFunction, Conversion.IConverter<HttpRequest, Native.HttpRequestMessage> toHttpRequestMessageConverter, Conversion.IConverter<Native.HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter)
            : base(toHttpRequestMessageConverter, fromHttpResponseMessageConverter, () => _FactoryMethod(cookieContainerRetrieveFunction))
        {
            if (cookieContainerRetrieveFunction == null)
            {
                throw new ArgumentNullException("cookieContainerRetrieveFunction");
            }
        }

        /// <summary>
        /// The container is fetched when a client is built, not when this type is constructed.
        /// </summary>
        private static readonly Func<Func<System.Net.CookieContainer>, Native.HttpClient> _FactoryMethod = (cookieContainerRetrieveFunction) => new Native.HttpClient(new Native.HttpClientHandler { CookieContainer = cookieContainerRetrieveFunction.Invoke() }, false);
    }

    /// <summary>
    ///     <para><strong>WARNING!</strong></para>
    ///     <para>
    ///         There is a known issue in the architecture of this class and its descendants that needs to be addresssed. The
    ///         current architecture forces a relationship between the internal client, and the message handler used to
    ///         configure it. This should have been better abstracted so that the message handler would not be part of the
    ///         architecture of this class and its descendants. But it's how it is, so if you have a new idea on how to better
    ///         re-design the architecture with respect to this mostly useful scenario, then please contact us and help us
    ///         out!
    ///     </para>
    /// </summary>
    [Obsolete("2018/09/29: Use the base class's constructor by sending in an IFactory instead.")]
    public class System_Net_Http_HttpClient_HttpClient_WithMessageHandler : System_Net_Http_HttpClient_HttpClient_InjectingHttpClientFactoryMethod
    {
        /// <summary>
        /// Every client created through this type wraps this one handler instance.
        /// </summary>
        public System_Net_Http_HttpClient_HttpClient_WithMessageHandler(Native.HttpMessageHandler httpMessageHandler)
            : base(() => _FactoryMethod(httpMessageHandler))
        {
            if (httpMessageHandler == null)
            {
                throw new ArgumentNullException("httpMessageHandler");
            }
        }

        /// <summary>
        /// Same sharing rule as the single-argument constructor, with the converters passed through
        /// to the base.
        /// </summary>
        public System_Net_Http_HttpClient_HttpClient_WithMessageHandler(Native.HttpMessageHandler httpMessageHandler, Conversion.IConverter<HttpRequest, Native.HttpRequestMessage> toHttpRequestMessageConverter, Conversion.IConverter<Native.HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter)
            : base(toHttpRequestMessageConverter, fromHttpResponseMessageConverter, () => _FactoryMethod(httpMessageHandler))
        {
            if (httpMessageHandler == null)
            {
                throw new ArgumentNullException("httpMessageHandler");
            }
        }

        /// <summary>
        /// disposeHandler must stay false: one handler serves every client, so disposing one client
        /// must not dispose the handler the others still use.
        /// </summary>
        private static readonly Func<Native.HttpMessageHandler, Native.HttpClient> _FactoryMethod = (Native.HttpMessageHandler messageHandler) => new Native.HttpClient(messageHandler, false);
    }
}
