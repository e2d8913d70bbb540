/*
 * Registers a heart-beat settings provider and then the HeartBeatManager singleton in the IoC
 * container. Each step has a virtual register method, a keyed overload and a factory method, so a
 * subclass can replace the settings, the key or the manager type.
 */
using Bellelin.Core.Providers;
using Bellelin.TV.Application.Services;
using System;

namespace Bellelin.TV.Application
{
    public class HeartBeatInitializer
    {
        public HeartBeatInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        protected virtual IIocService IocService { get; }

        public virtual void Initialize()
        {
            RegisterHeartBeatSettingsValueProvider(IocService);
            RegisterHeartBeatManager(IocService);
        }

        #region Sub initializers
        protected virtual void RegisterHeartBeatSettingsValueProvider(IIocService iocService)
        {
            RegisterHeartBeatSettingsValueProvider(iocService, null, GetConcreteInstanceOfHeartBeatSettingsValueProvider());
        }
        protected virtual void RegisterHeartBeatSettingsValueProvider(IIocService iocService, string key, IValueProvider<Services.HeartBeatManager.HeartBeatSettings> concreteInstance)
        {
            // There is no null check, so whatever the factory method returns is registered under
            // the given key.
            iocService.RegisterInstance(concreteInstance, key, true);
        }
        protected virtual IValueProvider<Services.HeartBeatManager.HeartBeatSettings> GetConcreteInstanceOfHeartBeatSettingsValueProvider()
        {
            // The default settings have a one-minute interval, held in a fixed-value
            // ValueProvider.
            return new ValueProvider<Services.HeartBeatManager.HeartBeatSettings>(new Services.HeartBeatManager.HeartBeatSettings() { Interval = TimeSpan.FromMinutes(1)});
        }

        protected virtual void RegisterHeartBeatManager(IIocService iocService)
        {
            // The key is null, so the manager is the unkeyed registration of its type.
            RegisterHeartBeatManager(iocService, null, GetConcreteTypesOfHeartBeatManager());
        }
        protected virtual void RegisterHeartBeatManager(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<Services.HeartBeatManager>(key, true, concreteTypes);
        }
        /// <summary>
        /// By default the concrete type is HeartBeatManager itself.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfHeartBeatManager() => new Type[] { typeof(Services.HeartBeatManager) };
        #endregion
    }
}
