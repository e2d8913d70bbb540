/*
 * Builds a BackgroundProcessOrchestrator over the runnables that the caller passes to Initialize
 * and registers it as an unkeyed, mandatory instance. The orchestrator is created with autoStart
 * set to false, so registering it does not start the runnables.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.Application.Services;

namespace Bellelin.TV.Application
{
    public class BackgroundProcessInitializer
    {
        protected Services.IIocService _IocService;

        public BackgroundProcessInitializer(Services.IIocService iocService)
        {
            _IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public virtual Task Initialize(ICollection<IRunnable> runnables)
        {
            RegisterBackgroundProcessOrchestrator(_IocService, runnables);
            return Task.FromResult(true);
        }

        protected virtual void RegisterBackgroundProcessOrchestrator(Services.IIocService iocService, ICollection<IRunnable> runnables)
        {
            // The instance is built from the _IocService field, not from the iocService parameter,
            // so an override passing another container still resolves from the field's container.
            RegisterBackgroundProcessOrchestrator(iocService, key: null, instance: GetConcreteInstanceOfBackgroundProcessOrchestrator(_IocService, runnables));
        }

        protected virtual void RegisterBackgroundProcessOrchestrator(Services.IIocService iocService, string key, BackgroundProcessOrchestrator instance)
        {
            iocService.RegisterInstance(instance, key, mandatory: true);
        }

        protected virtual BackgroundProcessOrchestrator GetConcreteInstanceOfBackgroundProcessOrchestrator(Services.IIocService iocService, ICollection<IRunnable> runnables)
        {
            // Resolves ISubscriptionManager without mandatory: true and passes the caller's
            // runnables collection straight through.
            return new BackgroundProcessOrchestrator(
                iocService.Resolve<ISubscriptionManager>(), 
                runnables, 
                autoStart: false);
        }
    }
}
