/*
 * Compares the application's clock against a reference clock. Both current times are requested at
 * once. When both arrive, a required callback judges whether the gap between them is acceptable,
 * and an optional callback is given the two times and that verdict. The services and callbacks sit
 * in read-only fields and are reached through protected virtual properties, so a subclass can
 * substitute them. Each call to CheckAcceptableTimeDeviation fetches fresh times.
 */
using Bellelin.Core.Time.TaskBased;
using System;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application.Controllers
{
    public class TimeDeviationController
    {        
        public TimeDeviationController(ITimeService applicationTimeService, ITimeService correctTimeService, Func<DateTime?, DateTime?, bool> isTimeDeviationAcceptableCallback, Action<DateTime?, DateTime?, bool> acceptableTimeDeviationCheckedCallback)
        {
            _ApplicationTimeService = applicationTimeService ?? throw new ArgumentNullException("applicationTimeService");
            _CorrectTimeService = correctTimeService ?? throw new ArgumentNullException("correctTimeService");
            _IsTimeDeviationAcceptableCallback = isTimeDeviationAcceptableCallback ?? throw new ArgumentNullException("isTimeDeviationAcceptableCallback");
            // Unlike the other three arguments, this callback may be null; a check then only
            // computes the verdict and reports it to no one.
            _AcceptableTimeDeviationCheckedCallback = acceptableTimeDeviationCheckedCallback;
        }

        protected virtual ITimeService ApplicationTimeService { get { return _ApplicationTimeService; } }
        protected virtual ITimeService CorrectTimeService { get { return _CorrectTimeService; } }
        protected virtual Func<DateTime?, DateTime?, bool> IsTimeDeviationAcceptableCallback { get { return _IsTimeDeviationAcceptableCallback; } }
        protected virtual Action<DateTime?, DateTime?, bool> AcceptableTimeDeviationCheckedCallback { get { return _AcceptableTimeDeviationCheckedCallback; } }

        public virtual Task CheckAcceptableTimeDeviation()
        {
            TaskCompletionSource<object> tcs = new TaskCompletionSource<object>();
            // Both time requests are started before anything waits, so the two fetches can
            // overlap.
            Task<DateTime> applicationCurrentTimeTask = ApplicationTimeService.GetCurrentTime();
            Task<DateTime> correctCurrentTimeTask = CorrectTimeService.GetCurrentTime();

            tcs.ContinueTask(Task.WhenAll(applicationCurrentTimeTask, correctCurrentTimeTask), () => 
            {
                // Each DateTime result converts implicitly to DateTime?, so the callbacks called
                // here never receive null.
                bool isTimeDeviationAcceptable = IsTimeDeviationAcceptableCallback(applicationCurrentTimeTask.Result, correctCurrentTimeTask.Result);
                AcceptableTimeDeviationCheckedCallback?.Invoke(applicationCurrentTimeTask.Result, correctCurrentTimeTask.Result, isTimeDeviationAcceptable);                
                // The returned task completes only after both callbacks have run.
                tcs.TrySetResult(null);                
            });
            return tcs.Task;
        }

        private readonly ITimeService _ApplicationTimeService;
        private readonly ITimeService _CorrectTimeService;
        private readonly Func<DateTime?, DateTime?, bool> _IsTimeDeviationAcceptableCallback;
        private readonly Action<DateTime?, DateTime?, bool> _AcceptableTimeDeviationCheckedCallback;
    }
}
