/*
 * Four HTTP headers, each with a fixed upper-case name: BASE_INTERVAL, MULTIPLIER,
 * RANDOM_INTERVAL_MAXIMUM and MAX_RETRIES. None of their constructors sets a field value; each
 * only passes its name to the HttpHeader base.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders.Synchronizer
{
    internal sealed class BaseIntervalHeader : HttpHeader
    {
        public BaseIntervalHeader()
            : base("BASE_INTERVAL")
        {
        }
    }

    internal sealed class MultiplierHeader : HttpHeader
    {
        public MultiplierHeader()
            : base("MULTIPLIER")
        {
        }
    }

    internal sealed class RandomIntervalMaximumHeader : HttpHeader
    {
        public RandomIntervalMaximumHeader()
            : base("RANDOM_INTERVAL_MAXIMUM")
        {
        }
    }

    internal sealed class MaxRetriesHeader : HttpHeader
    {
        public MaxRetriesHeader()
            : base("MAX_RETRIES")
        {
        }
    }
}
