/*
 * Adds time-based expiry to the single-value cache: each assignment to CachedValue stamps
 * DateTime.Now, and a value stays valid only while it is non-null and younger than the life span
 * the injected provider returns on each check.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Cache.TaskBased
{
    public class ExpiryBasedSingleValueMemoryCache<TValueType> : BaseSingleValueMemoryCache<TValueType>
    {
        /// <summary>
        /// Separate from the base class's private lock; it guards only the paired read of value and
        /// timestamp below.
        /// </summary>
        private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();

        public ExpiryBasedSingleValueMemoryCache(IValueProvider<TimeSpan> cachedValueLifeSpanDurationProvider)
        {
            CachedValueLifeSpanDurationProvider = cachedValueLifeSpanDurationProvider ?? throw new ArgumentNullException(nameof(cachedValueLifeSpanDurationProvider));
        }

        protected override TValueType CachedValue
        {
            get { return base.CachedValue; }
            set
            {
                base.CachedValue = value;
                CachedValueSetAt = DateTime.Now;
            }
        }

        protected virtual IValueProvider<TimeSpan> CachedValueLifeSpanDurationProvider { get; }
        protected virtual DateTime CachedValueSetAt { get; set; }

        ~ExpiryBasedSingleValueMemoryCache()
        {
            _lock?.Dispose();
        }

        protected override async Task<bool> IsValueStillValid(CancellationToken? token)
        {
            DateTime cachedValueSetAt;
            _lock.EnterReadLock();
            try
            {
                // For value types this comparison is always false, so only a null reference is
                // rejected here.
                if (CachedValue == null)
                {
                    return false;
                }

                cachedValueSetAt = CachedValueSetAt;
            }
            finally
            {
                _lock.ExitReadLock();
            }

            var cachedValueLifeSpanDuration = await CachedValueLifeSpanDurationProvider.GetValue(token).ConfigureAwait(false);

            var currentDateTime = DateTime.Now;

            // Example: with a 5-minute life span, a value set at 10:00 is valid at 10:04 (09:59 is
            // earlier than 10:00) but not at 10:06 (10:01 is not earlier than 10:00).
            return currentDateTime.Subtract(cachedValueLifeSpanDuration) < cachedValueSetAt;
        }
    }
}
