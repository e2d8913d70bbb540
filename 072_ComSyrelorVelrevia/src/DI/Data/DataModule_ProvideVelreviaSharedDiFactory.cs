/*
 * Exposes a Java dependency-injection factory that yields the shared dependency container. The
 * factory can be built from a module and four providers, for a context, an environment, an
 * analytics manager and a resource-providers object. The static provide method instead takes those
 * four values themselves and returns the container. Every member goes through the shared _members
 * instance, which finds Java methods by name and JNI signature. Arguments pass as JNI handles,
 * with null sent as a zero handle, and are kept alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Data;

/*
 * Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreviaSharedDiFactory']"
 */
[global::Android.Runtime.RegisterAttribute("com/syrelor/velrevia/di/data/DataModule_ProvideVelreviaSharedDiFactory", DoNotGenerateAcw=true)]
public sealed class DataModule_ProvideVelreviaSharedDiFactory : global::Java.Lang.Object, global::Dagger.Internal.IFactory, global::JavaX.Inject.IProvider {
	/// <summary>
	/// Java class handle from the shared peer members; hides the base member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreviaSharedDiFactory']"
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Directs base-class JNI lookups to this Java class.
		get => _members;
	}

	/// <summary>
	/// Comes from _members like ThresholdType, keeping the pair consistent.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java handle with no Java constructor call; transfer sets ownership of the
	/// reference.
	/// </summary>
	internal DataModule_ProvideVelreviaSharedDiFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// The JNI class name here must match the Java class exactly or no method can be found.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/data/DataModule_ProvideVelreviaSharedDiFactory", typeof (DataModule_ProvideVelreviaSharedDiFactory));


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreviaSharedDiFactory']/constructor[@name='DataModule_ProvideVelreviaSharedDiFactory' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider'] and parameter[3][@type='javax.inject.Provider'] and parameter[4][@type='javax.inject.Provider'] and parameter[5][@type='javax.inject.Provider']]"
	[Register (".ctor", "(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", "")]
	public unsafe DataModule_ProvideVelreviaSharedDiFactory (global::Java.Lang.Object? module, global::JavaX.Inject.IProvider? contextProvider, global::JavaX.Inject.IProvider? environmentProvider, global::JavaX.Inject.IProvider? analyticsManagerProvider, global::JavaX.Inject.IProvider? providersProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// No second Java object is created if one is already attached to this instance.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Five slots in signature order: module, then the context, environment, analytics
			// manager and providers providers; changing the order silently mismatches them on the
			// Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// A null argument becomes a zero handle that Java receives as null.
			__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
			__args [1] = new JniArgumentValue ((contextProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contextProvider).Handle);
			__args [2] = new JniArgumentValue ((environmentProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environmentProvider).Handle);
			__args [3] = new JniArgumentValue ((analyticsManagerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsManagerProvider).Handle);
			__args [4] = new JniArgumentValue ((providersProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providersProvider).Handle);
			// The Java object is obtained and bound to this wrapper, taking over the local
			// reference, before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", this, __args);
		} finally {
			// Keeps all five wrappers reachable until the JNI call ends, even on an exception.
			global::System.GC.KeepAlive (module);
			global::System.GC.KeepAlive (contextProvider);
			global::System.GC.KeepAlive (environmentProvider);
			global::System.GC.KeepAlive (analyticsManagerProvider);
			global::System.GC.KeepAlive (providersProvider);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreviaSharedDiFactory']/method[@name='create' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider'] and parameter[3][@type='javax.inject.Provider'] and parameter[4][@type='javax.inject.Provider'] and parameter[5][@type='javax.inject.Provider']]"
	[Register ("create", "(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideVelreviaSharedDiFactory;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideVelreviaSharedDiFactory Create (global::Java.Lang.Object? module, global::JavaX.Inject.IProvider? contextProvider, global::JavaX.Inject.IProvider? environmentProvider, global::JavaX.Inject.IProvider? analyticsManagerProvider, global::JavaX.Inject.IProvider? providersProvider)
	{
		// Marshals the same five arguments but lets Java's static create build the factory.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
			__args [1] = new JniArgumentValue ((contextProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contextProvider).Handle);
			__args [2] = new JniArgumentValue ((environmentProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environmentProvider).Handle);
			__args [3] = new JniArgumentValue ((analyticsManagerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsManagerProvider).Handle);
			__args [4] = new JniArgumentValue ((providersProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providersProvider).Handle);
			// Looked up by the exact "name.signature" text; any mismatch fails the call.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideVelreviaSharedDiFactory;", __args);
			// Takes over the returned local reference; a zero handle yields null despite the
			// non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideVelreviaSharedDiFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (module);
			global::System.GC.KeepAlive (contextProvider);
			global::System.GC.KeepAlive (environmentProvider);
			global::System.GC.KeepAlive (analyticsManagerProvider);
			global::System.GC.KeepAlive (providersProvider);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreviaSharedDiFactory']/method[@name='get' and count(parameter)=0]"
	[Register ("get", "()Lcom/syrelor/velrevia/di/VelreViaSharedDI;", "")]
	public unsafe global::Java.Lang.Object? Get ()
	{
		// The key names Java's get, declared to return the shared container type.
		const string __id = "get.()Lcom/syrelor/velrevia/di/VelreViaSharedDI;";
		// The call goes through the Java provider interface, so the declared result is a plain
		// Java.Lang.Object; callers must cast it to VelreViaSharedDI themselves.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// The wrapper takes ownership of the returned local reference; a Java null comes back as
		// null.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreviaSharedDiFactory']/method[@name='provideVelreviaSharedDi' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.syrelor.velrevia.domain.Environment'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='com.syrelor.velrevia.resources.ResourceProviders']]"
	[Register ("provideVelreviaSharedDi", "(Ljava/lang/Object;Landroid/content/Context;Lcom/syrelor/velrevia/domain/Environment;Ljava/lang/Object;Lcom/syrelor/velrevia/resources/ResourceProviders;)Lcom/syrelor/velrevia/di/VelreViaSharedDI;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.DI.VelreViaSharedDI? ProvideVelreviaSharedDi (global::Java.Lang.Object? instance, global::Android.Content.Context? context, global::Com.Syrelor.Velrevia.Domain.Environment? environment, global::Java.Lang.Object? analyticsManager, global::Com.Syrelor.Velrevia.Resources.ResourceProviders? providers)
	{
		// Builds the container through the static Java method from a module instance and four
		// ready values instead of providers.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
			// The context argument is an Android Context, passed as a handle like the rest.
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
			// The analytics manager is typed only as Java.Lang.Object in both the managed and JNI
			// signatures, so any Java object handle is accepted here.
			__args [3] = new JniArgumentValue ((analyticsManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsManager).Handle);
			__args [4] = new JniArgumentValue ((providers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providers).Handle);
			// The JNI signature fixes the order: module, Context, Environment, analytics object,
			// resource providers.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("provideVelreviaSharedDi.(Ljava/lang/Object;Landroid/content/Context;Lcom/syrelor/velrevia/domain/Environment;Ljava/lang/Object;Lcom/syrelor/velrevia/resources/ResourceProviders;)Lcom/syrelor/velrevia/di/VelreViaSharedDI;", __args);
			// Wrapped as the container type; a Java null gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.VelreViaSharedDI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// All five inputs stay alive until after the JNI call, even if it throws.
			global::System.GC.KeepAlive (instance);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (environment);
			global::System.GC.KeepAlive (analyticsManager);
			global::System.GC.KeepAlive (providers);
		}
	}

}
