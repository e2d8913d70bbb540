/*
 * Exposes a Java class to C# through JNI. IsDefault and each method pack their arguments as raw
 * Java references, invoke the same-named Java method through the shared static _members table, and
 * wrap the returned reference or boolean as a managed value. The reverse path runs through the
 * Get...Handler and n_... pairs. When a C# subclass overrides a member, Java calls the n_ method,
 * which resolves the managed peer and its arguments and dispatches to the virtual C# member. The
 * static callback fields are filled lazily by those handlers and then shared by every instance.
 * Two overload pairs, CreateRenderer and IsTypeSupported, differ only in taking a Cas or a Drm
 * configuration, and each pair member maps to its own Java signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ClearkeyTrackRendererBuilder']"
	[global::Android.Runtime.Register ("com/solralor/android/player/ClearkeyTrackRendererBuilder", DoNotGenerateAcw=true)]
	public class ClearkeyTrackRendererBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to its Java class name. Every call below resolves its Java
		/// method through this object, which caches each method ID under its name-plus-signature
		/// key, so the JNI lookup happens once per method rather than once per call. Being static,
		/// it is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ClearkeyTrackRendererBuilder", typeof (ClearkeyTrackRendererBuilder));

		/// <summary>
		/// Cached callback for isDefault, left null until GetIsDefaultHandler first runs. Holding
		/// it in a static field keeps the delegate given to native code reachable, so it is never
		/// collected while registered.
		/// </summary>
		static Delegate? cb_isDefault;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ClearkeyTrackRendererBuilder']/method[@name='isDefault' and count(parameter)=0]"
		public virtual unsafe bool IsDefault {
			// Ties the getter to Java's isDefault with descriptor ()Z, meaning no arguments and a
			// boolean result. It also names GetIsDefaultHandler as the source of the Java-to-C#
			// callback, which is used when a subclass overrides this property.
			[global::Android.Runtime.Register ("isDefault", "()Z", "GetIsDefaultHandler")]
			get {
				// Key used to look up the Java method: the name, a dot, then the JNI descriptor.
				// It must match the Java signature exactly, or the lookup fails at run time.
				const string __id = "isDefault.()Z";
			try {
					// Zero-length argument buffer, since isDefault takes no parameters; the invoke
					// call still expects a pointer.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// When the instance's runtime type is this class itself, the call goes through
					// Java's virtual dispatch. For a managed subclass, it calls this class's Java
					// implementation non-virtually, so a C# override that calls base.IsDefault
					// reaches Java's code instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The new modifier hides a class_ref
		/// of the same name inherited from the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared peer table so base-class code can issue JNI calls against this type's
		/// Java class. The two attributes keep it out of debugger views and editor member lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the base type uses as its cut-off when deciding between virtual and
		/// non-virtual invocation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, so both always name one Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type registered in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The base type compares this with the instance's runtime type to tell whether a
			// managed subclass is involved.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when a Java reference must
		/// be surfaced as this type, and transfer says whether the wrapper takes over the passed
		/// reference or makes its own.
		/// </summary>
		protected ClearkeyTrackRendererBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The empty third argument registers no callback handler, so Java never calls back into
		/// this constructor through this registration.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClearkeyTrackRendererBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java constructed the
			// object itself and the runtime is now building its managed peer. Creating a second
			// Java instance here would leave one of the two without a partner.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor key: the Java no-argument constructor, with no method name prefix.
			const string __id = "()V";
			// Creates the Java object for the actual runtime type, so a C# subclass gets an
			// instance of its own Java class rather than this one. Passing null means no
			// constructor arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Turns the returned local reference into the handle this wrapper owns and releases
			// the local one. This sits between Start and Finish so the wrapper holds its handle
			// before creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun by StartCreateInstance, using the same constructor key.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		/// <summary>
		/// Callback cache for the createRenderer overload that takes a Cas configuration, filled by
		/// its handler further down.
		/// </summary>
		static Delegate? cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ClearkeyTrackRendererBuilder']/method[@name='createRenderer' and count(parameter)=3 and parameter[1][@type='com.solralor.android.player.TrackRendererPlugin.Type'] and parameter[2][@type='com.solralor.android.player.PlayerController'] and parameter[3][@type='com.solralor.android.cas.CasConfiguration']]"
		[global::Android.Runtime.Register ("createRenderer", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/cas/CasConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;", "GetCreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer? CreateRenderer (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? type, global::Com.Solralor.Android.Player.PlayerController? playerController, global::Com.Solralor.Android.Cas.CasConfiguration? configuration)
		{
			// The $ in the descriptor marks Type as nested inside TrackRendererPlugin, and the
			// return part names TrackRendererContainer. Both overloads share the name
			// createRenderer, so only this descriptor tells them apart.
			const string __id = "createRenderer.(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/cas/CasConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;";
			try {
				// Three slots, filled in the order the Java descriptor lists its parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument crosses as its raw JNI handle. A null managed value becomes
				// IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (playerController == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
				__args [2] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// Dispatches the same way as IsDefault: virtually for this class, and
				// non-virtually on its Java implementation for a managed subclass. It returns a
				// local reference to the resulting object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the local reference from the call,
				// so it is not leaked. The trailing ! only silences the compiler's nullable
				// warning and performs no check.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive runs after the call returns or throws, keeping the argument wrappers
				// reachable until then. Without it, the collector could finalize a wrapper and
				// release its Java reference while Java is still using the raw handle passed
				// above.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (playerController);
				global::System.GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Callback cache for the createRenderer overload that takes a Drm configuration. It is
		/// separate from the Cas one because the two Java methods have different descriptors.
		/// </summary>
		static Delegate? cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ClearkeyTrackRendererBuilder']/method[@name='createRenderer' and count(parameter)=3 and parameter[1][@type='com.solralor.android.player.TrackRendererPlugin.Type'] and parameter[2][@type='com.solralor.android.player.PlayerController'] and parameter[3][@type='com.solralor.android.drm.DrmConfiguration']]"
		[global::Android.Runtime.Register ("createRenderer", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;", "GetCreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer? CreateRenderer (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0, global::Com.Solralor.Android.Player.PlayerController? p1, global::Com.Solralor.Android.Drm.DrmConfiguration? p2)
		{
			// Differs from the Cas overload's key only in the package and class of the third
			// parameter.
			const string __id = "createRenderer.(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/solralor/android/player/TrackRendererPlugin$TrackRendererContainer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Same marshalling as the Cas overload. p0, p1 and p2 are the type, player
				// controller and configuration, in descriptor order.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned container takes over the local reference produced by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The argument wrappers stay reachable until Java has finished with their handles,
				// as in the Cas overload.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Callback cache for createSessionManager, filled the first time Java needs the callback
		/// for an override of this protected method.
		/// </summary>
		static Delegate? cb_createSessionManager_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ClearkeyTrackRendererBuilder']/method[@name='createSessionManager' and count(parameter)=3 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='com.solralor.android.drm.DrmConfiguration'] and parameter[3][@type='com.solralor.android.player.TrackRendererPlugin.Type']]"
		[global::Android.Runtime.Register ("createSessionManager", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/TrackRendererPlugin$Type;)Lcom/google/android/exoplayer2/drm/DrmSessionManager;", "GetCreateSessionManager_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler")]
		protected virtual unsafe global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager? CreateSessionManager (global::Com.Solralor.Android.Player.PlayerController? playerController, global::Com.Solralor.Android.Drm.DrmConfiguration? configuration, global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? type)
		{
			// Argument order here is controller, configuration, type, unlike createRenderer's
			// type, controller, configuration. The slots below must follow this descriptor, since
			// JNI passes arguments by position with no name checking.
			const string __id = "createSessionManager.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/TrackRendererPlugin$Type;)Lcom/google/android/exoplayer2/drm/DrmSessionManager;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The controller goes in slot 0 here, not the type.
				__args [0] = new JniArgumentValue (playerController == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
				__args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result as ExoPlayer's DrmSessionManager interface, taking over the
				// local reference. Unlike CreateRenderer there is no !, so the nullable result
				// passes through as is.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three wrappers are held until the call has finished, whatever its outcome.
				global::System.GC.KeepAlive (playerController);
				global::System.GC.KeepAlive (configuration);
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Callback cache for getRendererCapabilities.
		/// </summary>
		static Delegate? cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ClearkeyTrackRendererBuilder']/method[@name='getRendererCapabilities' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.solralor.android.player.TrackRendererPlugin.Type'] and parameter[3][@type='com.solralor.android.drm.DrmConfiguration']]"
		[global::Android.Runtime.Register ("getRendererCapabilities", "(Landroid/content/Context;Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.IRendererCapabilities? GetRendererCapabilities (global::Android.Content.Context? p0, global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p1, global::Com.Solralor.Android.Drm.DrmConfiguration? p2)
		{
			// Takes an Android Context first, then the type and a Drm configuration. The class has
			// no Cas overload of this method.
			const string __id = "getRendererCapabilities.(Landroid/content/Context;Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Lcom/google/android/exoplayer2/RendererCapabilities;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The Context, the type and the configuration are each sent as a handle, or as
				// zero when null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as ExoPlayer's RendererCapabilities interface,
				// taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context and the other two arguments reachable until the call
				// completes.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Callback cache for the Cas overload of isTypeSupported.
		/// </summary>
		static Delegate? cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ClearkeyTrackRendererBuilder']/method[@name='isTypeSupported' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.TrackRendererPlugin.Type'] and parameter[2][@type='com.solralor.android.cas.CasConfiguration']]"
		[global::Android.Runtime.Register ("isTypeSupported", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/cas/CasConfiguration;)Z", "GetIsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_Handler")]
		public virtual unsafe bool IsTypeSupported (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? type, global::Com.Solralor.Android.Cas.CasConfiguration? configuration)
		{
			// The descriptor ends in Z, so the Java method returns a boolean and no reference
			// needs wrapping or releasing.
			const string __id = "isTypeSupported.(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/cas/CasConfiguration;)Z";
			try {
				// Two slots: the type, then the Cas configuration.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// The boolean comes back by value, so the finally block only has to keep the two
				// argument wrappers alive.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Callback cache for the Drm overload of isTypeSupported.
		/// </summary>
		static Delegate? cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='ClearkeyTrackRendererBuilder']/method[@name='isTypeSupported' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.TrackRendererPlugin.Type'] and parameter[2][@type='com.solralor.android.drm.DrmConfiguration']]"
		[global::Android.Runtime.Register ("isTypeSupported", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Z", "GetIsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
		public virtual unsafe bool IsTypeSupported (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? type, global::Com.Solralor.Android.Drm.DrmConfiguration? configuration)
		{
			// Matches the Cas overload except for the configuration class. C# chooses between the
			// two from the static type of the configuration argument.
			const string __id = "isTypeSupported.(Lcom/solralor/android/player/TrackRendererPlugin$Type;Lcom/solralor/android/drm/DrmConfiguration;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// The Java boolean is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers stay reachable until the boolean call has returned.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (configuration);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsDefault, so the runtime finds it by that string
		/// when registering native methods for a Java class that overrides isDefault. Renaming it
		/// would break that lookup.
		/// </summary>
		static Delegate GetIsDefaultHandler ()
		{
			// Creates the delegate on first use and reuses it afterwards. CreateDelegate wraps
			// n_IsDefault so a managed exception thrown inside it is handed to Java instead of
			// unwinding through native frames. _JniMarshal_PP_Z is the shape with two pointers in
			// and a boolean out.
			if (cb_isDefault == null)
				cb_isDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDefault);
			return cb_isDefault;
		}

		/// <summary>
		/// Entry point Java calls. jnienv is the JNI environment, and native__this is the Java
		/// object whose method was invoked.
		/// </summary>
		static bool n_IsDefault (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java object. DoNotTransfer is used because
			// the reference belongs to the JNI call frame and must not be released here.
			global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, which runs the C# override. If that override calls base,
			// the call goes to Java's implementation non-virtually, not back here.
			return __this.IsDefault;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the Cas CreateRenderer overload. The cast
		/// picks a delegate shape with two pointers and three references in and a reference out.
		/// </summary>
		static Delegate GetCreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_Handler ()
		{
			// Built on first use; later calls return the stored delegate.
			if (cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_ == null)
				cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_);
			return cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_;
		}

		/// <summary>
		/// Java's arguments arrive as raw references in descriptor order: type, controller, then
		/// Cas configuration.
		/// </summary>
		static IntPtr n_CreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_cas_CasConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_playerController, IntPtr native_configuration)
		{
			// Each reference is wrapped without taking ownership, because it belongs to the
			// calling Java frame. The ! operators only silence nullable warnings.
			global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? type = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController? playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Cas.CasConfiguration? configuration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Cas.CasConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a C# override of CreateRenderer handles Java's request.
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer? __ret = __this.CreateRenderer (type, playerController, configuration);
			// Hands Java a new local reference to the result, which the JNI frame then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Drm counterpart of the handler above. It caches its own delegate because the two
		/// overloads register under different descriptors.
		/// </summary>
		static Delegate GetCreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_);
			return cb_createRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// p0, p1 and p2 carry the type, the controller and the Drm configuration.
		/// </summary>
		static IntPtr n_CreateRenderer_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Drm.DrmConfiguration? p2 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// C# picks the Drm overload here from the static type of p2.
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer? __ret = __this.CreateRenderer (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler named on the protected CreateSessionManager, letting Java invoke a C# override
		/// of it even though the method is not public.
		/// </summary>
		static Delegate GetCreateSessionManager_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler ()
		{
			if (cb_createSessionManager_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ == null)
				cb_createSessionManager_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateSessionManager_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_);
			return cb_createSessionManager_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_;
		}

		/// <summary>
		/// Parameters arrive as controller, configuration, type, following createSessionManager's
		/// descriptor rather than createRenderer's order.
		/// </summary>
		static IntPtr n_CreateSessionManager_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_TrackRendererPlugin_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerController, IntPtr native_configuration, IntPtr native_type)
		{
			global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController? playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Drm.DrmConfiguration? configuration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? type = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override and receives its session manager, which may be null.
			global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager? __ret = __this.CreateSessionManager (playerController, configuration, type);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for getRendererCapabilities, with the same lazy caching as the others.
		/// </summary>
		static Delegate GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_);
			return cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// p0 is the Android Context, p1 the type and p2 the Drm configuration.
		/// </summary>
		static IntPtr n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Drm.DrmConfiguration? p2 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual method, so a C# override supplies the capabilities.
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities? __ret = __this.GetRendererCapabilities (p0, p1, p2);
			// The capabilities object goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Boolean-returning handler: its delegate shape takes two pointers and two references and
		/// returns a boolean.
		/// </summary>
		static Delegate GetIsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_Handler ()
		{
			if (cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ == null)
				cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_);
			return cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_;
		}

		/// <summary>
		/// Unwraps the type and the Cas configuration, then calls the virtual IsTypeSupported.
		/// </summary>
		static bool n_IsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_cas_CasConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_configuration)
		{
			global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? type = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Cas.CasConfiguration? configuration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Cas.CasConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			// The bool goes back directly; no reference conversion is needed on this path.
			bool __ret = __this.IsTypeSupported (type, configuration);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Drm counterpart of the handler above, with its own cached delegate.
		/// </summary>
		static Delegate GetIsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_);
			return cb_isTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// Same flow as the Cas callback, with the configuration wrapped as DrmConfiguration.
		/// </summary>
		static bool n_IsTypeSupported_Lcom_solralor_android_player_TrackRendererPlugin_Type_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_configuration)
		{
			global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ClearkeyTrackRendererBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? type = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_type, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Drm.DrmConfiguration? configuration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			// C# selects the Drm IsTypeSupported from the static type of configuration.
			bool __ret = __this.IsTypeSupported (type, configuration);
			return __ret;
		}
#pragma warning restore 0169
	}
}
