/*
 * Wraps another HTTP client so that requests reach it only while the circuit breaker reports a
 * closed circuit; in any other state the call gets back a 503 Service Unavailable response and the
 * wrapped client is never called.
 */
using Bellelin.Core.CircuitBreaker;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.HTTP
{
    class CircuitBreakerBasedUserAgent : DecoratingUserAgent
    {
        #region ~Construction~

        /// <summary>
        /// Creates a new instance of <see cref="CircuitBreakerBasedUserAgent"/>.
        /// </summary>
        public CircuitBreakerBasedUserAgent(IHttpClient userAgent, ICircuitBreaker circuitBreaker)
            : base(userAgent)
        {
            _CircuitBreaker = circuitBreaker ?? throw new ArgumentNullException(nameof(circuitBreaker));
        }

        #endregion

        #region ~Overriden methods~

        /// <summary>
        /// The breaker status is read once per request and never updated here, so recording
        /// successes or failures is left to whatever else holds the breaker.
        /// </summary>
        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken)
        {
            return
                _CircuitBreaker.CurrentCircuitStatus == CircuitStatus.Closed
                    ? base.ExecuteRequest(request, cancellationtoken)
                    : _ServiceUnavailableResponseTask;
        }

        #endregion

        #region ~Fields~

        private readonly ICircuitBreaker _CircuitBreaker;

        /// <summary>
        /// Static and already completed, so every instance returns this same task and the same
        /// response object for each rejected request.
        /// </summary>
        private static readonly Task<HttpResponse> _ServiceUnavailableResponseTask = Task.FromResult(
            new HttpResponse()
            {
                StatusCode = StatusCodes.ServiceUnavailable
            }
        );

        #endregion
    }
}
