/*
 * Registers the application's time services and a controller that compares two clocks.
 * RegisterApplicationTimeService creates one SystemTimeService and one TimeAdapter and registers
 * getters that hand those same two objects out under six interfaces. A second ITimeService is
 * registered under the CorrectTimeService key. The TimeDeviationController factory then resolves
 * the unnamed and the keyed ITimeService plus the Application's verification callback, and passes
 * in the five-minute acceptance rule. Initialize registers the time services before the controller
 * whose factory resolves them.
 */
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.TimeServices;
using SystemCoreTimeService = Bellelin.Core.Time.SystemTimeService;
using SystemTimeService = Bellelin.Core.TimeServices.SystemTimeService;
using System;
using System.Threading.Tasks;
using Bellelin.TV.Application.Controllers;
using CoreTimeService = Bellelin.Core.Time.ITimeService;
using ReadOnlyTimeService = Bellelin.Core.TimeServices.IReadOnlyTimeService;
using ReadOnlyTimeServiceTask = Bellelin.Core.TimeServices.TaskBased.IReadOnlyTimeService;
using ReadOnlyDateTimeTimeService = Bellelin.Core.TimeServices.IReadOnlyTimeService<System.DateTime>;
using ReadOnlyDateTimeTaskTimeService = Bellelin.Core.TimeServices.IReadOnlyTimeService<System.Threading.Tasks.Task<System.DateTime>>;

namespace Bellelin.TV.Application
{
    public class TimeDeviationControllerInitializer
    {
        /// <summary>
        /// Key for the named ITimeService registration, used both when registering it and when
        /// resolving it for the controller.
        /// </summary>
        public const string CorrectTimeService = "CorrectTimeService";

        protected IIoCService IocService;
        /// <summary>
        /// Shared by all four read-only time service getters, so every one of those interfaces
        /// resolves to this single object.
        /// </summary>
        private SystemTimeService _TimeServiceInstance;
        /// <summary>
        /// Backs both the core ITimeService and the ITimeService registrations.
        /// </summary>
        private TimeAdapter _TimeAdapterInstance;

        public TimeDeviationControllerInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public void Initialize()
        {
            var ioc = IocService;

            RegisterApplicationTimeService(ioc);
            RegisterCorrectTimeService(ioc);
            RegisterTimeDeviationController(ioc);
        }

        protected virtual void RegisterApplicationTimeService(IIoCService iocService)
        {
            // The fields are set here, and the getter methods registered below only return them,
            // so this method must run before any of those getters is called.
            _TimeServiceInstance = new SystemTimeService();
            _TimeAdapterInstance = new TimeAdapter(new SystemCoreTimeService());

            iocService.RegisterSingleton<ReadOnlyTimeService>(GetConcreteInstanceIReadOnlyTimeService);
            iocService.RegisterSingleton<ReadOnlyTimeServiceTask>(GetConcreteInstanceTaskBasedIReadOnlyTimeService);
            iocService.RegisterSingleton<ReadOnlyDateTimeTaskTimeService>(GetConcreteInstanceTaskBasedDateTimeIReadOnlyTimeService);
            iocService.RegisterSingleton<ReadOnlyDateTimeTimeService>(GetConcreteInstanceDateTimeIReadOnlyTimeService);
            iocService.RegisterSingleton<CoreTimeService>(GetConcreteInstanceCoreITimeService);
            iocService.RegisterSingleton<ITimeService>(GetConcreteInstanceITimeService);
        }

        protected virtual ReadOnlyTimeService GetConcreteInstanceIReadOnlyTimeService()
        {
            return _TimeServiceInstance;
        }

        protected virtual ReadOnlyTimeServiceTask GetConcreteInstanceTaskBasedIReadOnlyTimeService()
        {
            return _TimeServiceInstance;
        }

        protected virtual ReadOnlyDateTimeTaskTimeService GetConcreteInstanceTaskBasedDateTimeIReadOnlyTimeService()
        {
            return _TimeServiceInstance;
        }

        protected virtual ReadOnlyDateTimeTimeService GetConcreteInstanceDateTimeIReadOnlyTimeService()
        {
            return _TimeServiceInstance;
        }

        protected virtual CoreTimeService GetConcreteInstanceCoreITimeService()
        {
            return _TimeAdapterInstance;
        }

        protected virtual ITimeService GetConcreteInstanceITimeService()
        {
            return _TimeAdapterInstance;
        }

        protected virtual void RegisterCorrectTimeService(IIoCService iocService)
        {
            iocService.RegisterSingleton<ITimeService>(GetConcreteObjectOfCorrectTimeService, CorrectTimeService);
        }

        /// <summary>
        /// Builds a fresh TimeAdapter over a new SystemCoreTimeService rather than returning
        /// _TimeAdapterInstance, so the keyed service is a separate object from the application
        /// one.
        /// </summary>
        protected virtual ITimeService GetConcreteObjectOfCorrectTimeService()
        {
            return new TimeAdapter(new SystemCoreTimeService());
        }

        protected virtual void RegisterTimeDeviationController(IIoCService iocService)
        {
            iocService.RegisterSingleton<TimeDeviationController>(GetConcreteObjectOfTimeDeviationController);
        }

        protected virtual TimeDeviationController GetConcreteObjectOfTimeDeviationController()
        {
            var ioc = IocService;
            // Unnamed ITimeService is the application clock from GetConcreteInstanceITimeService;
            // the keyed one below is the reference clock.
            var applicationTimeService = ioc.ResolveToInstance<ITimeService>();
            var correctTimeService = ioc.ResolveToInstance<ITimeService>(CorrectTimeService);
            // Binds the HandleTimeDeviationVerified method group of the resolved Application
            // instance, so Application must be registered when this factory runs.
            var applicationInstance = ioc.ResolveToInstance<TV.Application.Application.Application>().HandleTimeDeviationVerified;

            return new TimeDeviationController(applicationTimeService, correctTimeService, CreateIsTimeDeviationAcceptableFunc(), applicationInstance);
        }

        protected virtual Func<DateTime?, DateTime?, bool> CreateIsTimeDeviationAcceptableFunc()
        {
            return IsTimeDeviationAcceptable;
        }

        protected virtual bool IsTimeDeviationAcceptable(DateTime? applicationTime, DateTime? correctTime)
        {
            // If one is null, we can't conclude anything
            if (applicationTime == null || correctTime == null)
            {
                return true;
            }

            var allowedDeviation = TimeSpan.FromMinutes(5);
            // Both values go through ToUniversalTime, so a local time and a UTC time for the same
            // instant compare equal; a DateTime of Kind Unspecified is treated as local by that
            // call.
            var actualDeviation = applicationTime.Value.ToUniversalTime() - correctTime.Value.ToUniversalTime();

            // Duration makes the check symmetric and the comparison is strict: 12:04:59 against
            // 12:00:00 gives 4:59 and is accepted, while exactly 5:00 in either direction is
            // rejected.
            return actualDeviation.Duration() < allowedDeviation;
        }
    }
}
