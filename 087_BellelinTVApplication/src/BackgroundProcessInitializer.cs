/*
 * Builds a BackgroundProcessOrchestrator from the container's ISubscriptionManager and a runnables
 * collection supplied by the caller, then registers that object as an instance. Unlike the AVR
 * factories, it is constructed during Initialize, so ISubscriptionManager must already be
 * resolvable at that point.
 */
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.InversionOfControl;
using System.Collections.Generic;
using System;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Application
{
    public class BackgroundProcessInitializer
    {
		#region Access

			public BackgroundProcessInitializer(IIoCService ioc)
            {
                // A null container is rejected here rather than at Initialize.
                _IocService = ioc ?? throw new ArgumentNullException(nameof(ioc));
            }

		#endregion

        #region Protected

            protected virtual void RegisterBackgroundProcessOrchestrator(IIoCService ioc, ICollection<IRunnable> runnables)
            {
                // RegisterInstance receives an object that has already been built, so the
                // orchestrator and its subscription manager exist as soon as Initialize returns.
                ioc.RegisterInstance(GetConcreteInstanceOfBackgroundProcessOrchestrator(ioc, runnables));
            }

            protected virtual BackgroundProcessOrchestrator GetConcreteInstanceOfBackgroundProcessOrchestrator(IIoCService ioc, ICollection<IRunnable> runnables)
            {
                return new BackgroundProcessOrchestrator(ioc.ResolveToInstance<ISubscriptionManager>(), runnables, false);
            }

        #endregion

        #region Operations

            /// <summary>
            /// The caller's collection is passed through as given; it is not copied or checked
            /// here.
            /// </summary>
            public virtual void Initialize(ICollection<IRunnable> runnables)
            {
                RegisterBackgroundProcessOrchestrator(_IocService, runnables);
            }  
		
		#endregion
		
			#region Fields

				protected IIoCService _IocService;

			#endregion
	}
}
