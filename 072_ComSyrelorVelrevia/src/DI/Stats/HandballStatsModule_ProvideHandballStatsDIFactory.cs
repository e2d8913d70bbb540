/*
 * Wraps, over JNI, a Java factory built from a module object and a javax.inject Provider. The
 * public constructor creates a new Java factory from that pair, and the static Create wraps the
 * factory that Java returns for it. Get asks the factory for its product. The static
 * ProvideHandballStatsDI calls Java with an instance and an EventDI value, rather than a provider.
 * Every call goes through the static _members table bound to this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Stats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='HandballStatsModule_ProvideHandballStatsDIFactory']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/di/stats/HandballStatsModule_ProvideHandballStatsDIFactory", DoNotGenerateAcw=true)]
	public sealed class HandballStatsModule_ProvideHandballStatsDIFactory : global::Java.Lang.Object, global::Dagger.Internal.IFactory, global::JavaX.Inject.IProvider {
		/// <summary>
		/// Ties this wrapper to its Java class by JNI name. Method keys below are "name.signature"
		/// strings that must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/stats/HandballStatsModule_ProvideHandballStatsDIFactory", typeof (HandballStatsModule_ProvideHandballStatsDIFactory));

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
		/// Threshold class and type both name this class itself, reported to the Java.Lang.Object
		/// base.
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
		/// Wraps an existing Java reference; GetObject builds peers of this type through this
		/// constructor when Create returns.
		/// </summary>
		internal HandballStatsModule_ProvideHandballStatsDIFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='HandballStatsModule_ProvideHandballStatsDIFactory']/constructor[@name='HandballStatsModule_ProvideHandballStatsDIFactory' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljavax/inject/Provider;)V", "")]
		public unsafe HandballStatsModule_ProvideHandballStatsDIFactory (global::Java.Lang.Object module, global::JavaX.Inject.IProvider eventDIProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument slots follow the Java constructor order: module, then provider.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				// The provider interface is cast to Java.Lang.Object to obtain its handle. A null
				// provider is not rejected and is passed to Java as null.
				__args [1] = new JniArgumentValue (eventDIProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventDIProvider).Handle);
				// Three steps in fixed order: create the Java object, let SetHandle bind and own
				// its local reference, then finish construction on the bound wrapper.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;)V", this, __args);
			} finally {
				// Holds both managed arguments until the JNI constructor has used their handles.
				global::System.GC.KeepAlive (module);
				global::System.GC.KeepAlive (eventDIProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='HandballStatsModule_ProvideHandballStatsDIFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/Object;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/stats/HandballStatsModule_ProvideHandballStatsDIFactory;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.DI.Stats.HandballStatsModule_ProvideHandballStatsDIFactory Create (global::Java.Lang.Object module, global::JavaX.Inject.IProvider eventDIProvider)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				__args [1] = new JniArgumentValue (eventDIProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventDIProvider).Handle);
				// Static Java create, taking the same module and provider pair as the constructor.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/stats/HandballStatsModule_ProvideHandballStatsDIFactory;", __args);
				// The new wrapper takes ownership of the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Stats.HandballStatsModule_ProvideHandballStatsDIFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (module);
				global::System.GC.KeepAlive (eventDIProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='HandballStatsModule_ProvideHandballStatsDIFactory']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/syrelor/velrevia/di/stats/handball/HandballStatsDI;", "")]
		public unsafe global::Java.Lang.Object? Get ()
		{
			// Maps to the Java get method. The declared return is Java.Lang.Object, so callers
			// convert it to reach the handball stats type.
			const string __id = "get.()Lcom/syrelor/velrevia/di/stats/handball/HandballStatsDI;";
			try {
				// The call is dispatched virtually on this Java object and passes no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='HandballStatsModule_ProvideHandballStatsDIFactory']/method[@name='provideHandballStatsDI' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.syrelor.velrevia.di.event.EventDI']]"
		[global::Android.Runtime.Register ("provideHandballStatsDI", "(Ljava/lang/Object;Lcom/syrelor/velrevia/di/event/EventDI;)Lcom/syrelor/velrevia/di/stats/handball/HandballStatsDI;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.DI.Stats.Handball.HandballStatsDI? ProvideHandballStatsDI (global::Java.Lang.Object? instance, global::Com.Syrelor.Velrevia.DI.Event.EventDI eventDI)
		{
			try {
				// The second slot takes an EventDI object directly; Create instead takes a
				// provider.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (instance == null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue (eventDI == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventDI).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("provideHandballStatsDI.(Ljava/lang/Object;Lcom/syrelor/velrevia/di/event/EventDI;)Lcom/syrelor/velrevia/di/stats/handball/HandballStatsDI;", __args);
				// The declared result is nullable, and the reference is wrapped as
				// HandballStatsDI.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Stats.Handball.HandballStatsDI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument wrappers stay reachable until the static call returns.
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (eventDI);
			}
		}

	}
}
