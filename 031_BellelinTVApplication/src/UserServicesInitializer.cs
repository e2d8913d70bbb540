/*
 * Registers the user provider. Initialize makes one call that registers a singleton for both
 * IReadOnlyUserProvider and IValueProvider<IUser> under a null key, with NullUserProvider as the
 * default type. It then returns an already completed task.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application
{
    public class UserServicesInitializer
    {
        public UserServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        protected IIocService IocService;

        public virtual Task Initialize()
        {
            RegisterUserProvider(IocService);
            return Task.FromResult(true);
        }

        protected virtual void RegisterUserProvider(IIocService iocService)
        {
            RegisterUserProvider(iocService, null, GetConcreteTypesOfIReadOnlyUserProvider());
        }

        protected virtual void RegisterUserProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<IReadOnlyUserProvider, IValueProvider<IUser>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfIReadOnlyUserProvider()
        {
            // Overriding this hook swaps out the NullUserProvider default for lookups through both
            // interfaces.
            return new Type[] {
                typeof(NullUserProvider),
              };
        }
    }
}
