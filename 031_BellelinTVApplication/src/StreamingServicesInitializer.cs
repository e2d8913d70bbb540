/*
 * Wires up streaming in the IIocService it is given. The parts are a concurrent-stream-checking
 * configuration provider that also serves a URI, an OTT URI provider, the data-layer streaming
 * session service, a layered domain streaming session service, and a StreamingSessionManager that
 * is then resolved once. Initialize runs the steps in an order they depend on. The manager is
 * built from the ICSCConfigurationProvider registered first and from the domain service registered
 * under StreamingSessionUnmanagedService, so both must come before it.
 */
using System;
using System.Threading.Tasks;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application
{
	public class StreamingServicesInitializer
	{
		/// <summary>
		/// This key holds the wrapped domain session service the manager is built on; the manager
		/// itself is registered without a key.
		/// </summary>
		public const string StreamingSessionUnmanagedService = "StreamingSessionUnmanagedService";
		public const string DrmCacheStaleIndicationProvider = "DrmCacheStaleIndicationProvider";

		protected IIocService IocService;

		/// <summary>
		/// This is the key of the CSC provider's URI registration.
		/// </summary>
		protected const string CSCUriProvider = "CSCUriProvider";

		public StreamingServicesInitializer(IIocService iocService)
		{
			IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
		}

		/// <summary>
		/// Every step runs synchronously, and a completed task is returned.
		/// </summary>
		public virtual Task Initialize()
		{
			RegisterCSCConfigurationAndUriProvider(IocService);
			RegisterOTTUriProvider(IocService);
			RegisterDataStreamingSessionService(IocService);
			RegisterDomainStreamingSessionService(IocService);
			RegisterStreamingSessionManager(IocService);
			StartStreamingSessionManager(IocService);

			return Task.FromResult(true);
		}


		protected virtual void StartStreamingSessionManager(IIocService iocService)
		{
			// The resolved manager is discarded, so this step matters only because the container
			// builds the instance here, after registration.
			IIocServiceExtension.Resolve<StreamingSessionManager>(iocService, null, false);
		}

		protected virtual void RegisterStreamingSessionManager(IIocService iocService)
		{
			// The manager is built from the container while the arguments are evaluated, before
			// RegisterInstance runs.
			RegisterStreamingSessionManager(iocService, key: null, instance: GetConcreteObjectOfStreamingSessionManager());
		}

		protected virtual void RegisterStreamingSessionManager(IIocService iocService, string key, StreamingSessionManager instance)
		{
			// The same instance is registered under both the StreamingSessionManager and
			// IStreamingSessionService type arguments.
			iocService.RegisterInstance<StreamingSessionManager, IStreamingSessionService>(instance, key, true);
		}

		protected virtual StreamingSessionManager GetConcreteObjectOfStreamingSessionManager()
		{
			// The inner session service is resolved by the StreamingSessionUnmanagedService key,
			// so the domain step must already have run.
			return new StreamingSessionManager(
					streamingSessionService: IocService.Resolve<IStreamingSessionService>(StreamingSessionUnmanagedService, true),
					cscConfigurationProvider: IocService.Resolve<ICSCConfigurationProvider>(null, true),
					fileStoreProvider: IocService.Resolve<Selberio.Core.IAsyncFileStorageProvider>(null, true),
				fileStoreStreamingSessionConverter: IocService.Resolve<global::Bellelin.Core.Conversion.IConverter<string, global::System.Collections.Generic.List<IStreamingSession>>>(null, true),
				streamingSessionFileStoreConverter: IocService.Resolve<global::Bellelin.Core.Conversion.IConverter<global::System.Collections.Generic.List<IStreamingSession>, string>>(null, true)
				);
		}

		protected virtual void RegisterDomainStreamingSessionService(IIocService iocService)
		{
			RegisterDomainStreamingSessionService(iocService, key: StreamingSessionUnmanagedService, concreteInstance: CreateDomainModelStreamingSessionService(iocService));
		}

		protected virtual void RegisterDomainStreamingSessionService(IIocService iocService, string key, IStreamingSessionService concreteInstance)
		{
			iocService.RegisterInstance(concreteInstance, key, true);
		}

		/// <summary>
		/// Builds three layers. LiveStreamingSessionService is registered as the unkeyed
		/// IStreamingSessionService type before NotifyingStreamingSessionService is resolved, so
		/// that resolve can find one. The notifying instance is then registered unkeyed under the
		/// same interface and wrapped in ErrorAwareStreamingSessionService, together with the bool
		/// storage keyed DrmCacheStaleIndicationProvider.
		/// </summary>
		protected virtual IStreamingSessionService CreateDomainModelStreamingSessionService(IIocService iocService)
		{
			iocService.RegisterType<IStreamingSessionService, LiveStreamingSessionService>(null, false);
			var notifyingStreamingSessionService = iocService.Resolve<NotifyingStreamingSessionService>(null, false);
			iocService.RegisterInstance<IStreamingSessionService>(notifyingStreamingSessionService, null, false);

			var drmCacheStaleIndicationStorage = iocService.Resolve<global::Bellelin.Core.Storage.IValueStorage<bool>>(DrmCacheStaleIndicationProvider, false);
			return new ErrorAwareStreamingSessionService(streamingSessionService: notifyingStreamingSessionService, drmCacheStaleIndicationProvider: drmCacheStaleIndicationStorage);
		}

		protected virtual void RegisterDataStreamingSessionService(IIocService iocService)
		{
			RegisterDataStreamingSessionService(iocService, null, GetConcreteTypesOfDataIStreamingSessionService());
		}

		protected virtual void RegisterDataStreamingSessionService(IIocService iocService, string key, params Type[] concreteTypes)
		{
			// This is the data-layer IStreamingSessionService from the Services namespace, a
			// different interface from the domain one registered by key.
			iocService.RegisterSingletonType(typeof(global::Bellelin.TV.Services.StreamingSessionService.IStreamingSessionService), key, true, concreteTypes);
		}

		protected virtual Type[] GetConcreteTypesOfDataIStreamingSessionService()
		{
			// BTAIntegration's StreamingSessionService precedes VODStreamingSessionService, and
			// the order reaches the container unchanged.
			return new Type[]
			{
				typeof (global::Bellelin.TV.BTAIntegration.Services.StreamingSessionService.StreamingSessionService),
				typeof (global::Bellelin.TV.Application.Services.StreamingSession.VODStreamingSessionService),
			};
		}

		protected virtual void RegisterOTTUriProvider(IIocService iocService)
		{
			RegisterOTTUriProvider(iocService, null, GetConcreteTypesOfOTTUriProvider());
		}

		protected virtual void RegisterOTTUriProvider(IIocService iocService, string key, params Type[] concreteTypes)
		{
			iocService.RegisterSingletonType<global::Bellelin.Core.Providers.TaskBased.IValueProvider<string, Uri>>(key, true, concreteTypes);
		}

		protected virtual Type[] GetConcreteTypesOfOTTUriProvider()
		{
			// LiveStreamingUrlProvider is the only type for the string-to-Uri provider.
			return new Type[]
			{
				typeof (global::Bellelin.TV.Application.Providers.LiveStreamingUrlProvider),
			};
		}

		protected virtual void RegisterCSCConfigurationAndUriProvider(IIocService iocService)
		{
			// One resolved provider is registered twice: under CSCUriProvider as IUriProvider and
			// IValueProvider of Uri, and unkeyed as ICSCConfigurationProvider. Both lookups
			// therefore return the same object.
			var cscProvider = iocService.Resolve<ConcurrentStreamCheckingConfigurationProvider>(null, false);

			iocService.RegisterInstance<global::Bellelin.Core.IUriProvider, global::Bellelin.Core.Providers.TaskBased.IValueProvider<Uri>>(cscProvider, CSCUriProvider, false);
			iocService.RegisterInstance<ICSCConfigurationProvider>(cscProvider, null, false);
		}
	}
}
