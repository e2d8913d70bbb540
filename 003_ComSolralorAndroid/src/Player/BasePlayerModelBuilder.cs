/*
 * Exposes a Java player-model builder class to C# and lets C# subclasses override its methods.
 * Calls in one direction go from C# to Java: each method or property packs its arguments into JNI
 * values and asks the shared _members table to invoke the Java method by its name-and-signature
 * key. Calls in the other direction go from Java to C#: each Register attribute names a static
 * handler getter. That getter lazily builds and caches a delegate to a static n_ method, which
 * wraps the raw handles and calls the virtual C# member. Every Java-facing member comes in a pair
 * with its handler getter, its cb_ delegate field and its n_ callback, so they must be changed
 * together.
 */
using Android.Runtime;

namespace Com.Solralor.Android.Player;

/// <summary>
/// DoNotGenerateAcw=true declares that the Java class already exists, so no Java wrapper class is
/// produced for it. The JNI name here must match the class path used by _members and by every
/// method signature below.
/// </summary>
[global::Android.Runtime.Register("com/solralor/android/player/BasePlayerModelBuilder", DoNotGenerateAcw=true)]
public class BasePlayerModelBuilder : global::Java.Lang.Object {
	/// <summary>
	/// This is the one JNI lookup table shared by all members. It resolves and caches the Java
	/// class and method IDs, keyed by the "name.signature" strings held in each __id constant. A
	/// key that differs from the Java method by even one signature character fails to resolve when
	/// it is called.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/BasePlayerModelBuilder", typeof (BasePlayerModelBuilder));

	/// <summary>
	/// Each cb_ field caches the delegate for one overridable Java method. It stays null until the
	/// runtime first asks for that method's handler, and then keeps the same delegate so the native
	/// registration points at one stable object.
	/// </summary>
	static global::System.Delegate cb_getTrackRendererBuilders;
	static global::System.Delegate cb_createRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_;
	static global::System.Delegate cb_createRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_;
	static global::System.Delegate cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
	static global::System.Delegate cb_getTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_;
	static global::System.Delegate cb_getTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;

