/*
 * Wraps, over JNI, a Java factory whose product depends on two inputs: a module object and a
 * javax.inject Provider. The public constructor and the static Create both take that pair. The
 * constructor builds a new Java object, while Create wraps the one Java returns. Get asks the
 * factory for its product. The static ProvideFootballStatsDI takes an EventDI value directly
 * rather than a provider of one. All calls resolve through the one static _members table for this
 * Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Stats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='FootballStatsModule_ProvideFootballStatsDIFactory']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/di/stats/FootballStatsModule_ProvideFootballStatsDIFactory", DoNotGenerateAcw=true)]
	public sealed class FootballStatsModule_ProvideFootballStatsDIFactory : global::Java.Lang.Object, global::Dagger.Internal.IFactory, global::JavaX.Inject.IProvider {
		/// <summary>
		/// Binds to the Java class by JNI name. Every call key below combines a method name with
		/// its exact JNI signature, and a mismatch fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/stats/FootballStatsModule_ProvideFootballStatsDIFactory", typeof (FootballStatsModule_ProvideFootballStatsDIFactory));

		/// <summary>
		/// JNI class handle of the bound Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class as its own threshold to the Java.Lang.Object base; the managed type
		/// follows below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object, as GetObject does for the reference
		/// returned by Create.
		/// </summary>
		internal FootballStatsModule_ProvideFootballStatsDIFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='FootballStatsModule_ProvideFootballStatsDIFactory']/constructor[@name='FootballStatsModule_ProvideFootballStatsDIFactory' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljavax/inject/Provider;)V", "")]
		public unsafe FootballStatsModule_ProvideFootballStatsDIFactory (global::Java.Lang.Object module, global::JavaX.Inject.IProvider eventDIProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI slot per Java constructor parameter, in declaration order: module first,
				// provider second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				// The provider is declared as an interface, so it is cast to Java.Lang.Object to
				// read its handle. A null provider is not rejected and reaches Java as null.
				__args [1] = new JniArgumentValue (eventDIProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventDIProvider).Handle);
				// The Java object is started, bound to this wrapper by SetHandle, and then
				// finished. FinishCreateInstance needs the handle set first because it acts on
				// this wrapper.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;)V", this, __args);
			} finally {
				// Both arguments are kept reachable until Java has returned, so neither handle is
				// released mid-call.
				global::System.GC.KeepAlive (module);
				global::System.GC.KeepAlive (eventDIProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='FootballStatsModule_ProvideFootballStatsDIFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/stats/FootballStatsModule_ProvideFootballStatsDIFactory;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.DI.Stats.FootballStatsModule_ProvideFootballStatsDIFactory Create (global::Java.Lang.Object module, global::JavaX.Inject.IProvider eventDIProvider)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				__args [1] = new JniArgumentValue (eventDIProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventDIProvider).Handle);
				// Calls the static Java create with the same two arguments as the constructor.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/stats/FootballStatsModule_ProvideFootballStatsDIFactory;", __args);
				// TransferLocalRef makes the returned wrapper own the local reference Java handed
				// back.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Stats.FootballStatsModule_ProvideFootballStatsDIFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (module);
				global::System.GC.KeepAlive (eventDIProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='FootballStatsModule_ProvideFootballStatsDIFactory']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/syrelor/velrevia/di/stats/football/FootballStatsDI;", "")]
		public unsafe global::Java.Lang.Object? Get ()
		{
			// Maps to the Java get method. The declared return is Java.Lang.Object, so callers
			// must convert it before using it as the football stats type.
			const string __id = "get.()Lcom/syrelor/velrevia/di/stats/football/FootballStatsDI;";
			try {
				// The call is dispatched virtually, so the Java object's own get runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='FootballStatsModule_ProvideFootballStatsDIFactory']/method[@name='provideFootballStatsDI' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.syrelor.velrevia.di.event.EventDI']]"
		[global::Android.Runtime.Register ("provideFootballStatsDI", "(Ljava/lang/Object;Lcom/syrelor/velrevia/di/event/EventDI;)Lcom/syrelor/velrevia/di/stats/football/FootballStatsDI;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.DI.Stats.Football.FootballStatsDI? ProvideFootballStatsDI (global::Java.Lang.Object? instance, global::Com.Syrelor.Velrevia.DI.Event.EventDI eventDI)
		{
			try {
				// Unlike Create, the second slot here holds an EventDI object itself, not a
				// provider of one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (instance == null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue (eventDI == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventDI).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("provideFootballStatsDI.(Ljava/lang/Object;Lcom/syrelor/velrevia/di/event/EventDI;)Lcom/syrelor/velrevia/di/stats/football/FootballStatsDI;", __args);
				// The return is declared nullable, and the reference is wrapped as
				// FootballStatsDI.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Stats.Football.FootballStatsDI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers alive until the static call has finished.
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (eventDI);
			}
		}

	}
}
