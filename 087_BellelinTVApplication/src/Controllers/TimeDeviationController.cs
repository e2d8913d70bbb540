/*
 * Reads the current time from two time services at once and hands both readings to a
 * caller-supplied rule that decides whether the gap between them is acceptable. Failures to get
 * either time are swallowed: each side that did not complete successfully is passed as null, so
 * the rule must handle a missing reading on either or both sides. The verdict and the two readings
 * then go to an optional notification callback. The callbacks run after the wait, and
 * ConfigureAwait(false) means they may run on a thread-pool thread instead of the caller's
 * context.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application.Controllers
{
    public class TimeDeviationController
    {
        private readonly ITimeService _ApplicationTimeService;
        private readonly ITimeService _CorrectTimeService;
        private readonly Func<DateTime?, DateTime?, bool> _IsTimeDeviationAcceptableCallback;
        private readonly Action<DateTime?, DateTime?, bool> _AcceptableTimeDeviationCheckedCallback;

        public TimeDeviationController(ITimeService applicationTimeService, ITimeService correctTimeService, Func<DateTime?, DateTime?, bool> isTimeDeviationAcceptableCallback, Action<DateTime?, DateTime?, bool> acceptableTimeDeviationCheckedCallback)
        {
            _ApplicationTimeService = applicationTimeService ?? throw new ArgumentNullException(nameof(applicationTimeService));
            _CorrectTimeService = correctTimeService ?? throw new ArgumentNullException(nameof(correctTimeService));
            _IsTimeDeviationAcceptableCallback = isTimeDeviationAcceptableCallback ?? throw new ArgumentNullException(nameof(isTimeDeviationAcceptableCallback));
            // Unlike the other three arguments, the notification callback may be null; it is
            // invoked with ?. below.
            _AcceptableTimeDeviationCheckedCallback = acceptableTimeDeviationCheckedCallback;
        }

        protected virtual ITimeService ApplicationTimeService => _ApplicationTimeService;
        protected virtual ITimeService CorrectTimeService => _CorrectTimeService;
        protected virtual Func<DateTime?, DateTime?, bool> IsTimeDeviationAcceptableCallback => _IsTimeDeviationAcceptableCallback;
        protected virtual Action<DateTime?, DateTime?, bool> AcceptableTimeDeviationCheckedCallback => _AcceptableTimeDeviationCheckedCallback;

        public virtual async Task CheckAcceptableTimeDeviation()
        {
            Task<DateTime> applicationTimeTask = null;
            Task<DateTime> correctTimeTask = null;
            try
            {
                // If GetCurrentTime throws synchronously here, the second service is never queried
                // and both readings end up null.
                applicationTimeTask = ApplicationTimeService.GetCurrentTime();
                correctTimeTask = CorrectTimeService.GetCurrentTime();
                // WhenAll faults if either task faults; the empty catch discards that exception so
                // the finally block can still use whichever task succeeded.
                await Task.WhenAll(applicationTimeTask, correctTimeTask).ConfigureAwait(continueOnCapturedContext: false);
            }
            catch
            { }
            finally
            {
                DateTime? applicationTime = null;
                DateTime? correctTime = null;
                // Result is read only after a successful completion, so it cannot rethrow the
                // task's exception. Example: if the correct-time service faulted, the rule is
                // called with (applicationTime, null).
                if(applicationTimeTask != null && applicationTimeTask.CompletedSuccessfully())
                    applicationTime = applicationTimeTask.Result;
                if (correctTimeTask != null && correctTimeTask.CompletedSuccessfully())
                    correctTime = correctTimeTask.Result;
                // Runs in finally, outside the try, so an exception thrown by either callback is
                // not swallowed and reaches the awaiting caller.
                bool isAcceptableTimeDeviation = IsTimeDeviationAcceptableCallback(applicationTime, correctTime);
                AcceptableTimeDeviationCheckedCallback?.Invoke(applicationTime, correctTime, isAcceptableTimeDeviation);
            }
        }
    }
}
