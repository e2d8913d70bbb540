/*
 * Registers AppRegistryServiceUsingBTAAndBoot as the unkeyed singleton implementation of
 * IAppRegistryService. Unlike the other initializers, its steps are private and non-virtual, so
 * subclasses cannot replace the concrete type.
 */
using System;
using Bellelin.TV.Application.Services;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.Application
{
	public class AppRegistryServiceInitializer
	{
		protected Services.IIocService IocService;

		public AppRegistryServiceInitializer(Services.IIocService iocService)
		{
			IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
		}

		public Task Initialize()
		{
		    RegisterService(IocService);
            // Registration is synchronous; the returned task is already complete.
            return Task.FromResult(true);
		}

		void RegisterService(Services.IIocService iocService)
		{
		    RegisterAppRegistryService(iocService, null, GetConcreteTypesOfIAppRegistryService());
		}

		void RegisterAppRegistryService(Services.IIocService iocService, string key, params Type[] concreteTypes)
		{
            // A null key makes this the default registration for the interface.
            iocService.RegisterSingletonType(typeof(AppRegistryService.API.TaskBased.IAppRegistryService), key, concreteTypes: concreteTypes);
		}

		Type[] GetConcreteTypesOfIAppRegistryService()
		{
			return new Type[] { typeof(AppRegistryService.AppRegistryServiceUsingBTAAndBoot) };
		}
	}
}
