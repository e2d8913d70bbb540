/*
 * Exposes a Java dependency-injection factory that needs only a module object to produce a string
 * resource provider. The shared _members instance binds the type to its Java class, and each
 * member finds its Java method through it by name and JNI signature. Callers can build the
 * factory, get its product through the provider interface, or call the static provide method
 * directly. Arguments travel as JNI handles, with null sent as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Data;

/*
 * Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideStringResourceProviderFactory']"
 */
[global::Android.Runtime.RegisterAttribute("com/syrelor/velrevia/di/data/DataModule_ProvideStringResourceProviderFactory", DoNotGenerateAcw=true)]
public sealed class DataModule_ProvideStringResourceProviderFactory : global::Java.Lang.Object, global::Dagger.Internal.IFactory, global::JavaX.Inject.IProvider {
	/// <summary>
	/// Java class handle from the shared peer members; hides the base member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideStringResourceProviderFactory']"
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Points base-class JNI lookups at this Java class.
		get => _members;
	}

	/// <summary>
	/// Derived from _members, like ThresholdType below, so the two always describe the same class.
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
	/// Wraps an existing Java handle without calling a Java constructor; transfer sets ownership of
	/// that reference.
	/// </summary>
	internal DataModule_ProvideStringResourceProviderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// The JNI class name must match the Java class exactly for any lookup to succeed.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/data/DataModule_ProvideStringResourceProviderFactory", typeof (DataModule_ProvideStringResourceProviderFactory));


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideStringResourceProviderFactory']/constructor[@name='DataModule_ProvideStringResourceProviderFactory' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	[Register (".ctor", "(Ljava/lang/Object;)V", "")]
	public unsafe DataModule_ProvideStringResourceProviderFactory (global::Java.Lang.Object? module) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java object is already attached to this instance.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// One slot for the single module parameter in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
			// The Java object is obtained, bound to this wrapper with SetHandle, and only then
			// constructed by FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
		} finally {
			// Keeps the module wrapper alive until the JNI call ends, even if it throws.
			global::System.GC.KeepAlive (module);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideStringResourceProviderFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	[Register ("create", "(Ljava/lang/Object;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideStringResourceProviderFactory;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideStringResourceProviderFactory Create (global::Java.Lang.Object? module)
	{
		// Java's static create builds the factory from the module, in place of the constructor
		// above.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideStringResourceProviderFactory;", __args);
			// Takes over the returned local reference; a zero handle gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideStringResourceProviderFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (module);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideStringResourceProviderFactory']/method[@name='get' and count(parameter)=0]"
	[Register ("get", "()Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;", "")]
	public unsafe global::Java.Lang.Object? Get ()
	{
		// Java's get here is declared to return the string resource provider type.
		const string __id = "get.()Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;";
		// Virtual call with no arguments through the provider interface; the result is a plain
		// Java.Lang.Object that callers cast to the string provider interface.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideStringResourceProviderFactory']/method[@name='provideStringResourceProvider' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	[Register ("provideStringResourceProvider", "(Ljava/lang/Object;)Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider? ProvideStringResourceProvider (global::Java.Lang.Object? instance)
	{
		// Calls the static Java method directly with a module instance and returns its string
		// resource provider.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("provideStringResourceProvider.(Ljava/lang/Object;)Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;", __args);
			// Wraps the result as the string provider interface rather than a plain object; a zero
			// handle yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases nothing early: the instance wrapper stays reachable until Java returns.
			global::System.GC.KeepAlive (instance);
		}
	}

}
