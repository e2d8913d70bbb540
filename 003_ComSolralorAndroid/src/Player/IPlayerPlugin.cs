/*
 * Binds the Java PlayerPlugin interface to .NET in both directions. IPlayerPlugin lists five
 * operations with the Java names and JNI signatures they map to. IPlayerPluginInvoker implements
 * it on top of an existing Java object. It keeps that object's class as a global reference and
 * caches each method ID on first use, then packs the arguments into JValue arrays and wraps the
 * returned references in managed objects. The static Get…Handler methods and their n_ functions
 * work the other way round: each builds, once, a delegate through which Java calls a managed
 * implementation. The delegate turns raw handles into managed objects, calls the interface method
 * and turns the result back into a JNI handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solralor.Android;
using Com.Solralor.Android.Drm;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Solralor.Android.Player {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerPlugin']"
	[Register ("com/solralor/android/player/PlayerPlugin", "", "Com.Solralor.Android.Player.IPlayerPluginInvoker")]
	public partial interface IPlayerPlugin : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerPlugin']/method[@name='createDrmInitDataProvider' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.ManifestModifier']]"
		[Register ("createDrmInitDataProvider", "(Lcom/solralor/android/player/ManifestModifier;)Lcom/solralor/android/player/PlayerPlugin$DrmInitDataProvider;", "GetCreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_Handler:Com.Solralor.Android.Player.IPlayerPluginInvoker, SolraLor.Bindings")]
		DrmInitDataProvider CreateDrmInitDataProvider (IManifestModifier p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerPlugin']/method[@name='createMediaSource' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerConfig'] and parameter[2][@type='com.solralor.android.player.PlayerController']]"
		[Register ("createMediaSource", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/google/android/exoplayer2/source/MediaSource;", "GetCreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.IPlayerPluginInvoker, SolraLor.Bindings")]
		global::Com.Google.Android.Exoplayer2.Source.IMediaSource? CreateMediaSource (PlayerConfig p0, PlayerController p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerPlugin']/method[@name='createRendererContainers' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='com.solralor.android.drm.DrmConfiguration']]"
		[Register ("createRendererContainers", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Ljava/util/List;", "GetCreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler:Com.Solralor.Android.Player.IPlayerPluginInvoker, SolraLor.Bindings")]
		IList<ITrackRendererPlugin.TrackRendererContainer> CreateRendererContainers (PlayerController? p0, DrmConfiguration? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerPlugin']/method[@name='getRendererCapabilities' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.solralor.android.drm.DrmConfiguration']]"
		[Register ("getRendererCapabilities", "(Landroid/content/Context;Lcom/solralor/android/drm/DrmConfiguration;)[Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_Handler:Com.Solralor.Android.Player.IPlayerPluginInvoker, SolraLor.Bindings")]
		IRendererCapabilities?[]? GetRendererCapabilities (global::Android.Content.Context? p0, DrmConfiguration? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerPlugin']/method[@name='isFormatSupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.solralor.android.drm.DrmConfiguration']]"
		[Register ("isFormatSupported", "(ILcom/solralor/android/drm/DrmConfiguration;)Z", "GetIsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_Handler:Com.Solralor.Android.Player.IPlayerPluginInvoker, SolraLor.Bindings")]
		bool IsFormatSupported ([global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.SdkConsts", Fields = new string [] {"ContentTypeUnknown", "ContentTypeDash", "ContentTypeHls", "ContentTypeSmoothstreaming", "ContentTypeMp4", "ContentTypeIptv"})] int p0, DrmConfiguration? p1);

	}

	/// <summary>
	/// DoNotGenerateAcw=true ties this class to the existing Java interface name without producing
	/// a Java callable wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/PlayerPlugin", DoNotGenerateAcw=true)]
	internal class IPlayerPluginInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlayerPlugin {

		/// <summary>
		/// A peer-member table for the Java interface type, shared by every invoker instance;
		/// JniPeerMembers, java_class_ref and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerPlugin", typeof (IPlayerPluginInvoker));

		/// <summary>
		/// The handle of the PlayerPlugin interface class itself. Validate checks instances against
		/// it; it is not the same as class_ref, which is the runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection",
		    Justification = "IPlayerPluginInvoker patterns are guaranteed to persist.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type recorded in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the runtime class of the wrapped object. The constructor creates
		/// it, Dispose releases it, and every GetMethodID lookup below uses it as the class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle; transfer states whether the caller's
		/// reference is taken over or left alone.
		/// </summary>
		public static IPlayerPlugin? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPlayerPlugin> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement
		/// PlayerPlugin throws InvalidCastException naming its actual class before any wrapper
		/// state is set up. A matching handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.PlayerPlugin"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base disposal runs. Zeroing the field
		/// makes a second Dispose skip DeleteGlobalRef instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid within the current JNI
		/// call. It is promoted to a global reference for class_ref, and the local one is deleted
		/// at once so it does not pile up.
		/// </summary>
		public IPlayerPluginInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate through which Java reaches n_CreateDrmInitDataProvider; null until the
		/// connector below first runs, then reused.
		/// </summary>
		static Delegate? cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the Register attribute of CreateDrmInitDataProvider. The first
		/// call wraps the n_ method with JNINativeWrapper.CreateDelegate using the
		/// _JniMarshal_PPL_L shape (environment, this, one reference, returning a reference); later
		/// calls return the cached delegate.
		/// </summary>
		static Delegate GetCreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_Handler ()
		{
			if (cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ == null)
				cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_);
			return cb_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_;
		}

		/// <summary>
		/// Runs when Java calls createDrmInitDataProvider on a managed implementation. It looks up
		/// the managed objects for native__this and native_p0 with DoNotTransfer, so Java keeps its
		/// references. It then calls the interface method and returns the result as a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_CreateDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IManifestModifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IManifestModifier> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider __ret = __this.CreateDrmInitDataProvider (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID, cached per invoker instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_;
		/// <summary>
		/// The first call looks up the method ID against class_ref, not the interface class. The
		/// returned reference is wrapped with TransferLocalRef, so the managed wrapper takes over
		/// the local reference and the caller does not release it.
		/// </summary>
		public unsafe global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider? CreateDrmInitDataProvider (global::Com.Solralor.Android.Player.IManifestModifier? p0)
		{
			if (id_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ == IntPtr.Zero)
				id_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_ = JNIEnv.GetMethodID (class_ref, "createDrmInitDataProvider", "(Lcom/solralor/android/player/ManifestModifier;)Lcom/solralor/android/player/PlayerPlugin$DrmInitDataProvider;");
			// One JValue per Java parameter, in declaration order, on the stack for the length of
			// this call only.
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed to Java as a zero handle, which is a Java null; otherwise its
			// own handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider __ret = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createDrmInitDataProvider_Lcom_solralor_android_player_ManifestModifier_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// The cached delegate for Java-to-managed calls of createMediaSource, built once by the
		/// connector below.
		/// </summary>
		static Delegate? cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the _JniMarshal_PPLL_L shape because createMediaSource takes two object references
		/// and returns one.
		/// </summary>
		static Delegate GetCreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler ()
		{
			if (cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ == null)
				cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_);
			return cb_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
		}

		/// <summary>
		/// Same pattern with two arguments: native_p0 becomes a PlayerConfig and native_p1 a
		/// PlayerController, neither taking ownership. The IMediaSource result goes back to Java
		/// through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_CreateMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Android.Player.IPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource? __ret = __this.CreateMediaSource (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled in on the first CreateMediaSource call and reused after that.
		/// </summary>
		IntPtr id_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
		public unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaSource? CreateMediaSource (global::Com.Solralor.Android.Player.PlayerConfig? p0, global::Com.Solralor.Android.Player.PlayerController? p1)
		{
			if (id_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
				id_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID (class_ref, "createMediaSource", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/google/android/exoplayer2/source/MediaSource;");
			// The slots must follow the JNI signature: PlayerConfig in slot 0, PlayerController in
			// slot 1. Swapping them would hand Java objects of the wrong class.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// The cached delegate for Java-to-managed calls of createRendererContainers.
		/// </summary>
		static Delegate? cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Shares the _JniMarshal_PPLL_L shape with createMediaSource, since both take two
		/// references and return one.
		/// </summary>
		static Delegate GetCreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_);
			return cb_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// Unlike the two callbacks above, p0 and p1 are kept nullable here, matching the interface
		/// method. The managed list result is turned into a Java list handle with
		/// JavaList.ToLocalJniHandle, because Java expects a java.util.List.
		/// </summary>
		static IntPtr n_CreateRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Android.Player.IPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Drm.DrmConfiguration? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer> __ret = __this.CreateRendererContainers (p0, p1);
			return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached ID for createRendererContainers, looked up against class_ref on first use.
		/// </summary>
		IntPtr id_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer>? CreateRendererContainers (global::Com.Solralor.Android.Player.PlayerController? p0, global::Com.Solralor.Android.Drm.DrmConfiguration? p1)
		{
			if (id_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ == IntPtr.Zero)
				id_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_ = JNIEnv.GetMethodID (class_ref, "createRendererContainers", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/drm/DrmConfiguration;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// JavaList.FromJniHandle turns the returned java.util.List reference into an IList of
			// TrackRendererContainer and takes over the local reference.
			global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer> __ret = global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.ITrackRendererPlugin.TrackRendererContainer>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createRendererContainers_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_drm_DrmConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The cached delegate for Java-to-managed calls of getRendererCapabilities.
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
		/// The managed implementation receives a Context and a DrmConfiguration, either of which
		/// may be null. JNIEnv.NewArray converts its returned array into a new Java array for the
		/// caller.
		/// </summary>
		static IntPtr n_GetRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Android.Player.IPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Drm.DrmConfiguration? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities?[]? __ret = __this.GetRendererCapabilities (p0, p1);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached ID for getRendererCapabilities, looked up once per invoker.
		/// </summary>
		IntPtr id_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_;
		public unsafe global::Com.Google.Android.Exoplayer2.IRendererCapabilities?[]? GetRendererCapabilities (global::Android.Content.Context? p0, global::Com.Solralor.Android.Drm.DrmConfiguration? p1)
		{
			if (id_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_ == IntPtr.Zero)
				id_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_ = JNIEnv.GetMethodID (class_ref, "getRendererCapabilities", "(Landroid/content/Context;Lcom/solralor/android/drm/DrmConfiguration;)[Lcom/google/android/exoplayer2/RendererCapabilities;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// JNIEnv.GetArray converts the returned Java array into a managed array whose elements
			// are typed IRendererCapabilities, taking over the local reference; the cast gives it
			// the declared nullable array type.
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities?[]? __ret = (global::Com.Google.Android.Exoplayer2.IRendererCapabilities?[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRendererCapabilities_Landroid_content_Context_Lcom_solralor_android_drm_DrmConfiguration_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Exoplayer2.IRendererCapabilities));
			return __ret;
		}

		/// <summary>
		/// The cached delegate for Java-to-managed calls of isFormatSupported.
		/// </summary>
		static Delegate? cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPIL_Z shape reflects an int and a reference in, and a Java boolean out.
		/// </summary>
		static Delegate GetIsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_IsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_);
			return cb_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// The int and the boolean cross JNI as plain values, so only native__this and native_p1
		/// need a managed-object lookup.
		/// </summary>
		static bool n_IsFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Solralor.Android.Player.IPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Drm.DrmConfiguration? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFormatSupported (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached ID for isFormatSupported, looked up once per invoker.
		/// </summary>
		IntPtr id_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_;
		/// <summary>
		/// IntDef names the SdkConsts content-type fields that p0 is expected to hold. Nothing here
		/// checks p0 against them; any int is passed straight to Java.
		/// </summary>
		public unsafe bool IsFormatSupported ([global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.SdkConsts", Fields = new string [] {"ContentTypeUnknown", "ContentTypeDash", "ContentTypeHls", "ContentTypeSmoothstreaming", "ContentTypeMp4", "ContentTypeIptv"})] int p0, global::Com.Solralor.Android.Drm.DrmConfiguration? p1)
		{
			if (id_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ == IntPtr.Zero)
				id_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_ = JNIEnv.GetMethodID (class_ref, "isFormatSupported", "(ILcom/solralor/android/drm/DrmConfiguration;)Z");
			JValue* __args = stackalloc JValue [2];
			// p0 is stored as a Java int value; p1 becomes its handle, or a zero handle when null.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallBooleanMethod returns the Java boolean directly, so there is no reference to
			// wrap or release.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFormatSupported_ILcom_solralor_android_drm_DrmConfiguration_, __args);
			return __ret;
		}

	}
}
