/*
 * Registers a keyed base URI provider and an event-fetching service for the TV guide EPG SDK. A
 * subclass must supply CreateBaseUriProvider. The event service factory wraps the container's
 * IHttpClient in the SDK's client and pairs it with the provider stored under
 * SylatroTVGuideBaseUriProviderKey.
 */
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service;
using Bellelin.TV.Application.Initializers.Tracing;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Initializers
{
    public abstract class SylatroTVGuideInitializer
    {
        public const string SylatroTVGuideBaseUriProviderKey = "SylatroTVGuideBaseUriProviderKey";

        public abstract IValueProvider<Uri> CreateBaseUriProvider(IIoCService iocService);

        public virtual void Initialize(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            RegisterBaseUriProvider(iocService);
            RegisterGetEventService(iocService);
        }

        protected virtual void RegisterBaseUriProvider(IIoCService iocService)
                    => iocService.RegisterSingleton(() => CreateBaseUriProvider(iocService), SylatroTVGuideBaseUriProviderKey);

        protected virtual void RegisterGetEventService(IIoCService iocService)
                    => iocService.RegisterSingleton(() => CreateGetEventService(iocService));

        protected virtual IGetEventService CreateGetEventService(IIoCService iocService)
        {
            // The plain IHttpClient must already be registered in the container when this factory
            // runs.
            var sylatroClient = Factory.CreateHttpClient(iocService.ResolveToInstance<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>());

            var uriProvider = iocService.ResolveToInstance<IValueProvider<Uri>>(SylatroTVGuideBaseUriProviderKey);
            return Factory.CreateGetEventService(sylatroClient, uriProvider);
        }
    }
}
