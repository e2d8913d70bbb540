/*
 * Registers the recording stack in the IIocService it is given. The parts are a settings provider,
 * the data-layer PVR service, performance-monitoring intervention handlers for IRecordingService
 * methods, the domain recording and series detail services, and a RecordingChangeNotifier runnable
 * stored under a fixed key. Initialize is the only public entry point and calls one protected
 * virtual step per part, in a fixed order. Each part has a parameterless overload, an overload
 * that takes the key, types or instance, and a getter that supplies them, so a subclass can
 * replace one part's types, key or instance and keep the registration call. All steps work on the
 * container held in IocService.
 */
using System;
using System.Threading.Tasks;
using Bellelin.TV.Application.Services;

namespace Bellelin.TV.Application
{
	public class RecordingServicesInitializer
	{
		/// <summary>
		/// Key under which the change notifier runnable is registered; code that resolves that
		/// instance by key must use this same string.
		/// </summary>
		public const string RecordingChangeNotifierKey = "RecordingChangeNotifierKey";

		/// <summary>
		/// Set once in the constructor and never null after it; the parameterless steps pass it on,
		/// and the handlers and notifier getter resolve their dependencies from it directly.
		/// </summary>
		protected IIocService IocService;

		/// <summary>
		/// A null container throws ArgumentNullException here, so no later method needs its own
		/// null check.
		/// </summary>
		public RecordingServicesInitializer(IIocService iocService)
		{
			IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
		}

		/// <summary>
		/// Runs each step synchronously, in order. The notifier step comes last because its getter
		/// resolves RecordingChangeNotifier at once, so every registration made above is already in
		/// place when it is built. The returned task is already complete, so an exception from any
		/// step is thrown by this call rather than stored in the task.
		/// </summary>
		public virtual Task Initialize()
		{
			RegisterDomainRecordingSettingsProvider(IocService);
			RegisterDataPVRService(IocService);
			RegisterRecordingInterventionHandlers(IocService);
			RegisterDomainRecordingService(IocService);
			RegisterDomainSeriesDetailService(IocService);
			RegisterRecordingChangeNotifier(IocService);

			return Task.FromResult(true);
		}

		/// <summary>
		/// Registers one PerfMonInterventionHandler per IRecordingService method name. Each is
		/// built from typeof(IRecordingService), the method name and a PerformanceMetric log
		/// service resolved with no key from IocService, separately for each handler. The two type
		/// arguments of the registered interface must match the handler's own, so the types and the
		/// name are changed together.
		/// </summary>
		protected virtual void RegisterRecordingInterventionHandlers(IIocService iocService)
		{
			// GetUsersRecordings pairs a Tuple of RecordingsFilter, bool and SortDirection with a
			// result holding a collection of IRecording.
			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::System.Tuple<global::Bellelin.TV.DomainModelServices.RecordingsFilter, bool, global::Bellelin.TV.DomainModelServices.SortDirection>, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.ICollection<global::Bellelin.TV.DomainModel.IRecording>>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::System.Tuple<global::Bellelin.TV.DomainModelServices.RecordingsFilter, bool, global::Bellelin.TV.DomainModelServices.SortDirection>, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.ICollection<global::Bellelin.TV.DomainModel.IRecording>>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "GetUsersRecordings", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			// The only difference from GetUsersRecordings is the extra int in the tuple, which
			// keeps the two handler types distinct.
			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::System.Tuple<global::Bellelin.TV.DomainModelServices.RecordingsFilter, bool, global::Bellelin.TV.DomainModelServices.SortDirection, int>, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.ICollection<global::Bellelin.TV.DomainModel.IRecording>>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::System.Tuple<global::Bellelin.TV.DomainModelServices.RecordingsFilter, bool, global::Bellelin.TV.DomainModelServices.SortDirection, int>, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.ICollection<global::Bellelin.TV.DomainModel.IRecording>>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "GetLatestRecordings", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			// Here the tuple's middle member is an IRecording rather than a bool.
			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::System.Tuple<global::Bellelin.TV.DomainModelServices.RecordingsFilter, global::Bellelin.TV.DomainModel.IRecording, global::Bellelin.TV.DomainModelServices.SortDirection>, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.ICollection<global::Bellelin.TV.DomainModel.IRecording>>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::System.Tuple<global::Bellelin.TV.DomainModelServices.RecordingsFilter, global::Bellelin.TV.DomainModel.IRecording, global::Bellelin.TV.DomainModelServices.SortDirection>, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.ICollection<global::Bellelin.TV.DomainModel.IRecording>>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "GetRelatedRecordings", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);
			// GetRecording and GetRecordingsByAiringId both take a string and differ only in the
			// result: a single IRecording here, a collection in the next registration.
			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<string, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<string, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "GetRecording", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<string, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.ICollection<global::Bellelin.TV.DomainModel.IRecording>>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<string, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.ICollection<global::Bellelin.TV.DomainModel.IRecording>>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "GetRecordingsByAiringId", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			// UpdateRecording, UnscheduleRecording and DeleteRecording all use the same type
			// argument pair, IRecording to a result of IRecording. Only the method name passed to
			// the handler differs.
			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::Bellelin.TV.DomainModel.IRecording, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::Bellelin.TV.DomainModel.IRecording, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "UpdateRecording", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			// The quota list handler is the only one keyed on IUser, and its result wraps an IList
			// rather than an ICollection.
			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::Bellelin.TV.DomainModel.IUser, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.IList<global::Bellelin.TV.DomainModel.IRecordingQuota>>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::Bellelin.TV.DomainModel.IUser, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.IList<global::Bellelin.TV.DomainModel.IRecordingQuota>>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "GetRecordingQuotaList", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::Bellelin.TV.DomainModel.IAiring, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::Bellelin.TV.DomainModel.IAiring, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "ScheduleRecording", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::Bellelin.TV.DomainModel.IRecording, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::Bellelin.TV.DomainModel.IRecording, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "UnscheduleRecording", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::Bellelin.TV.DomainModel.IRecording, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::Bellelin.TV.DomainModel.IRecording, global::Bellelin.TV.DomainModel.IDomainModelResult<global::Bellelin.TV.DomainModel.IRecording>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "DeleteRecording", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);

