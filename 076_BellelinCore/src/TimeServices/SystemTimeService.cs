/*
 * Reports the system's local time through several time-service interfaces, as plain or nullable
 * values and as completed tasks of each. Every interface member calls the one protected
 * GetCurrentTime, so overriding it changes all the answers.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.TimeServices
{
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.SystemTimeService instead.")]
    public class SystemTimeService
        : IReadOnlyTimeService,
          IReadOnlyTimeService<DateTime?>,
          TaskBased.IReadOnlyTimeService,
          IReadOnlyTimeService<Task<DateTime?>>,
          IReadOnlyTimeService<DateTime>,
          IReadOnlyTimeService<Task<DateTime>>
    {

        /// <summary>
        /// Returns the current time (just calls the <see cref="DateTime.Now"/>-property).
        /// </summary>
        protected virtual DateTime GetCurrentTime() { return DateTime.Now; }





        #region [Interface implementation segment]

        /// <summary>
        /// The nullable form never yields null here.
        /// </summary>
        DateTime? IReadOnlyTimeService<DateTime?>.GetCurrentTime() { return GetCurrentTime(); }
        /// <summary>
        /// Wraps the value in an already completed task, a new one on each call; unlike Clock,
        /// nothing is cached.
        /// </summary>
        Task<DateTime?> IReadOnlyTimeService<Task<DateTime?>>.GetCurrentTime() { return Task.FromResult<DateTime?>(GetCurrentTime()); }
        DateTime IReadOnlyTimeService<DateTime>.GetCurrentTime() { return GetCurrentTime(); }
        Task<DateTime> IReadOnlyTimeService<Task<DateTime>>.GetCurrentTime() { return Task.FromResult(GetCurrentTime()); }
        #endregion
    }
}
