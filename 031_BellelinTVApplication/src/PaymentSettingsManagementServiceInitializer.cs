/*
 * Wires payment settings into the IoC container in two layers. First the BTA side: converters from
 * BTA account data to data-model settings and back to a BTA update document, plus the BTA-backed
 * data service. Then the domain side: a factory for data-model settings, converters between domain
 * and data settings in both directions, and the domain IPaymentSettingsManagementService. The
 * settings factory and the two BTA converters are registered as instances, the rest as singleton
 * types under a null key. Every step is virtual and split into register, overload and
 * GetConcrete... methods, so subclasses can substitute parts.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel.Converters;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public class PaymentSettingsManagementServiceInitializer
    {
        /// <summary>
        /// Virtual, so a subclass can supply another container; Initialize passes this value to
        /// each sub-initializer.
        /// </summary>
        protected virtual IIocService IocService { get; }

        public PaymentSettingsManagementServiceInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }


        public virtual Task Initialize()
        {
            RegisterBtaToDataConverter(IocService);
            RegisterDataToBtaConverter(IocService);
            RegisterDataPurchaseControlService(IocService);

            RegisterDataModelFactory(IocService);

            RegisterDomainToDataConverter(IocService);
            RegisterDataToDomainConverter(IocService);
            RegisterDomainPurchaseControlService(IocService);

            // All the work is synchronous, so an already completed task is returned.
            return Task.FromResult(true);
        }

        #region sub initializers
        protected virtual void RegisterDataModelFactory(IIocService iocService)
        {
            RegisterDataModelFactory(iocService, GetConcreteInstanceOfDataModelFactory());
        }
        protected virtual void RegisterDataModelFactory(IIocService iocService, IFactory<Bellelin.TV.DataModel.IPaymentSettings> concreteInstance)
        {
            // Registered as an instance under a null key. The default factory makes new
            // DataModel.PaymentSettings objects to serve IPaymentSettings.
            iocService.RegisterInstance(concreteInstance, null, true);
        }
        protected virtual IFactory<Bellelin.TV.DataModel.IPaymentSettings> GetConcreteInstanceOfDataModelFactory() => new FactoryOfNewableType<Bellelin.TV.DataModel.PaymentSettings>();


        protected virtual void RegisterDomainToDataConverter(IIocService iocService)
        {
            RegisterDomainToDataConverter(iocService, GetConcreteTypesOfDomainToDataConverter());
        }
        protected virtual void RegisterDomainToDataConverter(IIocService iocService, params Type[] concreteTypes)
        {
            // The unqualified IPaymentSettings is the domain type, so this converter runs from
            // domain settings to data settings.
            iocService.RegisterSingletonType<IConverter<IPaymentSettings, Bellelin.TV.DataModel.IPaymentSettings>>(null, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfDomainToDataConverter() => new Type[] { typeof(DomainToDataPaymentSettingsConverter) };

        protected virtual void RegisterDataToDomainConverter(IIocService iocService)
        {
            RegisterDataToDomainConverter(iocService, GetConcreteTypesOfDataToDomainConverter());
        }
        protected virtual void RegisterDataToDomainConverter(IIocService iocService, params Type[] concreteTypes)
        {
            // The opposite direction to the converter above: data settings back to domain
            // settings.
            iocService.RegisterSingletonType<IConverter<Bellelin.TV.DataModel.IPaymentSettings, IPaymentSettings>>(null, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfDataToDomainConverter() => new Type[] { typeof(DataToDomainPaymentSettingsConverter) };

        protected virtual void RegisterDomainPurchaseControlService(IIocService iocService)
        {
            RegisterDomainPurchaseControlService(iocService, GetConcreteTypesOfDomainIPurchaseControlService());
        }
        protected virtual void RegisterDomainPurchaseControlService(IIocService iocService, params Type[] concreteTypes)
        {
            // The domain service is registered last, after the converters and factory above.
            iocService.RegisterSingletonType<IPaymentSettingsManagementService>(null, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfDomainIPurchaseControlService() => new Type[] { typeof(PaymentSettingsManagementService) };

        protected virtual void RegisterDataToBtaConverter(IIocService iocService)
        {
            RegisterDataToBtaConverter(iocService, GetConcreteInstanceOfDataToBtaConverter());
        }
        protected virtual void RegisterDataToBtaConverter(IIocService iocService, IConverter<Bellelin.TV.DataModel.IPaymentSettings, Bellelin.BTA.Model.BTADocUpdateAccountInfo> concreteInstance)
        {
            // The instance comes from a ConverterFactory property, so the container receives
            // whatever object that property returns instead of building one from a type.
            iocService.RegisterInstance(concreteInstance, null, true);
        }
        protected virtual IConverter<Bellelin.TV.DataModel.IPaymentSettings, Bellelin.BTA.Model.BTADocUpdateAccountInfo> GetConcreteInstanceOfDataToBtaConverter() => TV.BTAIntegration.Converters.ConverterFactory.PaymentSettingsToBTAConverter;


        protected virtual void RegisterBtaToDataConverter(IIocService iocService)
        {
            RegisterBtaToDataConverter(iocService, GetConcreteInstanceOfBtaToDataConverter());
        }
        /// <summary>
        /// Reads BTA account data (T_AccountInfo) into data settings; the other BTA converter
        /// writes a BTADocUpdateAccountInfo instead.
        /// </summary>
        protected virtual void RegisterBtaToDataConverter(IIocService iocService, IConverter<Bellelin.BTA.Model.T_AccountInfo, Bellelin.TV.DataModel.IPaymentSettings> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, null, true);
        }
        protected virtual IConverter<Bellelin.BTA.Model.T_AccountInfo, Bellelin.TV.DataModel.IPaymentSettings> GetConcreteInstanceOfBtaToDataConverter() => TV.BTAIntegration.Converters.ConverterFactory.T_AccountInfoToPaymentSettingsConverter;

        protected virtual void RegisterDataPurchaseControlService(IIocService iocService)
        {
            RegisterDataPurchaseControlService(iocService, GetConcreteTypesOfDataIPurchaseControlService());
        }
        protected virtual void RegisterDataPurchaseControlService(IIocService iocService, params Type[] concreteTypes)
        {
            // This is the data-layer interface from TV.Services, which shares its simple name with
            // the domain IPaymentSettingsManagementService and is told apart by its full
            // namespace.
            iocService.RegisterSingletonType<TV.Services.PaymentSettingsManagementService.IPaymentSettingsManagementService>(null, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfDataIPurchaseControlService() => new Type[] { typeof(TV.BTAIntegration.Services.PaymentSettingsManagementService.PaymentSettingsManagementService) };
        #endregion
    }
}
