/*
 * Registers the domain IProgramService as a singleton, by default with a null key and
 * ProgramService as the concrete type. A subclass can change the key or types through the virtual
 * overloads. Initialize returns an already completed task.
 */
using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public class ProgramServicesInitializer
    {
        protected IIocService IocService;

        public ProgramServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public virtual Task Initialize()
        {
            RegisterDomainProgramService(IocService);

            return Task.FromResult(true);
        }

        #region sub initializers

        protected virtual void RegisterDomainProgramService(IIocService iocService)
        {
            RegisterDomainProgramService(iocService, null, GetConcreteTypesOfDomainIProgramService());
        }
        protected virtual void RegisterDomainProgramService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The key and types go to RegisterSingletonType unchanged; the parameterless overload
            // passes a null key.
            iocService.RegisterSingletonType<IProgramService>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfDomainIProgramService() => new Type[] { typeof(ProgramService) };
        #endregion
    }
}
