/*
 * Registers a program-service factory that builds a recording-backed ProgramService. It wraps that
 * service in a timeout-logging decorator only when both optional dependencies are registered.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DomainModelServices;
using System;

namespace Bellelin.TV.Application
{
    public class ProgramServicesInitializer
    {
        protected virtual IIoCService IocService { get; }

        public ProgramServicesInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public virtual void Initialize()
        {
            RegisterDomainProgramService(IocService);
        }
         
        protected virtual void RegisterDomainProgramService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainIProgramService);
        }

        /// <summary>
        /// Each optional resolution that throws ResolutionNotRegisteredException becomes null. If
        /// either one is null, the plain ProgramService is returned.
        /// </summary>
        protected virtual IProgramService GetConcreteInstanceOfDomainIProgramService()
        {
            IProgramService service = new ProgramService(IocService.ResolveToInstance<IRecordingService>());

            ILogService<TaskTimeoutException> logService;
            try
            {
                logService = IocService.ResolveToInstance<ILogService<TaskTimeoutException>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                logService = null;
            }

            IValueProvider<TimeSpan> defaultTimeoutProvider;
            try
            {
                // The keyed name selects the domain-services timeout among other TimeSpan
                // providers.
                defaultTimeoutProvider = IocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
            }
            catch (ResolutionNotRegisteredException)
            {
                defaultTimeoutProvider = null;
            }

            if (logService != null && defaultTimeoutProvider != null)
            {
                // The decorator receives the undecorated service along with the timeout provider
                // and the log service.
                service = new TimeoutLoggingProgramService(service, defaultTimeoutProvider, logService);
            }

            return service;
        }
    }
}
