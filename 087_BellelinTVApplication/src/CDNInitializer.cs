using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP.UserAgents.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.Application.Adapters.TaskBased;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.CDNIntegration.Converters;
using Bellelin.TV.CDNIntegration.InterventionHandlers;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.EPGCDN.SDK;
using Bellelin.TV.TVBootIntegration.Service;
using System;

namespace Bellelin.TV.Application
{
	/// <summary>
	/// CDN initializer.
	/// </summary>
	public class CDNInitializer
	{
		/// <summary>
		/// CDN URI provider key.
		/// </summary>
		protected const string CDNUriProvider = nameof(CDNUriProvider);

		/// <summary>
		/// Gets the IoC service.
		/// </summary>
		protected virtual IIoCService IocService { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="CDNInitializer"/> class.
		/// </summary>
		/// <param name="iocService">The IoC service.</param>
		/// <exception cref="ArgumentNullException">Thrown if <paramref name="iocService"/> is null.</exception>
		public CDNInitializer(IIoCService iocService)
		{
			IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
		}

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		public void Initialize()
		{
			var iocService = IocService;
			RegisterNetworkTypeProviderToClientProfileInformationProviderAdapter(iocService);
			// This reads the client profile provider registered on the previous line, so the
			// adapter registration must come first or resolution fails here.
			CDNIntegration.Converters.ConverterFactory.Initialize(iocService.ResolveToInstance<IValueProvider<ClientProfileInformation>>());
			// The URI provider is registered before the services because the EPG service factory
			// resolves it by the CDNUriProvider key.
			RegisterUriProvider(iocService);
			RegisterServices(iocService);
		}

		/// <summary>
		/// Registers the services.
		/// </summary>
		/// <param name="iocService">The IoC service.</param>
		protected virtual void RegisterServices(IIoCService iocService)
		{
			RegisterEPGService(iocService);
		}

		/// <summary>
		/// Registers the epg service.
		/// </summary>
		/// <param name="iocService">The ioc service.</param>
		protected virtual void RegisterEPGService(IIoCService iocService)
		{
			iocService.RegisterSingleton<Bellelin.TVCDN.Bridge.TaskBased.IEPGService>(CreateEPGService);
		}

		/// <summary>
		/// Creates a native (not wrapped) http client.
		/// </summary>
		/// <returns>A native http client.</returns>
		protected virtual IHttpClient CreateNativeHttpClient()
		{
			return new SystemNetHttpBasedHttpClient();
		}

		/// <summary>
		/// Creates EPG service.
		/// </summary>
		/// <returns>A <see cref="Bellelin.TVCDN.Bridge.TaskBased.IEPGService" />.</returns>
		protected virtual Bellelin.TVCDN.Bridge.TaskBased.IEPGService CreateEPGService()
		{
			var httpClient = CreateHttpClient();
			// Resolved by key, so this only finds the provider registered under the same
			// CDNUriProvider name in RegisterUriProvider.
			var cdnUriProvider = IocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Uri>>(CDNUriProvider);
			var nativeService = EPGCDN.SDK.Factory.CreateEpgService(EPGCDN.SDK.Factory.CreateHttpClient(httpClient), cdnUriProvider);

			// One handler instance is shared by all five operation adapters below, so a version
			// change seen by any operation triggers the same EPGVersionChanged callback.
			var epgVersionChangedDetectingInterventionHandler = new EPGVersionChangedDetectingInterventionHandler(EPGVersionChanged);

			// Each adapter only hooks after the operation completes; its type arguments must match
			// the request tuple and response type of the wrapped operation.
			var getAvailableEPGsOperationInterventionHandler =
				new Bellelin.Core.Intervention.FlowContextAware.TaskBased.ToFlowContextAwareIInterventionHandlerAdapter<
					TVCDN.SDK.Model.Site,
					EPGCDN.SDK.Services.IResult<TVCDN.SDK.Model.Responses.ResponseGetAvailableEPG_v42>>(onAfterOperationInterventionHandler: epgVersionChangedDetectingInterventionHandler);

			var getScheduleOperationInterventionHandler =
				new Bellelin.Core.Intervention.FlowContextAware.TaskBased.ToFlowContextAwareIInterventionHandlerAdapter<
					Tuple<TVCDN.SDK.Model.Site, DateTime>,
					EPGCDN.SDK.Services.IResult<TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>>(onAfterOperationInterventionHandler: epgVersionChangedDetectingInterventionHandler);

			var getScheduleStationInterventionHandler =
				new Bellelin.Core.Intervention.FlowContextAware.TaskBased.ToFlowContextAwareIInterventionHandlerAdapter<
					Tuple<TVCDN.SDK.Model.Site, DateTime, TVCDN.SDK.Model.Station>,
					EPGCDN.SDK.Services.IResult<TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>>(onAfterOperationInterventionHandler: epgVersionChangedDetectingInterventionHandler);

			var getScheduleSegmentedInterventionHandler =
				new Bellelin.Core.Intervention.FlowContextAware.TaskBased.ToFlowContextAwareIInterventionHandlerAdapter<
					Tuple<TVCDN.SDK.Model.Site, DateTime, TVCDN.SDK.Model.EPGSegmentRange>,
					EPGCDN.SDK.Services.IResult<TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>>(onAfterOperationInterventionHandler: epgVersionChangedDetectingInterventionHandler);

			var getScheduleSegmentedStationInterventionHandler =
				new Bellelin.Core.Intervention.FlowContextAware.TaskBased.ToFlowContextAwareIInterventionHandlerAdapter<
					Tuple<TVCDN.SDK.Model.Site, DateTime, TVCDN.SDK.Model.Station, TVCDN.SDK.Model.EPGSegmentRange>,
					EPGCDN.SDK.Services.IResult<TVCDN.SDK.Model.Responses.ResponseGetSchedule_v42>>(onAfterOperationInterventionHandler: epgVersionChangedDetectingInterventionHandler);

			// Handler arguments are positional and must stay in this order: available EPGs,
			// schedule, station schedule, segmented schedule, segmented station schedule.
			var epgService = new Bellelin.TVCDN.Bridge.TaskBased.InterveningEPGService(nativeService,
				getAvailableEPGsOperationInterventionHandler,
				getScheduleOperationInterventionHandler,
				getScheduleStationInterventionHandler,
				getScheduleSegmentedInterventionHandler,
				getScheduleSegmentedStationInterventionHandler);
			return epgService;
		}

		/// <summary>
		/// Creates a <see cref="IHttpClient"/> to use for performing a series of UserAgent based requests.
		/// The request flow is the client, followed (or wrapped) by e.g. optional timeout client, optional cookie handling clients and finally
		/// the native/concrete client instance that actually performs HTTP/1.1 requests.
		/// </summary>
		/// <returns>A http client.</returns>
		protected virtual IHttpClient CreateHttpClient()
		{
			var iocService = IocService;
			var httpClient = CreateNativeHttpClient();

			ILogService<Bellelin.Core.TaskBased.TaskTimeoutException> logService;
			// A missing timeout log service is tolerated and becomes null; any other resolution
			// error still propagates.
			try
			{
				logService = iocService.ResolveToInstance<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>();
			}
			catch (Bellelin.Core.InversionOfControl.ResolutionNotRegisteredException)
			{
				logService = null;
			}

			IValueProvider<System.TimeSpan> timeoutTimeProvider;
			// The timeout provider is optional in the same way; both nulls are passed on to the
			// timeout wrapper unchanged.
			try
			{
				timeoutTimeProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER");
			}
			catch (Bellelin.Core.InversionOfControl.ResolutionNotRegisteredException)
			{
				timeoutTimeProvider = null;
			}

			httpClient = httpClient.WrapTimeoutHttpClient(timeoutTimeProvider, logService);

			var newCookieStore = iocService.ResolveToInstance<Bellelin.Core.HTTP1_1.ICookieStore>();
			var timeService = iocService.ResolveToInstance<ITimeService>();
			// The cookie handler wraps outermost, so the request order is cookies, then timeout,
			// then the native client.
			httpClient = new CookieHandlingUserAgent(httpClient, newCookieStore, timeService);

			return httpClient;
		}

		/// <summary>
		/// Registers the URI provider.
		/// </summary>
		/// <param name="iocService">The IoC service.</param>
		protected virtual void RegisterUriProvider(IIoCService iocService)
		{
			// Registered under a key so it does not clash with other Uri value providers in the
			// container.
			iocService.RegisterSingleton<IValueProvider<System.Uri>>(GetConcreteInstanceOfIUriProvider, CDNUriProvider);
		}

		/// <summary>
		/// Gets the concrete instance of <see cref="IValueProvider<Uri>"/>.
		/// </summary>
		/// <returns>The concrete instance of <see cref="IValueProvider<Uri>"/>.</returns>
		protected virtual IValueProvider<Uri> GetConcreteInstanceOfIUriProvider()
		{
			return new CDNUriProvider(IocService.ResolveToInstance<TV.TVBootIntegration.Service.IBootConfigurationSettingsService>());
		}

		/// <summary>
		/// Registers the network type provider to client profile information provider adapter.
		/// </summary>
		/// <param name="iocService">The IoC service.</param>
		protected virtual void RegisterNetworkTypeProviderToClientProfileInformationProviderAdapter(IIoCService iocService)
		{
			// Resolution of the network connection type provider is deferred until the adapter is
			// first requested.
			iocService.RegisterSingleton<IValueProvider<ClientProfileInformation>>(GetConcreteInstanceOfNetworkTypeProviderToClientProfileInformationProviderAdapter);
		}

		/// <summary>
		/// Gets the concrete instance of <see cref="IValueProvider<ClientProfileInformation>"/>.
		/// </summary>
		/// <returns>The concrete instance of <see cref="IValueProvider<ClientProfileInformation>"/>.</returns>
		protected virtual IValueProvider<ClientProfileInformation> GetConcreteInstanceOfNetworkTypeProviderToClientProfileInformationProviderAdapter()
		{
			return new NetworkConnectionTypeProviderToCDNIntegrationClientProfileInformationAdapter(IocService.ResolveToInstance<IValueProvider<NetworkConnectionType>>());
		}

		/// <summary>
		/// Called when EPG version changed.
		/// </summary>
		protected virtual void EPGVersionChanged()
		{
		}
	}
}
