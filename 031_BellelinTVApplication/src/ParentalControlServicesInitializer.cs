/*
 * Wires parental control into the IoC container in this order. First come two converters: domain
 * settings to data settings, and data settings to a BTA update document. Then the BTA-backed data
 * service, a boot grace-period provider, the grace-period status, a provider that looks that
 * status up on demand, and last the domain IParentalControlService. Each step pairs a virtual
 * register method with an overload and a GetConcreteTypesOf... method, so a subclass can swap
 * types. By default every type registration is a singleton with a null key. Initialize returns an
 * already completed task.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.GracePeriod;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public class ParentalControlServicesInitializer
    {
        /// <summary>
        /// A protected field set once by the constructor; the other initializers use a virtual
        /// property here instead.
        /// </summary>
        protected IIocService IocService;

        public ParentalControlServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }


        public virtual Task Initialize()
        {
            RegisterDataToBTAConverter(IocService);
            RegisterDomainToDataConverter(IocService);
            RegisterDataParentalControlService(IocService);

            RegisterGracePeriodProvider(IocService);

            RegisterParentalControlStatus(IocService);
            RegisterParentalControlStatusProvider(IocService);


            RegisterDomainParentalControlService(IocService);


            return Task.FromResult(true);
        }

        #region sub initializers
        protected virtual void RegisterDomainToDataConverter(IIocService iocService)
        {
            RegisterDomainToDataConverter(iocService, GetConcreteTypesOfDomainToDataConverter());
        }
        protected virtual void RegisterDomainToDataConverter(IIocService iocService, params Type[] concreteTypes)
        {
            // The unqualified IParentalControlSettings comes from the imported namespaces and the
            // target is the DataModel one, so this converter runs from domain settings to data
            // settings.
            iocService.RegisterSingletonType<IConverter<IParentalControlSettings, Bellelin.TV.DataModel.IParentalControlSettings>>(null, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfDomainToDataConverter() => new Type[] { typeof(ParentalControlSettingsConverter) };

        protected virtual void RegisterDataToBTAConverter(IIocService iocService)
        {
            RegisterDataToBTAConverter(iocService, GetConcreteTypesOfDataToBTAConverter());
        }
        protected virtual void RegisterDataToBTAConverter(IIocService iocService, params Type[] concreteTypes)
        {
            // Turns DataModel settings into a BTADocUpdateAccountInfo, the step after the
            // domain-to-data converter.
            iocService.RegisterSingletonType<IConverter<Bellelin.TV.DataModel.IParentalControlSettings, Bellelin.BTA.Model.BTADocUpdateAccountInfo>>(null, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfDataToBTAConverter() => new Type[] { typeof(TV.BTAIntegration.Converters.ParentalControlConverter) };

        protected virtual void RegisterDomainParentalControlService(IIocService iocService)
        {
            RegisterDomainParentalControlService(iocService, GetConcreteTypesOfDomainIParentalControlService());
        }
        protected virtual void RegisterDomainParentalControlService(IIocService iocService, params Type[] concreteTypes)
        {
            // Both default types go into this one singleton registration of
            // IParentalControlService. What role each type plays is decided by
            // RegisterSingletonType.
            iocService.RegisterSingletonType<IParentalControlService>(null, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfDomainIParentalControlService() => new Type[] { typeof(ParentalControlService), typeof(CachingParentalControlService) };

        protected virtual void RegisterGracePeriodProvider(IIocService iocService)
        {
            RegisterGracePeriodProvider(iocService, null, GetConcreteTypesOfIGracePeriodProvider());
        }
        protected virtual void RegisterGracePeriodProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The diagnostic timeout providers share the service type IValueProvider<TimeSpan>
            // under named keys; with the default null key, this grace-period provider is the
            // unkeyed entry.
            iocService.RegisterSingletonType<IValueProvider<TimeSpan>>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfIGracePeriodProvider() => new Type[] { typeof(BootGracePeriodProvider) };

        protected virtual void RegisterParentalControlStatus(IIocService iocService)
        {
            RegisterParentalControlStatus(iocService, null, GetConcreteTypesOfIParentalControlStatus());
        }
        protected virtual void RegisterParentalControlStatus(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // By default GracePeriodParentalControlStatus is the singleton status.
            iocService.RegisterSingletonType<IParentalControlStatus>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfIParentalControlStatus() => new Type[] { typeof(GracePeriodParentalControlStatus) };

        protected virtual void RegisterParentalControlStatusProvider(IIocService iocService)
        {
            RegisterParentalControlStatusProvider(iocService, GetConcreteTypesOfDomainIParentalControlStatus());
        }
        protected virtual void RegisterParentalControlStatusProvider(IIocService iocService, params Type[] concreteTypes)
        {
            // The lambda delays Resolve<IParentalControlStatus> until the provider is asked for a
            // value, so it returns the status the container holds at that time, not at
            // registration.
            iocService.RegisterInstance<IValueProvider<IParentalControlStatus>>(new ValueProvider<IParentalControlStatus>(() => iocService.Resolve<IParentalControlStatus>(null, false)), null, false);
        }
        protected virtual Type[] GetConcreteTypesOfDomainIParentalControlStatus() => new Type[] { typeof(GracePeriodParentalControlStatus) };

        protected virtual void RegisterDataParentalControlService(IIocService iocService)
        {
            RegisterDataParentalControlService(iocService, GetConcreteTypesOfDataIParentalControlService());
        }
        protected virtual void RegisterDataParentalControlService(IIocService iocService, params Type[] concreteTypes)
        {
            // This is the data-layer interface from TV.Services, which shares its simple name with
            // the domain IParentalControlService and differs only by namespace.
            iocService.RegisterSingletonType<TV.Services.ParentalControlService.IParentalControlService>(null, true, concreteTypes);
        }
        /// <summary>
        /// By default the data layer is served by the BTA-integration ParentalControlService.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfDataIParentalControlService() => new Type[] { typeof(TV.BTAIntegration.Services.ParentalControlService.ParentalControlService) };
        #endregion
    }
}
