using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Services.ParentalControlService;
using DataModels = Bellelin.TV.DataModel;
using DomainModels = Bellelin.TV.DomainModel;
using DomainModelServices = Bellelin.TV.DomainModelServices;
using Conversions = Bellelin.TV.DomainModelServices.Converters;
using NetWorking = Bellelin.BTA.Services;
using BridgeServices = Bellelin.BTA.Bridge.Services.TaskBased;
using BTAIntegrationConverter = Bellelin.TV.BTAIntegration.Converters;
using BTAModels = Bellelin.BTA.Model;
using BTAIServices = Bellelin.TV.BTAIntegration.Services.ParentalControlService;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.GracePeriod;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.DomainModelServices.Converters;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializer for the ParentalControl services
    /// </summary>
    public class ParentalControlServicesInitializer
    {

        public const string PARENTAL_CONTROL_V2_FEATURE_STATUS_KEY = "ParentalControlV2FeatureStatus";

        protected virtual IIoCService IocService { get; }

        /// <summary>
        /// Constructor for the class ParentalControlServices Initializer.
        /// </summary>       
        /// <param name="iocService">IoCServide to use for registration</param>
        public ParentalControlServicesInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Executes the intialization for the parental control services.
        /// </summary>
        public virtual void Initialize()
        {
            var iocService = IocService;
            // The feature flag is registered first because both parental control services resolve
            // it when they are built.
            RegisterParentalControlV2FeatureStatusProvider(iocService);
            RegisterDataToBTAConverter(iocService);
            RegisterDomainToDataConverter(iocService);
            RegisterDataParentalControlService(iocService);
            // The grace period provider comes before the status, and the status before its
            // provider, matching the order each factory resolves from the one before.
            RegisterGracePeriodProvider(iocService);
            RegisterParentalControlStatus(iocService);
            RegisterParentalControlStatusProvider(iocService);
            RegisterDomainParentalControlService(iocService);
        }

        /// <summary>
        /// Registers the concrete instance of "IConverter{DomainModel.IParentalControlSettings, DataModel.IParentalControlSettings}" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDomainToDataConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainToDataConverter);
        }

        /// <summary>
        /// Gets the concrete instance of "IConverter{DomainModel.IParentalControlSettings, DataModel.IParentalControlSettings}".
        /// </summary>
        /// <returns>
        /// The concrete instance of IConverter{DomainModel.IParentalControlSettings, DataModel.IParentalControlSettings}.
        /// </returns>
        protected virtual IConverter<DomainModels.IParentalControlSettings, DataModels.IParentalControlSettings> GetConcreteInstanceOfDomainToDataConverter()
        {
            return new ParentalControlSettingsConverter();
        }

        /// <summary>
        /// Registers the concrete instance of "IConverter{DataModel.IParentalControlSettings, BTADocUpdateAccountInfo}" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDataToBTAConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDataToBTAConverter);
        }

        /// <summary>
        /// Gets the concrete instance of "IConverter{DataModel.IParentalControlSettings, BTADocUpdateAccountInfo}".
        /// </summary>
        /// <returns>
        /// The concrete instance of IConverter{DataModel.IParentalControlSettings, BTADocUpdateAccountInfo}.
        /// </returns>
        protected virtual IConverter<DataModels.IParentalControlSettings, BTAModels.BTADocUpdateAccountInfo> GetConcreteInstanceOfDataToBTAConverter()
        {
            return new BTAIntegrationConverter.ParentalControlConverter();
        }

        /// <summary>
        /// Registers the concrete instance of "IParentalControlService" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDomainParentalControlService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainIParentalControlService);
        }

        /// <summary>
        /// Gets the concrete instance of "IParentalControlService" that will be used as a singleton instance.
        /// </summary>
        /// <returns>
        /// The concrete instance of IParentalControlService.
        /// </returns>
        protected virtual DomainModelServices.IParentalControlService GetConcreteInstanceOfDomainIParentalControlService()
        {
            var iocService = IocService;

            var parentalControlService = iocService.ResolveToInstance<IParentalControlService>();
            var parentalControlStatusProvider = iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>();
            var parentalControlSettingsDomainToDataConverter = iocService.ResolveToInstance<IConverter<DomainModels.IParentalControlSettings, DataModels.IParentalControlSettings>>();
            var accountProvider = iocService.ResolveToInstance<DomainModels.IReadOnlyAccountProvider>();
            // Keyed resolution is required. An unkeyed IValueProvider<bool> would pick up a
            // different registration or fail.
            var parentalControlV2FeatureStatusProvider = iocService.ResolveToInstance<IValueProvider<bool>>(PARENTAL_CONTROL_V2_FEATURE_STATUS_KEY);

            // The caching layer wraps the domain service and also takes the account provider,
            // which is resolved here and must be registered.
            return new DomainModelServices.CachingParentalControlService(
                        new DomainModelServices.ParentalControlService(parentalControlService, parentalControlStatusProvider,
                            Conversions.ConverterFactory.ParentalControlConverter, parentalControlSettingsDomainToDataConverter, parentalControlV2FeatureStatusProvider),
                        accountProvider
                    );
        }

        /// <summary>
        /// Registers the concrete instance of "IValueProvider{TimeSpan}" for the grace period in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterGracePeriodProvider(IIoCService iocService)
        {
            // Registered without a key as IValueProvider<TimeSpan>. Any other unkeyed TimeSpan
            // provider in the same container would conflict with this one.
            iocService.RegisterSingleton(GetConcreteInstanceOfIGracePeriodProvider);
        }

        /// <summary>
        /// Gets the concrete instance of the grace period provider.
        /// </summary>
        /// <returns>
        /// The concrete instance of IValueProvider{TimeSpan}.
        /// </returns>
        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfIGracePeriodProvider()
        {
            var bootGracePeriodService = IocService.ResolveToInstance<IBootConfigurationSettingsService>();

            return new BootGracePeriodProvider(bootGracePeriodService);
        }
        /// <summary>
        /// Registers the concrete instance of "IParentalControlStatus" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterParentalControlStatus(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfIParentalControlStatus);
        }

        /// <summary>
        /// Gets the concrete instance of "IParentalControlStatus".
        /// </summary>
        /// <returns>The concrete instance of IParentalControlStatus.</returns>
        protected virtual IParentalControlStatus GetConcreteInstanceOfIParentalControlStatus()
        {
            // This resolves the unkeyed TimeSpan provider, which is the grace period provider
            // registered just before.
            var gracePeriodProvider = IocService.ResolveToInstance<IValueProvider<TimeSpan>>();

            return new GracePeriodParentalControlStatus(gracePeriodProvider);
        }

        /// <summary>
        /// Registers the concrete instance of "IValueProvider{IParentalControlStatus}" in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterParentalControlStatusProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainIParentalControlStatus);
        }

        /// <summary>
        /// Gets the concrete instance of "IValueProvider{IParentalControlStatus}" that will be used as a singleton instance.
        /// </summary>
        /// <returns>The concrete instance of IValueProvider{IParentalControlStatus}.</returns>
        protected virtual IValueProvider<IParentalControlStatus> GetConcreteInstanceOfDomainIParentalControlStatus()
        {
            // Resolves the status on each read instead of capturing it once. Since the status is a
            // singleton, each read returns the same instance.
            return new ValueProvider<IParentalControlStatus>(() => IocService.ResolveToInstance<IParentalControlStatus>());
        }
        /// <summary>
        /// Registers the concrete instance of "IParentalControlService" of the data layer in the IoCService.
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        protected virtual void RegisterDataParentalControlService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDataIParentalControlService);
        }

        /// <summary>
        /// Registers the parental control V2 feature status provider in the IocService
        /// </summary>
        /// <param name="iocService">The IoCServide to use for registration.</param>
        private void RegisterParentalControlV2FeatureStatusProvider(IIoCService iocService)
        {
            // The lambda captures the parameter rather than IocService, so the factory uses
            // whichever container was passed to Initialize.
            iocService.RegisterSingleton(() => GetConcreteInstanceOfParentalControlV2FeatureStatusProvider(iocService), PARENTAL_CONTROL_V2_FEATURE_STATUS_KEY);
        }
        /// <summary>
        /// Gets the concrete instance of the parental control V2 feature status provider.
        /// </summary>
        /// <returns>
        /// The concrete instance of IValueProvider{bool}.
        /// </returns>
        protected virtual IValueProvider<bool> GetConcreteInstanceOfParentalControlV2FeatureStatusProvider(IIoCService iocService)
        {
            // The V2 feature is off by default. Subclasses override this to turn it on; both the
            // data and domain services read the same provider.
            return new ValueProvider<bool>(false);
        }

        protected virtual IParentalControlService GetConcreteInstanceOfDataIParentalControlService()
        {
            var iocService = IocService;

            var resolvedSerializers = iocService.ResolveToInstance<IComponentSelector<IFactory<NetWorking.INetworkTypeSpecificRequestParameters>>>();
            var resolvedAccountInformationDataAccess = iocService.ResolveToInstance<BridgeServices.IAccountInfoService>();
            var resolvedDataToBTAConverter = iocService.ResolveToInstance<IConverter<DataModels.IParentalControlSettings, BTAModels.BTADocUpdateAccountInfo>>();
            var parentalControlV2FeatureStatusProvider = iocService.ResolveToInstance<IValueProvider<bool>>(PARENTAL_CONTROL_V2_FEATURE_STATUS_KEY);

            // The data-layer service is registered under IParentalControlService, and the domain
            // service resolves that type from the container. The built data service (036) takes no
            // V2 feature status; the V2 rules are applied by the domain service, which reads it.
            return new BTAIServices.ParentalControlService(resolvedSerializers, resolvedAccountInformationDataAccess, resolvedDataToBTAConverter);
        }
    }
}
