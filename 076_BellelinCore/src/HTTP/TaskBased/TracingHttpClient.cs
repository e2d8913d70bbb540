namespace Bellelin.Core.HTTP.TaskBased
{
    using Diagnostics.Tracing.TaskBased;
    using HTTP1_1. TaskBased;
    using Providers;

    using System;
    using System.Globalization;
    using System.Threading;
    using System.Threading.Tasks;

    using HttpRequest  = HTTP1_1.HttpRequest;
    using HttpResponse = HTTP1_1.HttpResponse;

    /// <summary>
    /// A traced implementation of an <see cref="IHttpClient">HTTP client</see>.
    /// </summary>
    public
    class TracingHttpClient
    :   BaseDecoratingUserAgent
    {
        /// <summary>
        /// Instantiates a tracing implementation of an <see cref="IHttpClient">HTTP client</see>.
        /// </summary>
        /// <param name="httpClientToDecorate">The HTTP client to decorate.</param>
        /// <param name="currentManagedThreadIdProvider">Used to obtain a unique identifier for the current CPU thread; equivalent to calling <see cref="Thread.CurrentThread">Thread.CurrentThread</see> and subsequently calling <see cref="Thread.ManagedThreadId">ManagedThreadId</see> on the result.</param>
        /// <param name="traceListener">The interface used to capture tracing events.</param>
        /// <param name="operationIdProvider">An optional parameter used to override the default strategy for obtaining a new ID for a traced operation.</param>
        public
        TracingHttpClient
        (
            IHttpClient                                     httpClientToDecorate,
            IValueProvider<int>                             currentManagedThreadIdProvider,
            ITraceListener                                  traceListener,
            IValueProvider<HttpRequest, string>             operationIdProvider = null
        )
        :   base(httpClientToDecorate)
        {
            // Both dependencies are checked here so that a missing one fails at construction
            // rather than on the first traced request.
            this.CurrentManagedThreadIdProvider  = currentManagedThreadIdProvider                ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));
            this.TraceListener                   = traceListener                                 ?? throw new ArgumentNullException(nameof(traceListener));
            // Null is allowed and kept as null; the default provider is chosen per request in
            // ExecuteRequest, not stored here.
            this.OperationIdProvider             = operationIdProvider                           ;
            return;
        }

        /////////////////////
        // dependencies

        #region dependencies

        /// <summary>
        /// Used to capture tracing events.
        /// </summary>
        protected
        virtual
        ITraceListener
        TraceListener
        {
            get;
        }

        /// <summary>
        /// Used to obtain a unique identifier for the current CPU thread; equivalent to calling <see cref="Thread.CurrentThread">Thread.CurrentThread</see> and subsequently calling <see cref="Thread.ManagedThreadId">ManagedThreadId</see> on the result.
        /// </summary>
        protected
        virtual
        IValueProvider<Int32>
        CurrentManagedThreadIdProvider
        {
            get;
        }

        /// <summary>
        /// Used to obtain a new ID for a traced operation.
        /// </summary>
        protected
        virtual
        IValueProvider<HttpRequest, string>
        OperationIdProvider
        {
            get;
        }

        /// <summary>
        /// Shared by every instance that was given no operation id provider. PublicationOnly lets
        /// racing threads each build a provider but publishes only one, which is harmless because
        /// the provider holds no state.
        /// </summary>
        private
        static
        readonly
        Lazy<IValueProvider<HttpRequest, string>>
        _Lazy_DefaultOperationIdProvider
        =   new Lazy
            <
                IValueProvider<HttpRequest, string>
            >
            (
                () =>   new ValueProvider<HttpRequest, string>
                        (
                            ctx =>  Guid.NewGuid().ToString()
                        ),
                LazyThreadSafetyMode.PublicationOnly
            )
        ;

        #endregion

        /////////////////////
        // implementation

        #region implementation

        #region overrides - BaseDecoratingUserAgent

        /// <summary>
        /// The specified traced method.
        /// </summary>
        protected
        override
        Task<HttpResponse>
        ExecuteRequest
        (
            HttpRequest                 request,
            CancellationToken?          cancellationToken
        )
        {
            // The decorated client identifies the traced object: its hash code becomes the object
            // id and its runtime type the object type.
            IHttpClient httpClientToDecorate    = this.DecoratedHttpClient;

            // The id is taken once, before tracing starts, so every event of this one request is
            // recorded under the same operation id.
            string operationId  = ( this.OperationIdProvider ?? _Lazy_DefaultOperationIdProvider.Value ).GetValue(request);

            return
            OperationTraceDecorator.DecorateWithTracing
            (
                traceListener:                  this.TraceListener,
                currentManagedThreadIdProvider: this.CurrentManagedThreadIdProvider,
                operationId:                    operationId,
                instanceId:                       httpClientToDecorate.GetHashCode().ToString(CultureInfo.InvariantCulture),
                typeOfInstanceBeingTraced:                     httpClientToDecorate.GetType(),
                operationName:                 nameof(ExecuteRequest),
                operationToTrace:                 cToken =>
                                                    base
                                                    .ExecuteRequest
                                                    (
                                                        request:            request,
                                                        cancellationToken:  cToken
                                                    )
                ,
                ignoreFailuresDueToTracing:               true,
                cancellationToken:              cancellationToken,
                args:
                new Tuple<string, object>[]
                {
                    new Tuple<string, object>(nameof(request),              request),
                    new Tuple<string, object>(nameof(cancellationToken),    cancellationToken),
                }
            );
        }

        #endregion

        #endregion
    }
}
