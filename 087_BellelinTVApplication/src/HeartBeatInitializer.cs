using System;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.TimeServices;
using Bellelin.Core.Providers;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.Services;
using System.Collections.Generic;
using Bellelin.Core.Runnable.TaskBased;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializer for the Heart Beat related services and values.
    /// </summary>
    public class HeartBeatInitializer
    {
        /// <summary>
        /// Constructor for the class HeartBeat Initializer.
        /// </summary>       
        /// <param name="iocService">IoCServide to use for registration</param>
        public HeartBeatInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }


        /// <summary>
        /// Gets the IoCServide to use for registration.
        /// </summary>
        protected IIoCService IocService
        {
            get;
        }

        /// <summary>
        /// Executes the intialization for the Heart beat.
        /// </summary>
        public virtual void Initialize()
        {
            var iocService = IocService;
            // The settings provider is registered before the manager because the manager factory
            // resolves it.
            RegisterHeartBeatSettingsValueProvider(iocService);
            RegisterHeartBeatManager(iocService);
            // This resolves the manager straight away, so the time service, publisher and runnable
            // list must already be registered when Initialize runs.
            RegisterHeartBeatManagerAsRunnable(iocService);
        }

        /// <summary>
        /// Registers the concrete instance of <see cref="IValueProvider{HeartBeatSettings}"/> in the IoCService.
        /// </summary>
        /// <param name="iocService">The <see cref="IIoCService"/> to use for registration.</param>
        protected virtual void RegisterHeartBeatSettingsValueProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfHeartBeatSettingsValueProvider);
        }

        /// <summary>
        /// Gets the concrete instance of <see cref="IValueProvider{HeartBeatSettings}"/>.
        /// </summary>
        /// <returns>The concrete instance of <see cref="IValueProvider{HeartBeatSettings}"/>.</returns>
        protected virtual IValueProvider<HeartBeatManager.HeartBeatSettings> GetConcreteInstanceOfHeartBeatSettingsValueProvider()
        {
            // A fixed value: the manager gets one setting with a one-minute interval. Override
            // this method to change the interval.
            return new ValueProvider<HeartBeatManager.HeartBeatSettings>(new HeartBeatManager.HeartBeatSettings
            {
                Interval = TimeSpan.FromMinutes(1),
            });
        }

        /// <summary>
        /// Registers the concrete instance of <see cref="HeartBeatManager"/> in the IoCService.
        /// </summary>
        /// <param name="iocService">The <see cref="IIoCService"/> to use for registration.</param>
        protected virtual void RegisterHeartBeatManager(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfHeartBeatManager);
        }

        /// <summary>
        /// Gets the concrete instance of <see cref="HeartBeatManager"/>.
        /// </summary>
        /// <returns>The concrete instance of <see cref="HeartBeatManager"/>.</returns>
        protected virtual HeartBeatManager GetConcreteInstanceOfHeartBeatManager()
        {
            var iocService = IocService;
            // The manager gets the read-only time service, not the ITimeService used by the
            // logging wrappers.
            var timeService = iocService.ResolveToInstance<IReadOnlyTimeService>();
            var heartBeatSettingsValueProvider = iocService.ResolveToInstance<IValueProvider<HeartBeatManager.HeartBeatSettings>>();
            var publisher = iocService.ResolveToInstance<IPublisher>();

            return new HeartBeatManager(timeService, heartBeatSettingsValueProvider, publisher);
        }

        /// <summary>
        /// Registers the instance of <see cref="HeartBeatManager"/> as a runnable in the <see cref="IList{IRunnable}"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIoCService"/> to use for registration.</param>
        protected virtual void RegisterHeartBeatManagerAsRunnable(IIoCService iocService)
        {
            var listOfRunnables = iocService.ResolveToInstance<IList<IRunnable>>();
            var heartBeatManager = iocService.ResolveToInstance<HeartBeatManager>();

            // The check keeps the manager from being added twice if Initialize runs more than once
            // on the same list.
            if (!listOfRunnables.Contains(heartBeatManager))
            {
                listOfRunnables.Add(heartBeatManager);
            }
        }
    }
}
