using System;
using System.Threading.Tasks;

namespace Bellelin.Core.TimeServices
{
    /// <summary>
    /// Provides for partial implementation of an <see cref="IWritableTimeService"/>-compatible
    /// object. As a result, compatible objects can be created easily when not relying on
    /// specific qualifiers.
    /// </summary>
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.Clock instead.")]
    public abstract class Clock
        : IReadOnlyTimeService,
          IReadOnlyTimeService<DateTime?>,
          IWritableTimeService,
          TaskBased.IReadOnlyTimeService,
          IReadOnlyTimeService<Task<DateTime?>>,
          IReadOnlyTimeService<DateTime>,
          IReadOnlyTimeService<Task<DateTime>>
    {
        /// <param name="now">The initial time that the clock needs to start from.</param>
        public Clock(DateTime now)
        {
            // Calls the abstract setter from the base constructor, so a derived override runs
            // before the derived constructor body and must not depend on fields that body assigns.
            SetCurrentTime(now);
        }



        #region [Inherited from TimeService]
        /// <summary>
        /// SetCurrentTime anchors the clock; GetCurrentTime may return null, which the non-nullable
        /// views turn into default(DateTime).
        /// </summary>
        protected abstract void SetCurrentTime(DateTime currentTime);
        protected abstract DateTime? GetCurrentTime();
        #endregion


        /// <summary>
        /// Additional 'caching'-mechanism to compose a <see cref="Task{DateTime?}"/>-instance 
        /// as the evaluation of calling <see cref="GetCurrentTime()"/>.
        /// </summary>
        Task<DateTime?> _CachedNullableCurrentTimeTask;


        /// <summary>
        /// Additional 'caching'-mechanism to compose a <see cref="Task{DateTime}"/>-instance 
        /// as the evaluation of calling <see cref="GetCurrentTime()"/>.
        /// </summary>
        Task<DateTime> _CachedCurrentTimeTask;





        /// <inheritdoc cref="IReadOnlyTimeService{Task{DateTime?}}.GetCurrentTime()" />
        protected virtual Task<DateTime?> GetNullableCurrentTimeAsync()
        {
            // Rebuilds the cached tasks only when the time changed, so repeated reads of an
            // unchanged time return the same task instance.
            SetCurrentTimeTasksIfRequired(GetCurrentTime());

            return _CachedNullableCurrentTimeTask;
        }


        /// <inheritdoc cref="IReadOnlyTimeService{Task{DateTime}}.GetCurrentTime()" />
        protected virtual Task<DateTime> GetCurrentTimeAsync()
        {
            SetCurrentTimeTasksIfRequired(GetCurrentTime());

            return _CachedCurrentTimeTask;
        }


        /// <summary>
        /// Assigns the updated instances of the "cached" <see cref="Task"/>-instances in the
        /// current <see cref="Clock"/> instance when the value changes (i.e. and therefore
        /// invalidates the possibility to an direct return action from cache).
        /// </summary>
        /// <param name="currentTime">The current value (that has been evaluated before 
        /// assigning them to the cache).</param>
        void SetCurrentTimeTasksIfRequired(DateTime? currentTime)
        {
            // The cached task is always completed (built by Task.FromResult), so reading its
            // result does not block.
            DateTime? iTime = 
                _CachedNullableCurrentTimeTask?.GetAwaiter().GetResult() ?? default;

            // A null current time compared against an empty cache still rebuilds once, because the
            // non-nullable cache is null on first use.
            if (_CachedCurrentTimeTask is null || currentTime != iTime)
            {
                _CachedNullableCurrentTimeTask = Task.FromResult(currentTime);
                // A null time is cached as default(DateTime) in the non-nullable task.
                _CachedCurrentTimeTask = Task.FromResult(currentTime.GetValueOrDefault());
            }
        }





        #region [Interface implementation segment]

        /// <summary>
        /// This implementation will return the result of <see
        /// cref="GetCurrentTime()" />.
        /// </summary>
        DateTime? IReadOnlyTimeService<DateTime?>.GetCurrentTime() { return GetCurrentTime(); }

        Task<DateTime?> IReadOnlyTimeService<Task<DateTime?>>.GetCurrentTime() { return GetNullableCurrentTimeAsync(); }

        void IWritableTimeService.SetCurrentTime(DateTime dateTime) { SetCurrentTime(dateTime); }

        Task<DateTime> IReadOnlyTimeService<Task<DateTime>>.GetCurrentTime() { return GetCurrentTimeAsync(); }

        DateTime IReadOnlyTimeService<DateTime>.GetCurrentTime()
        {
            // A null time is reported as default(DateTime) on the non-nullable view.
            return GetCurrentTime() ?? default;
        }
        #endregion
    }
}
