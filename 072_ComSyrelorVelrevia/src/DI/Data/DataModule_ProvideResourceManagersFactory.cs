/*
 * Exposes a Java dependency-injection factory class to managed code through JNI. The class lets
 * callers build the factory from a module object and four providers, ask it for its product, or
 * call its static method that assembles a resource-providers object directly. One static
 * JniPeerMembers instance, _members, binds the type to the Java class name and is shared by every
 * member. Each call looks up a Java method by its name and JNI signature, passes the arguments as
 * raw handles in a stack buffer and keeps the managed arguments alive until Java returns. Each
 * result comes back as a local reference that GetObject wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Data;

/*
 * Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideResourceManagersFactory']"
 */
[global::Android.Runtime.RegisterAttribute("com/syrelor/velrevia/di/data/DataModule_ProvideResourceManagersFactory", DoNotGenerateAcw=true)]
public sealed class DataModule_ProvideResourceManagersFactory : global::Java.Lang.Object, global::Dagger.Internal.IFactory, global::JavaX.Inject.IProvider {
	/// <summary>
	/// Handle of the Java class object, read through the shared peer members; "new" hides the base
	/// class member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideResourceManagersFactory']"
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returning this class's own peer members makes base-class JNI lookups resolve against
		// this Java class instead of java.lang.Object.
		get => _members;
	}

	/// <summary>
	/// Both threshold values come from _members, so they always name this Java class and this
	/// managed type together.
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
	/// Wraps an existing Java object handle without running any Java constructor; transfer decides
	/// whether the wrapper takes ownership of that reference.
	/// </summary>
	internal DataModule_ProvideResourceManagersFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Created once for the type; the string is the JNI class name and must match the Java class
	/// exactly, or every method lookup through _members fails.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/data/DataModule_ProvideResourceManagersFactory", typeof (DataModule_ProvideResourceManagersFactory));


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideResourceManagersFactory']/constructor[@name='DataModule_ProvideResourceManagersFactory' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider'] and parameter[3][@type='javax.inject.Provider'] and parameter[4][@type='javax.inject.Provider'] and parameter[5][@type='javax.inject.Provider']]"
	[Register (".ctor", "(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", "")]
	public unsafe DataModule_ProvideResourceManagersFactory (global::Java.Lang.Object? module, global::JavaX.Inject.IProvider? colorProvider, global::JavaX.Inject.IProvider? stringProvider, global::JavaX.Inject.IProvider? imageProvider, global::JavaX.Inject.IProvider? textProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached to this instance, no second one is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// The five slots follow the JNI signature's parameter order; swapping two lines would
			// hand a provider to the wrong Java parameter without any managed error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// A null argument becomes a zero handle, which Java sees as null; otherwise the handle
			// is read from the wrapper.
			__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
			__args [1] = new JniArgumentValue ((colorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorProvider).Handle);
			__args [2] = new JniArgumentValue ((stringProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stringProvider).Handle);
			__args [3] = new JniArgumentValue ((imageProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageProvider).Handle);
			__args [4] = new JniArgumentValue ((textProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textProvider).Handle);
			// Construction has three steps in this order: StartCreateInstance obtains the Java
			// object, SetHandle binds it to this wrapper and takes over the local reference, then
			// FinishCreateInstance runs the Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)V", this, __args);
		} finally {
			// Running in finally, these calls keep every argument wrapper reachable until the JNI
			// call ends, even when it throws, so none is collected while Java may still use its
			// handle.
			global::System.GC.KeepAlive (module);
			global::System.GC.KeepAlive (colorProvider);
			global::System.GC.KeepAlive (stringProvider);
			global::System.GC.KeepAlive (imageProvider);
			global::System.GC.KeepAlive (textProvider);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideResourceManagersFactory']/method[@name='create' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='javax.inject.Provider'] and parameter[3][@type='javax.inject.Provider'] and parameter[4][@type='javax.inject.Provider'] and parameter[5][@type='javax.inject.Provider']]"
	[Register ("create", "(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideResourceManagersFactory;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideResourceManagersFactory Create (global::Java.Lang.Object? module, global::JavaX.Inject.IProvider? colorProvider, global::JavaX.Inject.IProvider? stringProvider, global::JavaX.Inject.IProvider? imageProvider, global::JavaX.Inject.IProvider? textProvider)
	{
		// Marshals the arguments the same way as the constructor but calls Java's static create
		// method, so the Java side builds the factory.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
			__args [1] = new JniArgumentValue ((colorProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorProvider).Handle);
			__args [2] = new JniArgumentValue ((stringProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stringProvider).Handle);
			__args [3] = new JniArgumentValue ((imageProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageProvider).Handle);
			__args [4] = new JniArgumentValue ((textProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textProvider).Handle);
			// The lookup key is "name.signature"; the text must match the Java method exactly.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Object;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;Ljavax/inject/Provider;)Lcom/syrelor/velrevia/di/data/DataModule_ProvideResourceManagersFactory;", __args);
			// The wrapper takes over the returned local reference; a zero handle yields null
			// despite the non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.DI.Data.DataModule_ProvideResourceManagersFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (module);
			global::System.GC.KeepAlive (colorProvider);
			global::System.GC.KeepAlive (stringProvider);
			global::System.GC.KeepAlive (imageProvider);
			global::System.GC.KeepAlive (textProvider);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideResourceManagersFactory']/method[@name='get' and count(parameter)=0]"
	[Register ("get", "()Lcom/syrelor/velrevia/resources/ResourceProviders;", "")]
	public unsafe global::Java.Lang.Object? Get ()
	{
		// The key names the Java get method, whose declared Java return type is the
		// resource-providers class.
		const string __id = "get.()Lcom/syrelor/velrevia/resources/ResourceProviders;";
		// Dispatches virtually with no arguments, so the Java object's own get runs; the result is
		// typed only as Java.Lang.Object and callers must cast it.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.di.data']/class[@name='DataModule_ProvideResourceManagersFactory']/method[@name='provideResourceManagers' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.syrelor.velrevia.resources.gen.ColorResourceProvider'] and parameter[3][@type='com.syrelor.velrevia.resources.gen.StringResourceProvider'] and parameter[4][@type='com.syrelor.velrevia.resources.gen.ImageResourceProvider'] and parameter[5][@type='com.syrelor.velrevia.resources.gen.TextStyleResourceProvider']]"
	[Register ("provideResourceManagers", "(Ljava/lang/Object;Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;Lcom/syrelor/velrevia/resources/gen/TextStyleResourceProvider;)Lcom/syrelor/velrevia/resources/ResourceProviders;", "")]
	public static unsafe global::Com.Syrelor.Velrevia.Resources.ResourceProviders? ProvideResourceManagers (global::Java.Lang.Object? instance, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider? color, global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider? @string, global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider? image, global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider? text)
	{
		// Calls the static Java method that builds the resource-providers object from a module
		// instance and four resource providers, bypassing any factory instance.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
			__args [1] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
			// Although this test casts to IJavaObject first, it behaves like the others: a null
			// argument becomes a zero handle.
			__args [2] = new JniArgumentValue ((global::Android.Runtime.IJavaObject?) @string == null ? IntPtr.Zero : ((global::Java.Lang.Object) @string).Handle);
			__args [3] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [4] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
			// The signature types the four providers as color, string, image and text-style
			// providers; handles of other Java types passed here would break that contract.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("provideResourceManagers.(Ljava/lang/Object;Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;Lcom/syrelor/velrevia/resources/gen/TextStyleResourceProvider;)Lcom/syrelor/velrevia/resources/ResourceProviders;", __args);
			// Unlike Get, the result is wrapped as the concrete resource-providers type, and a
			// Java null gives a managed null.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.ResourceProviders> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps all five inputs alive until after the JNI call, as in the constructor.
			global::System.GC.KeepAlive (instance);
			global::System.GC.KeepAlive (color);
			global::System.GC.KeepAlive (@string);
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (text);
		}
	}

}
