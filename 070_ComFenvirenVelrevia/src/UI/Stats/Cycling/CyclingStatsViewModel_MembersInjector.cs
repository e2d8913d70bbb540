/*
 * Bridges a Dagger members injector for the cycling stats view model. The public constructor or
 * the static Create takes one javax.inject provider each for the cycling repository, the standings
 * mapper, the group mapper and analytics, in that fixed order. InjectMembers then hands a view
 * model to the Java injector, which per Dagger's MembersInjector contract injects its
 * dependencies. The four static Inject methods take an instance plus one dependency each, with the
 * same types as the view model's setters. Every call is forwarded over JNI through one shared
 * JniPeerMembers table.
 */
namespace Com.Fenviren.Velrevia.UI.Stats.Cycling
{
	/// <summary>
	/// Wraps the Java injector class and implements IMembersInjector, so it can be handed to Dagger
	/// code that expects that interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel_MembersInjector", DoNotGenerateAcw=true)]
	public sealed class CyclingStatsViewModel_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {
		/// <summary>
		/// Resolves this class's Java methods by the exact name and JNI signature found in each
		/// __id string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel_MembersInjector", typeof (CyclingStatsViewModel_MembersInjector));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle and managed type this binding is registered for to the
		/// base Java.Lang.Object.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java injector; no Java constructor runs.
		/// </summary>
		internal CyclingStatsViewModel_MembersInjector (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java injector from four providers. All four parameters share the IProvider
		/// type and the JNI signature lists four identical Provider entries, so swapping two
		/// arguments is caught neither by the C# compiler nor by the method lookup.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", "")]
		public unsafe CyclingStatsViewModel_MembersInjector (global::JavaX.Inject.IProvider cyclingRepositoryProvider, global::JavaX.Inject.IProvider standingsUIMapperProvider, global::JavaX.Inject.IProvider standingsGroupUIMapperProvider, global::JavaX.Inject.IProvider analyticsProvider) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V";

			// A non-zero handle means this peer is being attached to a Java object that already
			// exists, so no second one is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Each provider becomes its Java handle, or Java null when the argument is null;
				// the same array feeds StartCreateInstance and FinishCreateInstance so both steps
				// see identical arguments.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cyclingRepositoryProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cyclingRepositoryProvider).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((standingsUIMapperProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) standingsUIMapperProvider).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((standingsGroupUIMapperProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) standingsGroupUIMapperProvider).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((analyticsProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) analyticsProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Must precede FinishCreateInstance, which completes construction through this
				// wrapper's handle.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps every provider reachable until construction has finished, so none of the
				// handles in __args is invalidated during the call.
				global::System.GC.KeepAlive (cyclingRepositoryProvider);
				global::System.GC.KeepAlive (standingsUIMapperProvider);
				global::System.GC.KeepAlive (standingsGroupUIMapperProvider);
				global::System.GC.KeepAlive (analyticsProvider);
			}
		}

