namespace Bellelin.TV.UserProfile.Implementation.Http.Intervention
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.Core;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Providers;
    using Bellelin.Core.Providers.TaskBased;

    /// <summary>
    /// A provider used to extend the <see cref="HttpRequest"/> with an exponential backoff duration *AND* to
    /// keep track of the number of times this request was invoked.
    /// </summary>
    internal class InvocationCountingExponentialBackoffContextProvider : Bellelin.Core.Providers.TaskBased.BaseValueProvider<HttpRequest>
    {
        /// <summary>
        /// Completed once in the constructor, so every GetValue call returns the same
        /// already-finished task for the same request.
        /// </summary>
        private readonly Task<HttpRequest> _HttpRequestTask;
        private ExponentialBackoff _ExponentialBackoff;

        /// <summary>
        /// Initializes a new instance of the <see cref="InvocationCountingExponentialBackoffContextProvider"/> class
        /// to extend the provided <see cref="HttpRequest"/> with an exponential backoff duration.
        /// </summary>
        /// <param name="httpRequest">The <see cref="HttpRequest"/> whose exponential backoff we're interested in.</param>
        public InvocationCountingExponentialBackoffContextProvider(HttpRequest httpRequest)
        {
            if (httpRequest == null)
            {
                throw new ArgumentNullException(nameof(httpRequest));
            }

            // Wrapping the request here means GetValue never builds a new task or does any
            // waiting.
            this._HttpRequestTask = Task.FromResult(httpRequest);
        }

        /// <summary>
        /// Gets the number of times this <see cref="HttpRequest"/> was invoked.
        /// </summary>
        public uint InvocationCount { get; private set; }

        /// <summary>
        /// Gets or sets the <see cref="ExponentialBackoff"/> that needs to be applied to the provided <see cref="HttpRequest"/>.
        /// </summary>
        public ExponentialBackoff ExponentialBackoff
        {
            get => this._ExponentialBackoff;

            // Only the first non-null value is kept. Later assignments are ignored, so the backoff
            // settings stay fixed once set.
            set => this._ExponentialBackoff = this._ExponentialBackoff ?? value;
        }

        /// <inheritdoc/>
        protected override Task<HttpRequest> GetValue(CancellationToken? cancellationToken) => this._HttpRequestTask;

        /// <summary>
        /// Gets the exponential backoff <see cref="TimeSpan"/>.
        /// </summary>
        /// <returns></returns>
        public TimeSpan GetExponentialBackoffDuration()
        {
            // With no backoff settings, the request is retried with no wait.
            if (this.ExponentialBackoff == null)
            {
                return TimeSpan.Zero;
            }

            // Example: base 1000 ms, multiplier 2, count 2 gives 1000 * 2^2 = 4000 ms, plus jitter
            // in [-500, 500) ms from a jitter multiplier of 0.5.
            var baseInterval = this.ExponentialBackoff.BaseInterval;
            // The jitter width comes from the base interval only, so it does not grow with the
            // invocation count.
            var jitter = this.ExponentialBackoff.JitterMultiplier * baseInterval.TotalMilliseconds;
            // A count of zero yields the base interval plus or minus up to half of it. A zero base
            // interval always yields zero.
            return TimeSpan.FromMilliseconds(baseInterval.TotalMilliseconds * Math.Pow(this.ExponentialBackoff.Multiplier, this.InvocationCount) + GetRandomJitter(-jitter, jitter));
        }

        /// <summary>
        /// Returns a value in [minimum, maximum). The seed is the current millisecond, 0 to 999, so
        /// calls in the same millisecond get the same jitter.
        /// </summary>
        private static double GetRandomJitter(double minimum, double maximum) => new Random(DateTime.Now.Millisecond).NextDouble() * (maximum - minimum) + minimum;

        /// <summary>
        /// Increments the Invocation count with 1.
        /// </summary>
        public void Increment()
        {
            // Feeds the exponent in GetExponentialBackoffDuration, so each call doubles the next
            // wait under the default multiplier.
            ++this.InvocationCount;
        }
    }

    /// <summary>
    /// Class defining the context of an exponential backoff to apply to an <see cref="HttpRequest"/>.
    /// </summary>
    internal class ExponentialBackoff
    {
        /// <summary>
        /// Represents the default multiplier used in an exponential backoff.
        /// </summary>
        /// <constant>2</constant>
        private const uint _DefaultMultiplier = 2;
        /// <summary>
        /// Represents the default jitter multiplier used in an exponential backoff to indicate how much jitter can be added or removed to the effective backoff time.
        /// </summary>
        /// <constant>0.5</constant>
        private const double _DefaultJitterMultiplier = 0.5;

        /// <summary>
        /// The multiplier and jitter multiplier are always the defaults. Only the base interval
        /// varies per instance.
        /// </summary>
        internal ExponentialBackoff(TimeSpan baseInterval)
        {
            this.BaseInterval = baseInterval;
            this.Multiplier = ExponentialBackoff._DefaultMultiplier;
            this.JitterMultiplier = ExponentialBackoff._DefaultJitterMultiplier;
        }

        /// <summary>
        /// Gets the base interval.
        /// </summary>
        public TimeSpan BaseInterval { get; }

        /// <summary>
        /// Gets the jitter multiplier.
        /// </summary>
        public double JitterMultiplier { get; }

        /// <summary>
        /// Gets the exponential multiplier.
        /// </summary>
        public uint Multiplier { get; }
    }
}
