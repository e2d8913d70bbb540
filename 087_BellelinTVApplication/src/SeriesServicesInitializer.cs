/*
 * Registers a singleton ISeriesService built from the registered IRecordingService. If both a
 * TaskTimeoutException log service and a TimeSpan provider under the key
 * TIMEOUT_TIME_DOMAINSERVICES_PROVIDER are registered, the service is wrapped in
 * TimeoutLoggingSeriesService; otherwise the plain service is returned.
 */
using System;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application
{
	public class SeriesServicesInitializer
	{
		
		protected IIoCService IocService;

		public SeriesServicesInitializer(IIoCService iocService)
		{
			if (iocService == null)
				throw new ArgumentNullException("iocService");

			IocService = iocService;
		}

		public virtual void Initialize()
		{
			RegisterDomainSeriesService(IocService);
		}

		protected virtual void RegisterDomainSeriesService(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfDomainISeriesService);
		}

		protected virtual ISeriesService GetConcreteInstanceOfDomainISeriesService()
		{
			IIoCService iocService = IocService;

			ISeriesService service = new SeriesService(iocService.ResolveToInstance<IRecordingService>());

			ILogService<TaskTimeoutException> timeoutLogger = null;
			// Both lookups are optional: ResolutionNotRegisteredException leaves the value null,
			// so a missing registration only disables the wrapper, while any other exception still
			// propagates.
			try
			{
				timeoutLogger = iocService.ResolveToInstance<ILogService<TaskTimeoutException>>();
			}
			catch (ResolutionNotRegisteredException)
			{
				timeoutLogger = null;
			}
			
			IValueProvider<TimeSpan> timeoutTimeProvider = null;
			try
			{
				timeoutTimeProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
			}
			catch (ResolutionNotRegisteredException)
			{
				timeoutTimeProvider = null;
			}

			if (timeoutLogger != null && timeoutTimeProvider != null)
			{
				// A task timeout logger and a Task timeout time have been specified.
				//	=> debug through a wrapping object
				service = new TimeoutLoggingSeriesService(service, timeoutTimeProvider, timeoutLogger);
			}

			return service;
		}
	}
}