		/// <summary>
		/// Static factory; it returns the result typed as the IMembersInjector interface rather
		/// than as this class, and needs no existing injector instance.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Ldagger/MembersInjector;", "")]
		public static unsafe global::Dagger.IMembersInjector Create (global::JavaX.Inject.IProvider cyclingRepositoryProvider, global::JavaX.Inject.IProvider standingsUIMapperProvider, global::JavaX.Inject.IProvider standingsGroupUIMapperProvider, global::JavaX.Inject.IProvider analyticsProvider)
		{
			const string __id = "create.(Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Ldagger/MembersInjector;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cyclingRepositoryProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cyclingRepositoryProvider).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((standingsUIMapperProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) standingsUIMapperProvider).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((standingsGroupUIMapperProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) standingsGroupUIMapperProvider).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((analyticsProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) analyticsProvider).Handle);
				// StaticMethods resolves against the class itself, so no receiver object is
				// passed, only the four arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes ownership of the returned local reference; a Java null result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cyclingRepositoryProvider);
				global::System.GC.KeepAlive (standingsUIMapperProvider);
				global::System.GC.KeepAlive (standingsGroupUIMapperProvider);
				global::System.GC.KeepAlive (analyticsProvider);
			}
		}

		/// <summary>
		/// Static call taking the target view model and an analytics value; both cross as handles
		/// or Java null, and nothing is read back.
		/// </summary>
		[global::Android.Runtime.Register ("injectAnalytics", "(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V", "")]
		public static unsafe void InjectAnalytics (global::Com.Fenviren.Velrevia.UI.Stats.Cycling.CyclingStatsViewModel instance, global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics analytics)
		{
			const string __id = "injectAnalytics.(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null instance is passed on as Java null rather than rejected here; what
				// happens then is decided by the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((instance == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((analytics == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (analytics);
			}
		}

		/// <summary>
		/// Same pattern as InjectAnalytics, for the cycling repository.
		/// </summary>
		[global::Android.Runtime.Register ("injectCyclingRepository", "(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;Lcom/fenviren/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository;)V", "")]
		public static unsafe void InjectCyclingRepository (global::Com.Fenviren.Velrevia.UI.Stats.Cycling.CyclingStatsViewModel instance, global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaCyclingStatsRepository cyclingRepository)
		{
			const string __id = "injectCyclingRepository.(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;Lcom/fenviren/velrevia/domain/repository/stats/VelreViaCyclingStatsRepository;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((instance == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((cyclingRepository == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cyclingRepository).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (cyclingRepository);
			}
		}

		/// <summary>
		/// Forwards to the Java injectMembers with the view model's handle;
		/// InvokeAbstractVoidMethod dispatches virtually, so whichever Java implementation the
		/// object actually has is the one that runs.
		/// </summary>
		[global::Android.Runtime.Register ("injectMembers", "(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;)V", "")]
		public unsafe void InjectMembers (global::Com.Fenviren.Velrevia.UI.Stats.Cycling.CyclingStatsViewModel instance)
		{
			const string __id = "injectMembers.(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((instance == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (instance);
			}
		}

		/// <summary>
		/// Satisfies the IMembersInjector signature by casting to the view model type. A null p0
		/// passes through as null, but a non-null p0 must already be a CyclingStatsViewModel
		/// managed wrapper; a plain Java.Lang.Object around the same Java object makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public void InjectMembers (global::Java.Lang.Object p0) => InjectMembers ((global::Com.Fenviren.Velrevia.UI.Stats.Cycling.CyclingStatsViewModel) p0);

		/// <summary>
		/// Same pattern as InjectAnalytics, for the group standings mapper.
		/// </summary>
		[global::Android.Runtime.Register ("injectStandingsGroupUIMapper", "(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper;)V", "")]
		public static unsafe void InjectStandingsGroupUIMapper (global::Com.Fenviren.Velrevia.UI.Stats.Cycling.CyclingStatsViewModel instance, global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Mapper.StandingsGroupUIMapper standingsGroupUIMapper)
		{
			const string __id = "injectStandingsGroupUIMapper.(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsGroupUIMapper;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((instance == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((standingsGroupUIMapper == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) standingsGroupUIMapper).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (standingsGroupUIMapper);
			}
		}

		/// <summary>
		/// Same pattern as InjectAnalytics, for the standings mapper.
		/// </summary>
		[global::Android.Runtime.Register ("injectStandingsUIMapper", "(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsUIMapper;)V", "")]
		public static unsafe void InjectStandingsUIMapper (global::Com.Fenviren.Velrevia.UI.Stats.Cycling.CyclingStatsViewModel instance, global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Mapper.StandingsUIMapper standingsUIMapper)
		{
			const string __id = "injectStandingsUIMapper.(Lcom/fenviren/velrevia/ui/stats/cycling/CyclingStatsViewModel;Lcom/fenviren/velrevia/ui/stats/cycling/mapper/StandingsUIMapper;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((instance == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((standingsUIMapper == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) standingsUIMapper).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (standingsUIMapper);
			}
		}
	}
}
