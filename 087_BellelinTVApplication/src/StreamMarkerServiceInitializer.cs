/*
 * Registers the HLS marker reporting service in the IoC container. Initialize hands
 * RegisterSingleton a factory delegate that builds HLSMarkerReportingService around a value
 * provider holding an IHttpClient resolved from the same container. Each Create step is virtual,
 * so a subclass can replace one layer (client, provider or service) without touching the others.
 */
using Bellelin.Core;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.StreamMarkerHandlingService.Services;
using Bellelin.TV.StreamMarkerHandlingService.Implementation;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.TV.Application
{
    public class StreamMarkerServiceInitializer
    {
        #region Properties

        protected virtual IIoCService IocService { get; }

        #endregion

        #region Constructor

        public StreamMarkerServiceInitializer(IIoCService iocService)
        {
            // A null container is rejected up front because every factory step dereferences
            // IocService.
            IocService = iocService ?? throw new System.ArgumentNullException(nameof(iocService));
        }

        #endregion

        #region Methods

        public virtual void Initialize()
        {
            RegisterPlayerHLSService(IocService);
        }

        protected virtual void RegisterPlayerHLSService(IIoCService iocService)
        {
            iocService.RegisterSingleton<IPlayerHLSService>(CreatePlayerHLSServiceInstance);
        }

        protected virtual IPlayerHLSService CreatePlayerHLSServiceInstance()
        {
            return new HLSMarkerReportingService(
                CreateHttpClientProvider());
        }

        protected virtual IValueProvider<IHttpClient> CreateHttpClientProvider()
        {
            return new ValueProvider<IHttpClient>(
                CreateHttpClient());
        }

        protected virtual IHttpClient CreateHttpClient()
        {
            // Resolution happens only when the registered factory is invoked, so IHttpClient has
            // to be registered by then.
            return IocService.ResolveToInstance<IHttpClient>();
        }

        #endregion
    }
}