	/// <summary>
	/// The raw JNI handle of the Java class, read from the same peer type that ThresholdClass
	/// returns.
	/// </summary>
	internal static nint class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap a Java object that already exists. transfer
	/// decides whether the wrapper takes ownership of javaReference or only borrows it.
	/// </summary>
	protected BasePlayerModelBuilder (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Maps to the Java no-argument constructor, whose JNI signature is ()V.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe BasePlayerModelBuilder () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// A non-zero Handle means a Java object already backs this instance, for example when Java
		// itself created the object. Returning here avoids creating a second Java peer.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// Passing GetType() rather than the base type lets a C# subclass get an instance of its
		// own Java peer class. Java-side overrides then reach the subclass's n_ callbacks.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// TransferLocalRef makes the wrapper own the new local reference, so it can replace that
		// reference with its own longer-lived handle. SetHandle must run between Start and Finish,
		// because FinishCreateInstance needs this object to already hold the handle.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// The runtime calls this by name, taken from the Register attribute on the
	/// TrackRendererBuilders getter, when it binds Java's getTrackRendererBuilders to managed code.
	/// JNINativeWrapper.CreateDelegate wraps n_GetTrackRendererBuilders so that a managed exception
	/// is passed to Java and does not escape through native frames.
	/// </summary>
	static global::System.Delegate GetGetTrackRendererBuildersHandler ()
	{
		if (cb_getTrackRendererBuilders == null)
			cb_getTrackRendererBuilders = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTrackRendererBuilders));
		return cb_getTrackRendererBuilders;
	}

	/// <summary>
	/// This is the entry point when Java calls getTrackRendererBuilders on an object with a C#
	/// override. DoNotTransfer borrows native__this, because Java still owns that reference.
	/// </summary>
	static nint n_GetTrackRendererBuilders (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<BasePlayerModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the managed list into a Java list and returns a new local reference, which Java
		// takes over as the method result.
		return JavaList<ITrackRendererPlugin.ITrackRendererBuilder>.ToLocalJniHandle (__this.TrackRendererBuilders);
	}

	/// <summary>
	/// Invokes the Java getter virtually, so a Java subclass override is honored. A C# override of
	/// this property is what Java reaches through n_GetTrackRendererBuilders.
	/// </summary>
	protected virtual unsafe global::System.Collections.Generic.IList<ITrackRendererPlugin.ITrackRendererBuilder> TrackRendererBuilders {
		[Register ("getTrackRendererBuilders", "()Ljava/util/List;", "GetGetTrackRendererBuildersHandler")]
		get {
			const string __id = "getTrackRendererBuilders.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the returned list wrapper own and release the local reference
			// that the Java call produced.
			return JavaList<ITrackRendererPlugin.ITrackRendererBuilder>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Handler getter for the CAS overload of createRenderer. Both overloads share the Java name
	/// createRenderer, so each keeps its own cb_ field and connector name, told apart only by the
	/// second parameter's type in the signature.
	/// </summary>
	static global::System.Delegate GetCreateRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler ()
	{
		if (cb_createRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ == null)
			cb_createRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_CreateRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_));
		return cb_createRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_;
	}

	/// <summary>
	/// The JNI argument order is env, this, then the three parameters in Java declaration order.
	/// The native_ names must stay in that order, or a handle is wrapped as the wrong type.
	/// </summary>
	static nint n_CreateRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ (nint jnienv, nint native__this, nint native_playerController, nint native_casConfiguration, nint native_type)
	{
		var __this = global::Java.Lang.Object.GetObject<BasePlayerModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Each argument is borrowed with DoNotTransfer, because JNI owns the incoming local
		// references. A zero handle comes back as null, so a Java null reaches the override as a
		// C# null.
		var playerController = global::Java.Lang.Object.GetObject<PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer);
		var casConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Cas.CasConfiguration> (native_casConfiguration, JniHandleOwnership.DoNotTransfer);
		var type = global::Java.Lang.Object.GetObject<ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.CreateRenderer (playerController, casConfiguration, type));
	}

	/// <summary>
	/// The connector string names the handler getter above. Renaming either one breaks the
	/// Java-to-C# path for this overload.
	/// </summary>
	[Register ("createRenderer", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/cas/CasConfiguration;Lcom/solralor/android/player/TrackRendererPlugin$Type;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;", "GetCreateRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler")]
	public virtual unsafe ITrackRendererPlugin.TrackRendererContainer CreateRenderer (PlayerController playerController, global::Com.Solralor.Android.Cas.CasConfiguration casConfiguration, ITrackRendererPlugin.Type type)
	{
		const string __id = "createRenderer.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/cas/CasConfiguration;Lcom/solralor/android/player/TrackRendererPlugin$Type;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;";
		try {
			// The slot count and order must match the three parameters in the __id signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// A null argument is sent as a zero handle, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((playerController == null) ? global::System.IntPtr.Zero : playerController.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((casConfiguration == null) ? global::System.IntPtr.Zero : casConfiguration.Handle);
			// The interface-typed parameter is cast to Java.Lang.Object to read its Handle. The
			// cast throws if an implementation of Type does not derive from Java.Lang.Object.
			__args [2] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef makes the returned container wrapper own the local reference from
			// the call. A null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<ITrackRendererPlugin.TrackRendererContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// KeepAlive keeps each argument wrapper reachable until the Java call has returned,
			// because only their raw handles were passed. Without it, a wrapper could be collected
			// mid-call and its handle released while Java is still using it.
			global::System.GC.KeepAlive (playerController);
			global::System.GC.KeepAlive (casConfiguration);
			global::System.GC.KeepAlive (type);
		}
	}

	/// <summary>
	/// Handler getter for the DRM overload of createRenderer. It is kept apart from the CAS
	/// overload's cache and handler.
	/// </summary>
	static global::System.Delegate GetCreateRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler ()
	{
		if (cb_createRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ == null)
			cb_createRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_CreateRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_));
		return cb_createRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_;
	}

	/// <summary>
	/// Same borrowing pattern as the CAS callback, except that the middle handle is wrapped as a
	/// DrmConfiguration.
	/// </summary>
	static nint n_CreateRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ (nint jnienv, nint native__this, nint native_playerController, nint native_drmConfiguration, nint native_type)
	{
		var __this = global::Java.Lang.Object.GetObject<BasePlayerModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var playerController = global::Java.Lang.Object.GetObject<PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer);
		var drmConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_drmConfiguration, JniHandleOwnership.DoNotTransfer);
		var type = global::Java.Lang.Object.GetObject<ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.CreateRenderer (playerController, drmConfiguration, type));
	}

	/// <summary>
	/// Unlike the CAS overload, this overload is protected, so only subclasses can call it from C#.
	/// Java can still call it, and a C# override is then reached through n_CreateRenderer for DRM.
	/// </summary>
	[Register ("createRenderer", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/TrackRendererPlugin$Type;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;", "GetCreateRenderer_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler")]
	protected virtual unsafe ITrackRendererPlugin.TrackRendererContainer CreateRenderer (PlayerController playerController, global::Com.Solralor.Android.Drm.DrmConfiguration drmConfiguration, ITrackRendererPlugin.Type type)
	{
		const string __id = "createRenderer.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/TrackRendererPlugin$Type;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;";
		try {
			// Three slots in signature order: controller, DRM configuration, type.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((playerController == null) ? global::System.IntPtr.Zero : playerController.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((drmConfiguration == null) ? global::System.IntPtr.Zero : drmConfiguration.Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned container as the C# wrapper and takes ownership of the result's
			// local reference.
			return global::Java.Lang.Object.GetObject<ITrackRendererPlugin.TrackRendererContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the three argument wrappers alive until the JNI call no longer needs their
			// handles.
			global::System.GC.KeepAlive (playerController);
			global::System.GC.KeepAlive (drmConfiguration);
			global::System.GC.KeepAlive (type);
		}
	}

	/// <summary>
	/// Handler getter for getRendererCapabilities. It caches the delegate in its own cb_ field,
	/// like the other handler getters.
	/// </summary>
	static global::System.Delegate GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
	{
		if (cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ == null)
			cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_));
		return cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
	}

	/// <summary>
	/// The parameter order here is context, type, DRM configuration. That differs from
	/// createRenderer, where the configuration comes before the type, so native_type is the first
	/// parameter after native__this in this callback.
	/// </summary>
	static nint n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ (nint jnienv, nint native__this, nint native_context, nint native_type, nint native_drmConfiguration)
	{
		var __this = global::Java.Lang.Object.GetObject<BasePlayerModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
		var type = global::Java.Lang.Object.GetObject<ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer);
		var drmConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_drmConfiguration, JniHandleOwnership.DoNotTransfer);
		// Converts whatever capabilities object the override returns into a new local reference
		// for Java. A null result goes back as a zero handle.
		return JNIEnv.ToLocalJniHandle (__this.GetRendererCapabilities (context, type, drmConfiguration));
	}

	/// <summary>
	/// The return type comes from the player library's RendererCapabilities interface in
	/// com.google.android.exoplayer2, so the result is wrapped as the C# interface type.
	/// </summary>
	[Register ("getRendererCapabilities", "(Landroid/content/Context;Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
	public virtual unsafe global::Com.Google.Android.Exoplayer2.IRendererCapabilities GetRendererCapabilities (global::Android.Content.Context context, ITrackRendererPlugin.Type type, global::Com.Solralor.Android.Drm.DrmConfiguration drmConfiguration)
	{
		const string __id = "getRendererCapabilities.(Landroid/content/Context;Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/google/android/exoplayer2/RendererCapabilities;";
		try {
			// Three slots matching the Java parameter order: context, type, DRM configuration.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : context.Handle);
			// Casting the interface to Java.Lang.Object to read its handle requires any Type
			// implementation to be a Java-backed object.
			__args [1] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((drmConfiguration == null) ? global::System.IntPtr.Zero : drmConfiguration.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the interface wrapper own the local reference returned by the
			// call.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the wrappers alive so that their handles stay valid for the whole call.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (type);
			global::System.GC.KeepAlive (drmConfiguration);
		}
	}

	/// <summary>
	/// Handler getter for the CAS overload of getTrackRendererBuilder. It uses the
	/// two-object-argument marshal delegate _JniMarshal_PPLLL_L.
	/// </summary>
	static global::System.Delegate GetGetTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_Handler ()
	{
		if (cb_getTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ == null)
			cb_getTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_));
		return cb_getTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_;
	}

	/// <summary>
	/// Wraps the borrowed type and CAS configuration handles, then calls the C# override chosen by
	/// the CAS configuration parameter type.
	/// </summary>
	static nint n_GetTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ (nint jnienv, nint native__this, nint native_type, nint native_casConfiguration)
	{
		var __this = global::Java.Lang.Object.GetObject<BasePlayerModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var type = global::Java.Lang.Object.GetObject<ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer);
		var casConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Cas.CasConfiguration> (native_casConfiguration, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetTrackRendererBuilder (type, casConfiguration));
	}

	/// <summary>
	/// This is protected, so C# callers outside subclasses cannot reach it. Java reaches overrides
	/// through the connector named here.
	/// </summary>
	[Register ("getTrackRendererBuilder", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/cas/CasConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder;", "GetGetTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_Handler")]
	protected virtual unsafe ITrackRendererPlugin.ITrackRendererBuilder GetTrackRendererBuilder (ITrackRendererPlugin.Type type, global::Com.Solralor.Android.Cas.CasConfiguration casConfiguration)
	{
		const string __id = "getTrackRendererBuilder.(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/cas/CasConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder;";
		try {
			// Two slots, matching the two parameters in the __id signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((casConfiguration == null) ? global::System.IntPtr.Zero : casConfiguration.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned builder under its interface type and takes ownership of the
			// result's local reference.
			return global::Java.Lang.Object.GetObject<ITrackRendererPlugin.ITrackRendererBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps both argument wrappers reachable until the Java method has returned.
			global::System.GC.KeepAlive (type);
			global::System.GC.KeepAlive (casConfiguration);
		}
	}

	/// <summary>
	/// Handler getter for the DRM overload of getTrackRendererBuilder. It has its own cache field,
	/// separate from the CAS overload's.
	/// </summary>
	static global::System.Delegate GetGetTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
	{
		if (cb_getTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ == null)
			cb_getTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_));
		return cb_getTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
	}

	/// <summary>
	/// Same shape as the CAS callback, but the second handle is wrapped as a DrmConfiguration. The
	/// delegate type passed in must match this callback's four nint parameters.
	/// </summary>
	static nint n_GetTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ (nint jnienv, nint native__this, nint native_type, nint native_drmConfiguration)
	{
		var __this = global::Java.Lang.Object.GetObject<BasePlayerModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var type = global::Java.Lang.Object.GetObject<ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer);
		var drmConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_drmConfiguration, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetTrackRendererBuilder (type, drmConfiguration));
	}

	/// <summary>
	/// The DRM configuration type is the only thing that tells this overload apart from the CAS
	/// one, both in C# overload resolution and in the JNI signature key.
	/// </summary>
	[Register ("getTrackRendererBuilder", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder;", "GetGetTrackRendererBuilder_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
	protected virtual unsafe ITrackRendererPlugin.ITrackRendererBuilder GetTrackRendererBuilder (ITrackRendererPlugin.Type type, global::Com.Solralor.Android.Drm.DrmConfiguration drmConfiguration)
	{
		const string __id = "getTrackRendererBuilder.(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererBuilder;";
		try {
			// Two slots in signature order: type, then DRM configuration.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((drmConfiguration == null) ? global::System.IntPtr.Zero : drmConfiguration.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef makes the builder wrapper responsible for the local reference that
			// Java returned.
			return global::Java.Lang.Object.GetObject<ITrackRendererPlugin.ITrackRendererBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the type and configuration wrappers alive until the JNI call has finished with
			// their handles.
			global::System.GC.KeepAlive (type);
			global::System.GC.KeepAlive (drmConfiguration);
		}
	}
}