			// DeleteRecordings works on a sequence: both the first type argument and the result
			// wrap IEnumerable of IRecording.
			iocService.RegisterInstance<global::Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<global::System.Collections.Generic.IEnumerable<global::Bellelin.TV.DomainModel.IRecording>, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.IEnumerable<global::Bellelin.TV.DomainModel.IRecording>>>>(
				new global::Bellelin.TV.DomainModelServices.Performance.PerfMonInterventionHandler<global::System.Collections.Generic.IEnumerable<global::Bellelin.TV.DomainModel.IRecording>, global::Bellelin.TV.DomainModel.IDomainModelResult<global::System.Collections.Generic.IEnumerable<global::Bellelin.TV.DomainModel.IRecording>>>(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), "DeleteRecordings", IIocServiceExtension.Resolve<global::Bellelin.Core.Diagnostics.TaskBased.ILogService<global::Bellelin.TV.DomainModelServices.Performance.PerformanceMetric>>(IocService, null, false)), null, false);
		}

		/// <summary>
		/// Joins the fixed key with the instance from the getter below.
		/// </summary>
		protected virtual void RegisterRecordingChangeNotifier(IIocService iocService)
		{
			RegisterRecordingChangeNotifier(iocService, RecordingChangeNotifierKey, GetConcreteInstanceOfIRunnableForRecordingChangeNotifier());
		}

		/// <summary>
		/// Registers the given IRunnable under key without wrapping it. Override this to change how
		/// it is stored rather than which instance is stored.
		/// </summary>
		protected virtual void RegisterRecordingChangeNotifier(IIocService iocService, string key, global::Bellelin.Core.Runnable.TaskBased.IRunnable concreteInstance)
		{
			iocService.RegisterInstance(concreteInstance, key, true);
		}

		/// <summary>
		/// Resolves RecordingChangeNotifier from IocService with no key and returns it as an
		/// IRunnable. Because the resolve happens here, that type must already be resolvable when
		/// Initialize reaches its last step.
		/// </summary>
		protected virtual global::Bellelin.Core.Runnable.TaskBased.IRunnable GetConcreteInstanceOfIRunnableForRecordingChangeNotifier()
		{
			return IIocServiceExtension.Resolve<global::Bellelin.TV.DomainModelServices.RecordingChangeNotifier>(IocService, null, true);
		}

		protected virtual void RegisterDomainSeriesDetailService(IIocService iocService)
		{
			RegisterDomainSeriesDetailService(iocService, GetConcreteTypesOfDomainISeriesDetailService());
		}

		/// <summary>
		/// ISeriesDetailService is registered with no key, and concreteTypes is passed through in
		/// the order given.
		/// </summary>
		protected virtual void RegisterDomainSeriesDetailService(IIocService iocService, params Type[] concreteTypes)
		{
			iocService.RegisterSingletonType(typeof(global::Bellelin.TV.DomainModelServices.ISeriesDetailService), null, true, concreteTypes);
		}

		/// <summary>
		/// The order of this array is the order handed to the container: SeriesDetailService, then
		/// ChangeNotifyingSeriesDetailService, then CachingSeriesDetailService. Reordering, adding
		/// or dropping entries changes what the container receives.
		/// </summary>
		protected virtual Type[] GetConcreteTypesOfDomainISeriesDetailService()
		{
			return new Type[]
			{
				typeof(global::Bellelin.TV.DomainModelServices.Series.SeriesDetailService),
				typeof(global::Bellelin.TV.DomainModelServices.ChangeNotifyingSeriesDetailService),
				typeof(global::Bellelin.TV.DomainModelServices.CachingSeriesDetailService),
			};
		}

		protected virtual void RegisterDomainRecordingService(IIocService iocService)
		{
			RegisterDomainRecordingService(iocService, GetConcreteTypesOfDomainIRecordingService());
		}

		/// <summary>
		/// IRecordingService is registered as a singleton type with no key, and the array order is
		/// kept.
		/// </summary>
		protected virtual void RegisterDomainRecordingService(IIocService iocService, params Type[] concreteTypes)
		{
			iocService.RegisterSingletonType(typeof(global::Bellelin.TV.DomainModelServices.IRecordingService), null, true, concreteTypes);
		}

		/// <summary>
		/// The four types reach RegisterSingletonType in this order: RecordingService,
		/// SimpleCachingRecordingService, StreamlinedRecordingService, InterveningRecordingService.
		/// </summary>
		protected virtual Type[] GetConcreteTypesOfDomainIRecordingService()
		{
			return new Type[]
			{
				typeof(global::Bellelin.TV.DomainModelServices.RecordingService),
				typeof(global::Bellelin.TV.DomainModelServices.SimpleCachingRecordingService),
				typeof(global::Bellelin.TV.DomainModelServices.StreamlinedRecordingService),
				typeof(global::Bellelin.TV.DomainModelServices.InterveningRecordingService),
			};
		}

		protected virtual void RegisterDataPVRService(IIocService iocService)
		{
			// The null key registers the data-layer IPVRService without a name.
			RegisterDataPVRService(iocService, null, GetConcreteTypesOfDataIPVRService());
		}

		/// <summary>
		/// With a non-null key, a subclass can register the same types under a name instead.
		/// </summary>
		protected virtual void RegisterDataPVRService(IIocService iocService, string key, params Type[] concreteTypes)
		{
			iocService.RegisterSingletonType(typeof(global::Bellelin.TV.Services.PVRService.IPVRService), key, true, concreteTypes);
		}

		/// <summary>
		/// PVRService comes before OnlinePVRService, and both come from the BTAIntegration layer.
		/// </summary>
		protected virtual Type[] GetConcreteTypesOfDataIPVRService()
		{
			return new Type[] {
				typeof(global::Bellelin.TV.BTAIntegration.Services.PVRService.PVRService),
				typeof(global::Bellelin.TV.BTAIntegration.Services.PVRService.ContextMapping.OnlinePVRService),
			};
		}

		protected virtual void RegisterDomainRecordingSettingsProvider(IIocService iocService)
		{
			// Follows the same pattern as the PVR service: a null key and one singleton-type
			// registration.
			RegisterDomainRecordingSettingsProvider(iocService, null, GetConcreteTypesOfDomainIRecordingSettingsProvider());
		}

		protected virtual void RegisterDomainRecordingSettingsProvider(IIocService iocService, string key, params Type[] concreteTypes)
		{
			iocService.RegisterSingletonType(typeof(global::Bellelin.TV.DomainModelServices.IRecordingSettingsProvider), key, true, concreteTypes);
		}

		protected virtual Type[] GetConcreteTypesOfDomainIRecordingSettingsProvider()
		{
			// This single-entry array makes RecordingSettingsProvider the only concrete type for
			// IRecordingSettingsProvider.
			return new Type[] { typeof(global::Bellelin.TV.Application.Providers.RecordingSettingsProvider), };
		}
	}
}
