/*
 * Exposes a Java dependency-injection factory that yields a preferences object from a module and a
 * provider of the shared dependency container. The shared _members instance ties the type to its
 * Java class, and every constructor and method finds its Java counterpart through it by name and
 * JNI signature. Callers may build the factory, fetch the preferences through the provider
 * interface with Get, or call the static provide method with a container they already hold.
 * Arguments cross to Java as handles, and every method keeps them alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Data;

/*
 * Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreViaPreferenceFactory']"
 */
[global::Android.Runtime.RegisterAttribute("com/syrelor/velrevia/di/data/DataModule_ProvideVelreViaPreferenceFactory", DoNotGenerateAcw=true)]
public sealed class DataModule_ProvideVelreViaPreferenceFactory : global::Java.Lang.Object, global::Dagger.Internal.IFactory, global::JavaX.Inject.IProvider {
	/// <summary>
	/// Java class handle taken from the shared peer members; hides the base member of that name.
	/// </summary>
	internal static new IntPtr class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreViaPreferenceFactory']"
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Makes base-class JNI lookups resolve against this Java class.
		get => _members;
	}

	/// <summary>
	/// Read from _members together with ThresholdType, so both always describe this class.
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
	/// Wraps an existing Java handle without running a Java constructor; transfer says who owns the
	/// reference.
	/// </summary>
	internal DataModule_ProvideVelreViaPreferenceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// The class-name string must match the Java class exactly; every lookup depends on it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/data/DataModule_ProvideVelreViaPreferenceFactory", typeof (DataModule_ProvideVelreViaPreferenceFactory));


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreViaPreferenceFactory']/constructor[@name='DataModule_ProvideVelreViaPreferenceFactory' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider']]"
	[Register (".ctor", "(Ljava/lang/Object;Ljavax/inject/Provider;)V", "")]
	public unsafe DataModule_ProvideVelreViaPreferenceFactory (global::Java.Lang.Object? module, global::JavaX.Inject.IProvider? sharedDIProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when this instance already has a Java object attached, so only one is ever
		// bound.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Two slots, module first and provider second, in the order of the JNI signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
			// The provider is passed as a handle; a null provider reaches Java as null.
			__args [1] = new JniArgumentValue ((sharedDIProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedDIProvider).Handle);
			// The Java object is obtained and bound to this wrapper before FinishCreateInstance
			// runs its constructor with the same two arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;)V", this, __args);
		} finally {
			// Both wrappers stay reachable until the JNI call ends, even if it throws.
			global::System.GC.KeepAlive (module);
			global::System.GC.KeepAlive (sharedDIProvider);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreViaPreferenceFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider']]"
	[Register ("create", "(Ljava/lang/Object;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideVelreViaPreferenceFactory;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideVelreViaPreferenceFactory Create (global::Java.Lang.Object? module, global::JavaX.Inject.IProvider? sharedDIProvider)
	{
		// Same marshalling as the constructor, but Java's static create does the construction.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
			__args [1] = new JniArgumentValue ((sharedDIProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedDIProvider).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideVelreViaPreferenceFactory;", __args);
			// Takes over the returned local reference; a zero handle yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideVelreViaPreferenceFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (module);
			global::System.GC.KeepAlive (sharedDIProvider);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreViaPreferenceFactory']/method[@name='get' and count(parameter)=0]"
	[Register ("get", "()Lcom/syrelor/velrevia/domain/preferences/VelreViaPreferences;", "")]
	public unsafe global::Java.Lang.Object? Get ()
	{
		// Java's get is declared to return the preferences type.
		const string __id = "get.()Lcom/syrelor/velrevia/domain/preferences/VelreViaPreferences;";
		// Dispatches virtually with no arguments; the result is only a Java.Lang.Object and must
		// be cast by the caller.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideVelreViaPreferenceFactory']/method[@name='provideVelreViaPreference' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.syrelor.velrevia.di.VelreViaSharedDI']]"
	[Register ("provideVelreViaPreference", "(Ljava/lang/Object;Lcom/syrelor/velrevia/di/VelreViaSharedDI;)Lcom/syrelor/velrevia/domain/preferences/VelreViaPreferences;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.Domain.Preferences.IVelreViaPreferences? ProvideVelreViaPreference (global::Java.Lang.Object? instance, global::Com.Syrelor.Velrevia.DI.VelreViaSharedDI? sharedDI)
	{
		// Calls the static Java method directly with a module instance and an already built shared
		// container, skipping the provider indirection.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
			// Unlike the constructor, this takes the container itself rather than a provider of
			// it.
			__args [1] = new JniArgumentValue ((sharedDI == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedDI).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("provideVelreViaPreference.(Ljava/lang/Object;Lcom/syrelor/velrevia/di/VelreViaSharedDI;)Lcom/syrelor/velrevia/domain/preferences/VelreViaPreferences;", __args);
			// Wraps the result as the preferences interface; a Java null gives a managed null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Preferences.IVelreViaPreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps both inputs alive until after the JNI call, as elsewhere in this class.
			global::System.GC.KeepAlive (instance);
			global::System.GC.KeepAlive (sharedDI);
		}
	}

}
