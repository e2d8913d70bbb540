using Bellelin.Core.Conversion;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern;
using TaskBasedFactory = Bellelin.Core.FactoryPattern.TaskBased;
using NetWorking = Bellelin.BTA.Services;
using Buffer = Bellelin.TV.Services.PaymentSettingsManagementService;
using DataModel = Bellelin.TV.DataModel;
using DomainModels = Bellelin.TV.DomainModel;
using DomainModelServices = Bellelin.TV.DomainModelServices;
using BridgeServices = Bellelin.BTA.Bridge.Services.TaskBased;
using BTAIntegrationConverter = Bellelin.TV.BTAIntegration.Converters;
using BTAModels = Bellelin.BTA.Model;
using BTAIServices = Bellelin.TV.BTAIntegration.Services.PaymentSettingsManagementService;
using Conversions = Bellelin.TV.DomainModel.Converters;
using System;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializer for the PaymentSettignsManagementService services
    /// </summary>
    public class PaymentSettingsManagementServiceInitializer
    {

        protected virtual IIoCService IocService { get; }

        /// <summary>
        /// Constructor for the class PaymentSettingsManagementService Initializer.
        /// </summary>       
        /// <param name="iocService">IoCServide to use for registration</param>
        public PaymentSettingsManagementServiceInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Executes the intialization for the payment settings management services.
        /// </summary>
        public virtual void Initialize()
        {
            var iocService = IocService;

            // Converters are registered before the data service, and the data-layer service before
            // the domain service. Each factory resolves what was registered earlier, though lazy
            // singletons would only fail when first resolved.
            RegisterBtaToDataConverter(iocService);

            RegisterDataToBtaConverter(iocService);

            RegisterDataPurchaseControlService(iocService);

            RegisterDataModelFactory(iocService);

            RegisterDomainToDataConverter(iocService);

            RegisterDataToDomainConverter(iocService);

            RegisterDomainPurchaseControlService(iocService);
        }

        /// <summary>
        /// Registers the concrete instance of <see cref="IFactory{IPaymentSettings}"/> in the IoCService.
        /// </summary>
        /// <param name="iocService">The <see cref="IIoCService"/> to use for registration.</param>
        protected virtual void RegisterDataModelFactory(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDataModelFactory);
        }

        /// <summary>
        /// Gets the concrete instance of <see cref="IFactory{IPaymentSettings}"/>
        /// that will be used as a singleton instance.
        /// </summary>
        /// <returns>The concrete instance of <see cref="IFactory{IPaymentSettings}"/>.</returns>
        protected virtual IFactory<DataModel.IPaymentSettings> GetConcreteInstanceOfDataModelFactory()
        {
            // Creates a new PaymentSettings each time, for the domain service to fill when
            // converting back to the data model.
            return new FactoryOfNewableType<DataModel.PaymentSettings>();
        }

        /// <summary>
        /// Registers the concrete instance of "IConverter{DomainModel.IPaymentSettings, DataModel.IPaymentSettings" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDomainToDataConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainToDataConverter);
        }

        /// <summary>
        /// Gets the concrete instance of "IConverter{DomainModel.IPaymentSettings, DataModel.IPaymentSettings}".
        /// </summary>
        /// <returns>
        /// The concrete instance of IConverter{DomainModel.IPaymentSettings, DataModel.IPaymentSettings}.
        /// </returns>
        protected virtual IConverter<DomainModels.IPaymentSettings, DataModel.IPaymentSettings> GetConcreteInstanceOfDomainToDataConverter()
        {
            return new Conversions.DomainToDataPaymentSettingsConverter();
        }

        /// <summary>
        /// Registers the concrete instance of "IConverter{DataModel.IPaymentSettings, DomainModel.IPaymentSettings" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDataToDomainConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDataToDomainConverter);
        }

        /// <summary>
        /// Gets the concrete instance of "IConverter{DataModel.IPaymentSettings, DomainModel.IPaymentSettings}".
        /// </summary>
        /// <returns>
        /// The concrete instance of IConverter{DataModel.IPaymentSettings, DomainModel.IPaymentSettings}.
        /// </returns>
        protected virtual IConverter<DataModel.IPaymentSettings, DomainModels.IPaymentSettings> GetConcreteInstanceOfDataToDomainConverter()
        {
            return new Conversions.DataToDomainPaymentSettingsConverter();
        }

        /// <summary>
        /// Registers the concrete instance of the domain "IPaymentSettingsManagementService" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDomainPurchaseControlService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainIPurchaseControlService);
        }

        /// <summary>
        /// Gets the concrete instance of the domain "IPaymentSettingsManagementService" that will be used as a singleton instance.
        /// </summary>
        /// <returns>
        /// The concrete instance of IPaymentSettingsManagementService.
        /// </returns>
        protected virtual DomainModelServices.IPaymentSettingsManagementService GetConcreteInstanceOfDomainIPurchaseControlService()
        {
            var iocService = IocService;

            // This resolves the data-layer service registered in
            // RegisterDataPurchaseControlService, under the Buffer alias namespace.
            var buffService = iocService.ResolveToInstance<Buffer.IPaymentSettingsManagementService>();
            var dataDomainConvert = iocService.ResolveToInstance<IConverter<DataModel.IPaymentSettings, DomainModels.IPaymentSettings>>();
            var domainDataConvert = iocService.ResolveToInstance<IConverter<DomainModels.IPaymentSettings, DataModel.IPaymentSettings>>();
            var dataModelFactory = iocService.ResolveToInstance<IFactory<DataModel.IPaymentSettings>>();

            DomainModelServices.IPaymentSettingsManagementService @default = new DomainModelServices.PaymentSettingsManagementService( 
                    buffService, dataDomainConvert, domainDataConvert, dataModelFactory);

            ILogService<TaskTimeoutException>? taskTimeoutExceptionLogService;

            try
            {
                taskTimeoutExceptionLogService = iocService.ResolveToInstance<ILogService<TaskTimeoutException>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                taskTimeoutExceptionLogService = null;
            }

            IValueProvider<TimeSpan>? timeoutTimeValueProvider;

            try
            {
                // The key is separate from the event bus timeout, so domain services and the
                // publisher can be given different timeouts.
                timeoutTimeValueProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
            }
            catch (ResolutionNotRegisteredException)
            {
                timeoutTimeValueProvider = null;
            }

            // The service is wrapped only when both the logger and the timeout are registered.
            // Otherwise the plain service is returned.
            if (taskTimeoutExceptionLogService != null &&
                timeoutTimeValueProvider != null)
            {
                @default = new DomainModelServices.TimeoutLoggingPaymentSettingsManagementService(@default, 
                    timeoutTimeValueProvider, taskTimeoutExceptionLogService);
            }

            return @default;
        }

        /// <summary>
        /// Registers the concrete instance of "IConverter{DataModel.IPaymentSettings, BTAModels.BTADocUpdateAccountInfo}" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDataToBtaConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDataToBtaConverter);
        }

        /// <summary>
        /// Gets the concrete instance of "IConverter{DataModel.IPaymentSettings, BTAModels.BTADocUpdateAccountInfo}"
        /// that will be used as a singleton instance.
        /// </summary>
        /// <returns>
        /// The concrete instance of IConverter{DataModel.IPaymentSettings, BTAModels.BTADocUpdateAccountInfo}.
        /// </returns>
        protected virtual IConverter<DataModel.IPaymentSettings, BTAModels.BTADocUpdateAccountInfo> GetConcreteInstanceOfDataToBtaConverter()
        {
            // Returns the factory's shared converter, not a new instance, so this registration
            // holds the same object as any other user of that property.
            return BTAIntegrationConverter.ConverterFactory.PaymentSettingsToBTAConverter;
        }

        /// <summary>
        /// Registers the concrete instance of "IConverter{BTAModels.T_AccountInfo, DataModel.IPaymentSettings" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IIoCService to use for registration.</param>
        protected virtual void RegisterBtaToDataConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfBtaToDataConverter);
        }

        /// <summary>
        /// Gets the concrete instance of "IConverter{BTAModels.T_AccountInfo, DataModel.IPaymentSettings}" 
        /// that will be used as a singleton instance.
        /// </summary>
        /// <returns>
        /// The concrete instance of IConverter{BTAModels.T_AccountInfo, DataModel.IPaymentSettings}.
        /// </returns>
        protected virtual IConverter<BTAModels.T_AccountInfo, DataModel.IPaymentSettings> GetConcreteInstanceOfBtaToDataConverter()
        {
            // The same applies here: this is the factory's shared converter, and the data service
            // uses it to read account info into payment settings.
            return BTAIntegrationConverter.ConverterFactory.T_AccountInfoToPaymentSettingsConverter;
        }

        /// <summary>
        /// Registers the concrete instance of "IPaymentSettingsManagementService" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDataPurchaseControlService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDataIPurchaseControlService);
        }

        /// <summary>
        /// Gets the concrete instance of "IPaymentSettingsManagementService" that will be used as a singleton instance.
        /// </summary>
        /// <returns>
        /// The concrete instance of IPaymentSettingsManagementService.
        /// </returns>
        protected virtual Buffer.IPaymentSettingsManagementService GetConcreteInstanceOfDataIPurchaseControlService()
        {
            var iocService = IocService;

            // This uses the task-based IFactory through an alias because the non-task-based
            // FactoryPattern namespace is also imported. Without the alias, IFactory would resolve
            // to the wrong type.
            var resolvedSerializers = iocService.ResolveToInstance<IComponentSelector<TaskBasedFactory.IFactory<NetWorking.INetworkTypeSpecificRequestParameters>>>();
            var resolvedAccountInformationDataAccess = iocService.ResolveToInstance<BridgeServices.IAccountInfoService>();
            var resolvedDataToBTAConverter = iocService.ResolveToInstance<IConverter<DataModel.IPaymentSettings, BTAModels.BTADocUpdateAccountInfo>>();
            var resolvedBtaToDataConverter = iocService.ResolveToInstance<IConverter<BTAModels.T_AccountInfo, DataModel.IPaymentSettings>>();

            return new BTAIServices.PaymentSettingsManagementService(resolvedSerializers, 
                resolvedAccountInformationDataAccess, resolvedDataToBTAConverter, resolvedBtaToDataConverter);
        }
    }
}
