/*
 * Exposes a Java player plugin class to C# through JNI. Each public method packs its arguments
 * into JniArgumentValue slots, calls the Java method of the same name through the shared static
 * _members table, and wraps any returned Java reference in a managed object. In the other
 * direction, each static n_ method is a JNI entry point that Java calls when a managed subclass
 * overrides a virtual method: it wraps the raw handles, calls the managed method and turns the
 * result back into a JNI handle. The Get...Handler methods create and cache those entry-point
 * delegates, and each Register attribute names the handler for its method and signature. Every
 * lookup goes through _members by a "name.signature" string, so each string must match the Java
 * class exactly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']"
	[global::Android.Runtime.Register ("com/solralor/android/player/IPTVPlayerPlugin", DoNotGenerateAcw=true)]
	public class IPTVPlayerPlugin : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlayerPlugin {



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/constructor[@name='IPTVPlayerPlugin' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IPTVPlayerPlugin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this object to wrap an existing Java
			// instance. In that case no second Java object may be created, so the constructor
			// stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// Passing GetType() rather than this class lets a managed subclass have its own
				// Java class instantiated. The "()V" string picks the Java constructor that takes
				// no arguments and returns void.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef gives this wrapper ownership of the local reference from
				// StartCreateInstance. The handle must be set before FinishCreateInstance runs,
				// because that step acts on this object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This second phase runs the Java constructor on the object created above. The split
			// into two phases lets the wrapper be linked to its Java peer before any Java
			// constructor code can call back into managed code.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/constructor[@name='IPTVPlayerPlugin' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe IPTVPlayerPlugin (bool playsClearWithExo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This uses the same re-entry guard as the constructor without arguments: an object
			// built around an existing Java handle skips creating a new Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The stackalloc buffer holds one slot for each Java parameter, in declaration
				// order. It lives only for this call, which is enough because the JNI call reads
				// it synchronously.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is marshalled as the JNI boolean that the "Z" in the signature "(Z)V"
				// calls for.
				__args [0] = new JniArgumentValue (playsClearWithExo);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/constructor[@name='IPTVPlayerPlugin' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.analytics.IptvAnalyticsListener.EventDispatcher']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", "")]
		public unsafe IPTVPlayerPlugin (global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener.EventDispatcher dispatcher) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This uses the same guard as the other constructors, so wrapping an existing Java
			// object never starts a second Java construction.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dispatcher is sent to Java as a zero handle, which Java receives as null.
				// Otherwise only the dispatcher's raw JNI handle is passed, and Java receives that
				// reference.
				__args [0] = new JniArgumentValue ((object) dispatcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", this, __args);
			} finally {
				// Only the raw handle of dispatcher went into the argument slot. Keeping the
				// managed wrapper reachable until the JNI calls finish stops it from being
				// collected, and its Java reference released, while Java is still using that
				// handle.
				GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// This field caches the delegate that Java invokes for createDrmInitDataProvider. It
		/// starts null and is filled the first time the handler getter runs.
		/// </summary>
		static Delegate? cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute on
		/// CreateDrmInitDataProvider. It uses the delegate to bind the Java native method of a
		/// managed subclass to n_CreateDrmInitDataProvider.
		/// </summary>
		static Delegate GetCreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_Handler ()
		{
			if (cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ == null)
				cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_);
			return cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides CreateDrmInitDataProvider.
		/// It receives the JNI environment, the Java this and the manifest modifier as raw handles.
		/// </summary>
		static IntPtr n_CreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manifestModifier)
		{
			// DoNotTransfer is used because these references belong to the calling Java frame and
			// must not be released here. GetObject returns the managed peer that is already bound
			// to the Java object, so the managed override of the subclass is the one that runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var manifestModifier = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IManifestModifier> (native_manifestModifier, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is converted into a new local reference that Java receives as the
			// return value. A null result gives a zero handle, which Java sees as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateDrmInitDataProvider (manifestModifier));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='createDrmInitDataProvider' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.ManifestModifier']]"
		[global::Android.Runtime.Register ("createDrmInitDataProvider", "(Lcom/solralor/android/player/ManifestModifier;)Lcom/solralor/android/player/PlayerPlugin$DrmInitDataProvider;", "GetCreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider? CreateDrmInitDataProvider (global::Com.Solralor.Android.Player.IManifestModifier? manifestModifier)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null manifestModifier becomes a zero handle, which Java receives as a null
				// argument.
				__args [0] = new JniArgumentValue (manifestModifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) manifestModifier).Handle);
				// When this object is exactly IPTVPlayerPlugin the call dispatches virtually in
				// Java. When it is a managed subclass, Java.Interop calls the Java implementation
				// of this class non-virtually, so an override that calls base reaches Java instead
				// of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createDrmInitDataProvider.(Lcom/solralor/android/player/ManifestModifier;)Lcom/solralor/android/player/PlayerPlugin$DrmInitDataProvider;", this, __args);
				// TransferLocalRef makes the wrapper take ownership of the returned local
				// reference and release it. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// manifestModifier is kept alive until the Java call has finished with the handle
				// taken from it.
				GC.KeepAlive (manifestModifier);
			}
		}

		/// <summary>
		/// This field caches the delegate for createMediaSource, filled lazily by the handler
		/// getter below.
		/// </summary>
		static Delegate? cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
		static Delegate GetCreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler ()
		{
			if (cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ == null)
				cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_);
			return cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
		}

		/// <summary>
		/// Java calls this entry point with handles for the config and the controller. It forwards
		/// them to the managed CreateMediaSource, which may be overridden.
		/// </summary>
		static IntPtr n_CreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_playerController)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			var playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			// The returned media source object becomes a local JNI reference, and Java takes it as
			// the method's result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateMediaSource (config, playerController));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='createMediaSource' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerConfig'] and parameter[2][@type='com.solralor.android.player.PlayerController']]"
		[global::Android.Runtime.Register ("createMediaSource", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/google/android/exoplayer2/source/MediaSource;", "GetCreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaSource? CreateMediaSource (global::Com.Solralor.Android.Player.PlayerConfig? config, global::Com.Solralor.Android.Player.PlayerController? playerController)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments go in the order of the Java signature: the PlayerConfig in slot 0 and
				// the PlayerController in slot 1. Swapping them would hand Java objects of the
				// wrong type.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue (playerController == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
				// The key string joins the Java method name and its full JNI signature with a dot.
				// _members uses this key to look up and cache the method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createMediaSource.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/google/android/exoplayer2/source/MediaSource;", this, __args);
				// The Java MediaSource reference is wrapped as the IMediaSource interface, and the
				// wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed wrappers whose handles were passed stay reachable until the call
				// returns.
				GC.KeepAlive (config);
				GC.KeepAlive (playerController);
			}
		}

		/// <summary>
		/// This field caches the delegate for createRendererContainers.
		/// </summary>
		static Delegate? cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
		static Delegate GetCreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_);
			return cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// Java calls this entry point when a subclass supplies its own renderer containers for a
		/// controller and a configuration.
		/// </summary>
		static IntPtr n_CreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerController, IntPtr native_drmConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			var drmConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_drmConfiguration, JniHandleOwnership.DoNotTransfer)!;
			// JavaList converts the managed list of containers into a Java java.util.List handle,
			// which Java receives as the result.
			return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer>.ToLocalJniHandle (__this.CreateRendererContainers (playerController, drmConfiguration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='createRendererContainers' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='com.solralor.android.drm.DrmConfiguration']]"
		[global::Android.Runtime.Register ("createRendererContainers", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Ljava/util/List;", "GetCreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer>? CreateRendererContainers (global::Com.Solralor.Android.Player.PlayerController? playerController, global::Com.Solralor.Android.Drm.DrmConfiguration? drmConfiguration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (playerController == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
				__args [1] = new JniArgumentValue (drmConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) drmConfiguration).Handle);
				// The return type in the signature is java.util.List, so Java returns a raw List
				// reference without element types.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createRendererContainers.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Ljava/util/List;", this, __args);
				// FromJniHandle wraps the Java List as a managed IList of TrackRendererContainer
				// and takes ownership of the returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (playerController);
				GC.KeepAlive (drmConfiguration);
			}
		}

		/// <summary>
		/// This field caches the delegate for getRendererCapabilities.
		/// </summary>
		static Delegate? cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
		static Delegate GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_);
			return cb_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// This callback receives an Android Context and a configuration handle and forwards them
		/// to the managed GetRendererCapabilities.
		/// </summary>
		static IntPtr n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_drmConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var drmConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_drmConfiguration, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java array from the managed capabilities array. The resulting
			// handle is returned to Java as the RendererCapabilities[] result.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetRendererCapabilities (context, drmConfiguration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='getRendererCapabilities' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.solralor.android.drm.DrmConfiguration']]"
		[global::Android.Runtime.Register ("getRendererCapabilities", "(Landroid/content/Context;Lcom/solralor/android/drm/DrmConfiguration;)[Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] GetRendererCapabilities (global::Android.Content.Context? context, global::Com.Solralor.Android.Drm.DrmConfiguration? drmConfiguration)
		{
			// The Context and configuration handles go into slots 0 and 1, matching the order in
			// the Java signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (drmConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) drmConfiguration).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRendererCapabilities.(Landroid/content/Context;Lcom/solralor/android/drm/DrmConfiguration;)[Lcom/google/android/exoplayer2/RendererCapabilities;", this, __args);
				// GetArray copies the elements of the Java array into a new managed array. Its
				// element type is IRendererCapabilities, which the cast requires.
				return (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Exoplayer2.IRendererCapabilities));
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (drmConfiguration);
			}
		}

		/// <summary>
		/// This field caches the delegate for isFormatSupported, the only callback here that
		/// returns a primitive.
		/// </summary>
		static Delegate? cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
		static Delegate GetIsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_IsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_);
			return cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// The int format arrives as a JNI int and needs no wrapping. Only the configuration handle
		/// is turned into a managed object.
		/// </summary>
		static bool n_IsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, int format, IntPtr native_configuration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var configuration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			// The bool is returned to Java as is, with no JNI reference to create for it.
			bool __result = __this.IsFormatSupported (format, configuration);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='isFormatSupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.solralor.android.drm.DrmConfiguration']]"
		[global::Android.Runtime.Register ("isFormatSupported", "(ILcom/solralor/android/drm/DrmConfiguration;)Z", "GetIsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_Handler")]
		public virtual unsafe bool IsFormatSupported (int format, global::Com.Solralor.Android.Drm.DrmConfiguration? configuration)
		{
			// The argument buffer mixes a primitive slot, the format, with a reference slot, the
			// configuration.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The format is passed as a 32-bit JNI int, matching the "I" in the signature.
				__args [0] = new JniArgumentValue (format);
				__args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool, so no wrapping
				// or ownership transfer is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFormatSupported.(ILcom/solralor/android/drm/DrmConfiguration;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// This field caches the delegate for removeWVCASLicense.
		/// </summary>
		static Delegate? cb_removeWVCASLicense_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveWVCASLicense_Ljava_lang_String_Handler ()
		{
			if (cb_removeWVCASLicense_Ljava_lang_String_ == null)
				cb_removeWVCASLicense_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveWVCASLicense_Ljava_lang_String_);
			return cb_removeWVCASLicense_Ljava_lang_String_;
		}

		/// <summary>
		/// This callback passes the Java string argument on to the managed RemoveWVCASLicense.
		/// </summary>
		static void n_RemoveWVCASLicense_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lic)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// caller's reference in place.
			string? lic = global::Android.Runtime.JNIEnv.GetString (native_lic, JniHandleOwnership.DoNotTransfer);
			__this.RemoveWVCASLicense (lic!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='removeWVCASLicense' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeWVCASLicense", "(Ljava/lang/String;)V", "GetRemoveWVCASLicense_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveWVCASLicense (string? lic)
		{
			// NewString creates a Java string as a local reference that this method owns. It has
			// to be deleted once the call has finished with it.
			IntPtr native_lic = global::Android.Runtime.JNIEnv.NewString (lic);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lic);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeWVCASLicense.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The local reference is released in finally, so it is freed even when the Java
				// call throws. Without this, each call would leave a local reference behind in the
				// current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lic);
			}
		}

		/// <summary>
		/// This field caches the delegate for setDiscontiniuityThreshold.
		/// </summary>
		static Delegate? cb_setDiscontiniuityThreshold_J;
#pragma warning disable 0169
		static Delegate GetSetDiscontiniuityThreshold_JHandler ()
		{
			if (cb_setDiscontiniuityThreshold_J == null)
				cb_setDiscontiniuityThreshold_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDiscontiniuityThreshold_J);
			return cb_setDiscontiniuityThreshold_J;
		}

		/// <summary>
		/// Java's long arrives directly as a 64-bit C# long and is forwarded unchanged.
		/// </summary>
		static void n_SetDiscontiniuityThreshold_J (IntPtr jnienv, IntPtr native__this, long discontinuityThreshold)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDiscontiniuityThreshold (discontinuityThreshold);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='setDiscontiniuityThreshold' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setDiscontiniuityThreshold", "(J)V", "GetSetDiscontiniuityThreshold_JHandler")]
		public virtual unsafe void SetDiscontiniuityThreshold (long discontinuityThreshold)
		{
			// There is no try/finally here because the only argument is a primitive, so no managed
			// wrapper needs keeping alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (discontinuityThreshold);
			// The "(J)V" signature requires a 64-bit argument. Changing the parameter to int would
			// make the method lookup fail at runtime.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDiscontiniuityThreshold.(J)V", this, __args);
		}

		/// <summary>
		/// This field caches the delegate for setDispatcher.
		/// </summary>
		static Delegate? cb_setDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_;
#pragma warning disable 0169
		static Delegate GetSetDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_Handler ()
		{
			if (cb_setDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_ == null)
				cb_setDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_);
			return cb_setDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_;
		}

		/// <summary>
		/// This callback wraps the Java dispatcher handle as the managed EventDispatcher type
		/// before calling SetDispatcher.
		/// </summary>
		static void n_SetDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dispatcher)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dispatcher = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener.EventDispatcher> (native_dispatcher, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDispatcher (dispatcher);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='setDispatcher' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.analytics.IptvAnalyticsListener.EventDispatcher']]"
		[global::Android.Runtime.Register ("setDispatcher", "(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", "GetSetDispatcher_Lcom_google_android_exoplayer2_analytics_IptvAnalyticsListener_EventDispatcher_Handler")]
		public virtual unsafe void SetDispatcher (global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener.EventDispatcher? dispatcher)
		{
			// This passes the same kind of handle as the constructor that takes a dispatcher, but
			// sets it on an object that already exists.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dispatcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDispatcher.(Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher;)V", this, __args);
			} finally {
				// dispatcher is kept reachable so its handle stays valid for the duration of the
				// Java call.
				GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// This field caches the delegate for setIgnoreDataTillVideoKeyframe.
		/// </summary>
		static Delegate? cb_setIgnoreDataTillVideoKeyframe_Z;
#pragma warning disable 0169
		static Delegate GetSetIgnoreDataTillVideoKeyframe_ZHandler ()
		{
			if (cb_setIgnoreDataTillVideoKeyframe_Z == null)
				cb_setIgnoreDataTillVideoKeyframe_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIgnoreDataTillVideoKeyframe_Z);
			return cb_setIgnoreDataTillVideoKeyframe_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and is passed straight to the managed setter.
		/// </summary>
		static void n_SetIgnoreDataTillVideoKeyframe_Z (IntPtr jnienv, IntPtr native__this, bool ignoreDataTillVideoKeyframe)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIgnoreDataTillVideoKeyframe (ignoreDataTillVideoKeyframe);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='setIgnoreDataTillVideoKeyframe' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setIgnoreDataTillVideoKeyframe", "(Z)V", "GetSetIgnoreDataTillVideoKeyframe_ZHandler")]
		public virtual unsafe void SetIgnoreDataTillVideoKeyframe (bool ignoreDataTillVideoKeyframe)
		{
			// The single bool goes into a one-slot buffer, matching "(Z)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ignoreDataTillVideoKeyframe);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIgnoreDataTillVideoKeyframe.(Z)V", this, __args);
		}

		/// <summary>
		/// This field caches the delegate for setRtpQueueSizeInPackets.
		/// </summary>
		static Delegate? cb_setRtpQueueSizeInPackets_I;
#pragma warning disable 0169
		static Delegate GetSetRtpQueueSizeInPackets_IHandler ()
		{
			if (cb_setRtpQueueSizeInPackets_I == null)
				cb_setRtpQueueSizeInPackets_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRtpQueueSizeInPackets_I);
			return cb_setRtpQueueSizeInPackets_I;
		}

		/// <summary>
		/// The packet count arrives as a JNI int and is forwarded without any checks. Any range
		/// rules are left to the Java side.
		/// </summary>
		static void n_SetRtpQueueSizeInPackets_I (IntPtr jnienv, IntPtr native__this, int rtpQueueSizeInPackets)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRtpQueueSizeInPackets (rtpQueueSizeInPackets);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='setRtpQueueSizeInPackets' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setRtpQueueSizeInPackets", "(I)V", "GetSetRtpQueueSizeInPackets_IHandler")]
		public virtual unsafe void SetRtpQueueSizeInPackets (int rtpQueueSizeInPackets)
		{
			// The int is passed unchanged, so zero or negative values reach Java as they are.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rtpQueueSizeInPackets);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRtpQueueSizeInPackets.(I)V", this, __args);
		}

		/// <summary>
		/// This field caches the delegate for setTransferListener.
		/// </summary>
		static Delegate? cb_setTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_;
#pragma warning disable 0169
		static Delegate GetSetTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_Handler ()
		{
			if (cb_setTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_ == null)
				cb_setTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_);
			return cb_setTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_;
		}

		/// <summary>
		/// The Java listener is wrapped as the managed ITransferListener interface before the
		/// managed setter is called.
		/// </summary>
		static void n_SetTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transferListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPTVPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var transferListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener> (native_transferListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTransferListener (transferListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='IPTVPlayerPlugin']/method[@name='setTransferListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.TransferListener']]"
		[global::Android.Runtime.Register ("setTransferListener", "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", "GetSetTransferListener_Lcom_google_android_exoplayer2_upstream_TransferListener_Handler")]
		public virtual unsafe void SetTransferListener (global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? transferListener)
		{
			// A null listener is sent as a zero handle, which Java receives as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (transferListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) transferListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransferListener.(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", this, __args);
			} finally {
				// transferListener stays alive until Java has finished reading its handle.
				GC.KeepAlive (transferListener);
			}
		}

		/// <summary>
		/// This is the one static table shared by all instances. It links the Java class name to
		/// this managed type and caches the method and constructor IDs that the "name.signature"
		/// strings look up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/IPTVPlayerPlugin", typeof (IPTVPlayerPlugin));

		/// <summary>
		/// This is the JNI reference to the Java class itself, taken from the peer table, for
		/// internal code that needs the class object.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The base Java.Lang.Object reads this to find the member table for this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base object which Java class this binding
		/// covers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type paired with ThresholdClass. A runtime type that differs from it
		/// marks a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java instance. The transfer
		/// argument says whether the wrapper takes ownership of javaReference, and the public
		/// constructors' guards depend on the handle it sets.
		/// </summary>
		protected IPTVPlayerPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
