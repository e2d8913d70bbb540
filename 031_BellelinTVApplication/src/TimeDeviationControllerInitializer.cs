/*
 * Wires up time checking. It registers system-clock services as the application's time source and
 * a second task-based time service under the CorrectTimeService key. It then registers a
 * TimeDeviationController built from both services, an acceptance rule and a callback on the
 * Application instance. Initialize must keep its order, because the controller's factory resolves
 * the two time services registered by the preceding steps. The nested TimeAdapter lets either a
 * synchronous or a task-based time service be used through both interfaces.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Time;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Application.Controllers;
using Bellelin.TV.Application.Services;

namespace Bellelin.TV.Application
{
    public class TimeDeviationControllerInitializer
    {
        /// <summary>
        /// Both the reference time service and the application time service are registered as the
        /// task-based ITimeService. This key is what keeps the reference one apart from the unkeyed
        /// application one.
        /// </summary>
        public const string CorrectTimeService = "CorrectTimeService";

        public TimeDeviationControllerInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        protected IIocService IocService;

        public Task Initialize()
        {
            RegisterApplicationTimeService(IocService);
            RegisterCorrectTimeService(IocService);
            RegisterTimeDeviationController(IocService);

            // Returns an already completed task whose result is null.
            return Task.FromResult((object)null);
        }

        protected virtual void RegisterApplicationTimeService(IIocService iocService)
        {
            iocService.RegisterSingletonType<Bellelin.Core.TimeServices.IReadOnlyTimeService, Bellelin.Core.TimeServices.TaskBased.IReadOnlyTimeService, Bellelin.Core.TimeServices.IReadOnlyTimeService<Task<DateTime>>, Bellelin.Core.TimeServices.IReadOnlyTimeService<DateTime>, Bellelin.Core.TimeServices.SystemTimeService>(null, false);
            // One TimeAdapter instance is registered for both the synchronous and the task-based
            // ITimeService, so both interfaces read the same underlying SystemTimeService.
            iocService.RegisterInstance<Bellelin.Core.Time.ITimeService, Bellelin.Core.Time.TaskBased.ITimeService>(new TimeAdapter(new Bellelin.Core.Time.SystemTimeService()), null, false);
        }

        protected virtual void RegisterCorrectTimeService(IIocService iocService)
        {
            RegisterCorrectTimeService(iocService, CorrectTimeService, GetConcreteObjectOfCorrectTimeService());
        }

        protected virtual void RegisterCorrectTimeService(IIocService iocService, string key, Bellelin.Core.Time.TaskBased.ITimeService instance)
        {
            iocService.RegisterInstance<Bellelin.Core.Time.TaskBased.ITimeService>(instance, key);
        }

        protected virtual Bellelin.Core.Time.TaskBased.ITimeService GetConcreteObjectOfCorrectTimeService()
        {
            // The default reference source wraps a new system clock. Overriding this hook changes
            // the source the controller compares against.
            return new TimeAdapter(new Bellelin.Core.Time.SystemTimeService());
        }

        protected virtual void RegisterTimeDeviationController(IIocService iocService)
        {
            RegisterTimeDeviationController(iocService, null, GetConcreteObjectOfTimeDeviationController());
        }

        protected virtual void RegisterTimeDeviationController(IIocService iocService, string key, TimeDeviationController instance)
        {
            iocService.RegisterInstance(instance, key);
        }

        protected virtual TimeDeviationController GetConcreteObjectOfTimeDeviationController()
        {
            // The arguments are the application time from the unkeyed service, the reference time
            // from the CorrectTimeService instance, the acceptance predicate, and a method group.
            // That method group is bound to the Application instance resolved at this moment, so
            // Application must be registered before Initialize runs.
            return new TimeDeviationController(
              IocService.Resolve<Bellelin.Core.Time.TaskBased.ITimeService>(),
              IocService.Resolve<Bellelin.Core.Time.TaskBased.ITimeService>(CorrectTimeService),
              CreateIsTimeDeviationAcceptableFunc(),
              IocService.Resolve<Bellelin.TV.Application.Application.Application>().HandleTimeDeviationVerified);
        }

        protected virtual Func<DateTime?, DateTime?, bool> CreateIsTimeDeviationAcceptableFunc()
        {
            return new Func<DateTime?, DateTime?, bool>(IsTimeDeviationAcceptable);
        }

        /// <summary>
        /// Returns true (acceptable) when either time is missing. Otherwise both times are
        /// converted to UTC, and their absolute difference must be strictly under five minutes.
        /// Example: 10:00:00 against 10:04:59 differs by 4:59 and passes, while 10:00:00 against
        /// 10:05:00 differs by exactly 5:00 and fails. ToUniversalTime treats values of Kind
        /// Unspecified as local time.
        /// </summary>
        protected virtual bool IsTimeDeviationAcceptable(DateTime? applicationTime, DateTime? correctTime)
        {
            // If one of the time values is null, bypass the check.
            if (null == applicationTime || null == correctTime)
                return true;

            var deltaLimit = TimeSpan.FromMinutes(5.0D);
            var delta = applicationTime.Value.ToUniversalTime() - correctTime.Value.ToUniversalTime();

            // Duration() drops the sign, so a clock running ahead and one running behind are
            // judged alike.
            return delta.Duration() < deltaLimit;
        }

        /// <summary>
        /// Each constructor sets only one of the two properties and leaves the other null.
        /// GetCurrentTime uses whichever was set, checking the synchronous one first.
        /// </summary>
        internal class TimeAdapter: Bellelin.Core.Time.TaskBased.ITimeService, Bellelin.Core.Time.ITimeService
        {
            public TimeAdapter(Bellelin.Core.Time.TaskBased.ITimeService timeService)
            {
                TaskBased_TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            }

            public TimeAdapter(Bellelin.Core.Time.ITimeService timeService)
            {
                TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            }

            #region Properties

            protected virtual Bellelin.Core.Time.TaskBased.ITimeService TaskBased_TimeService { get; }
            protected virtual Bellelin.Core.Time.ITimeService TimeService { get; }


            #endregion
            #region Methods

            Task<DateTime> Bellelin.Core.Time.TaskBased.ITimeService.GetCurrentTime(CancellationToken? token)
            {
                return GetCurrentTime(token);
            }

            DateTime Bellelin.Core.Time.ITimeService.GetCurrentTime()
            {
                // Waits synchronously on the task. With a synchronous source the task is already
                // complete. With a task-based source this call blocks until the task finishes, and
                // GetResult rethrows the original exception rather than an AggregateException.
                return GetCurrentTime(null).GetAwaiter().GetResult();
            }

            protected virtual Task<DateTime> GetCurrentTime(CancellationToken? token)
            {
                if (null != TimeService)
                    return Task.FromResult(TimeService.GetCurrentTime());

                // Reached only when the instance was built with the task-based constructor. The
                // token is forwarded unchanged, and may be null.
                return TaskBased_TimeService.GetCurrentTime(token);
            }


            #endregion
        }
    }
}
