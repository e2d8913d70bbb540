/*
 * Registers a singleton IDigitalContentWebService whose factory, when invoked, creates the service
 * through ServiceFactory from the container's IHttpClient. Subclasses can change how it is built
 * by overriding CreateInstanceOfDigitalContentWebService.
 */
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.Sylatro.CMS.Web.SDK;
using System.Collections.Generic;
using IHttpClient = Bellelin.Core.HTTP1_1.TaskBased.IHttpClient;

namespace Bellelin.TV.Application
{
	public class SylatroDigitalContentWebServiceInitializer
	{
		public void Initialize(IIoCService iocService, IReadOnlyList<Initializers.Tracing.TracingTarget> tracingTargets = null)
		{
			RegisterSylatroDigitalContentWebService(iocService);
		}

		private void RegisterSylatroDigitalContentWebService(IIoCService iocService)
		{
			iocService.RegisterSingleton(() =>
			{
				return CreateInstanceOfDigitalContentWebService(iocService);
			});
		}

		protected virtual IDigitalContentWebService CreateInstanceOfDigitalContentWebService(IIoCService iocService)
		{
			return ServiceFactory.CreateService(iocService.ResolveToInstance<IHttpClient>());
		}
	}
}
