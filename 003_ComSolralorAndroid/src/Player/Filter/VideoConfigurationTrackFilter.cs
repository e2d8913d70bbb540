/*
 * Managed peer for the Java VideoConfigurationTrackFilter class, which carries two
 * VideoFilterConfiguration values, one for content and one for ads, and filters a FilterFormat
 * track. Each managed member forwards to its Java method through the shared _members table, using
 * an id string built from the method name and JNI signature. Each static n_ method is the reverse
 * entry point Java uses when a managed subclass overrides a member: it turns raw handles into
 * peers and calls the virtual member. The Register attributes link each Java method to the getter
 * that supplies its callback delegate. GetConfiguration asks Java for one configuration selected
 * by a boolean.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solralor.Android.Player.Filter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player.filter']/class[@name='VideoConfigurationTrackFilter']"
	[global::Android.Runtime.Register("com/solralor/android/player/filter/VideoConfigurationTrackFilter", DoNotGenerateAcw = true)]
	public class VideoConfigurationTrackFilter : global::Java.Lang.Object, ITrackFilter
	{
		/// <summary>
		/// Peer table bound to the concrete Java class; every id string below is resolved through
		/// it, so a Java method whose name or signature no longer matches fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/filter/VideoConfigurationTrackFilter", typeof(VideoConfigurationTrackFilter));

		/// <summary>
		/// Exposes the Java class handle to other types in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; the handle and its ownership go
		/// straight to the base, and no new Java object is created.
		/// </summary>
		protected VideoConfigurationTrackFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/solralor/android/player/VideoFilterConfiguration;Lcom/solralor/android/player/VideoFilterConfiguration;)V", "")]
		public unsafe VideoConfigurationTrackFilter(VideoFilterConfiguration contentCfg, VideoFilterConfiguration adsCfg) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/solralor/android/player/VideoFilterConfiguration;Lcom/solralor/android/player/VideoFilterConfiguration;)V";

			// A subclass activated from Java already has a handle here, and creating a second Java
			// object would leave the first one unpaired, so the constructor returns early instead.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// A null configuration becomes a null Java reference, so either argument may be
				// left out and the Java constructor decides how to treat it.
				__args[0] = new JniArgumentValue((contentCfg == null) ? IntPtr.Zero : contentCfg.Handle);
				__args[1] = new JniArgumentValue((adsCfg == null) ? IntPtr.Zero : adsCfg.Handle);
				// StartCreateInstance builds the Java object with the constructor matching __id
				// and uses GetType so a managed subclass gets its own Java class. SetHandle takes
				// ownership of the returned local reference, and FinishCreateInstance then
				// completes the pairing of the peer.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			} finally {
				// Keeps both argument peers alive until the JNI call has returned, so their Java
				// objects cannot be collected while only raw handles point to them.
				GC.KeepAlive(contentCfg);
				GC.KeepAlive(adsCfg);
			}
		}

		static Delegate cb_getAdsConfiguration;

		static Delegate GetGetAdsConfigurationHandler()
		{
			// Cached on first request so a single delegate instance is registered and stays
			// reachable.
			if (cb_getAdsConfiguration == null)
				cb_getAdsConfiguration = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAdsConfiguration));
			return cb_getAdsConfiguration;
		}

		static IntPtr n_GetAdsConfiguration(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<VideoConfigurationTrackFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference owned by the Java caller; a null
			// configuration yields a zero handle.
			return JNIEnv.ToLocalJniHandle(__this.AdsConfiguration);
		}

		static Delegate cb_setAdsConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_;

		static Delegate GetSetAdsConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_Handler()
		{
			if (cb_setAdsConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_ == null)
				cb_setAdsConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAdsConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_));
			return cb_setAdsConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_;
		}

		static void n_SetAdsConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_adsConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<VideoConfigurationTrackFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming handle is borrowed, so the wrapper does not delete it; the assignment
			// goes through the virtual property and so reaches any override.
			var adsConfiguration = global::Java.Lang.Object.GetObject<VideoFilterConfiguration>(native_adsConfiguration, JniHandleOwnership.DoNotTransfer);
			__this.AdsConfiguration = adsConfiguration;
		}

		public virtual unsafe VideoFilterConfiguration AdsConfiguration {
			[Register("getAdsConfiguration", "()Lcom/solralor/android/player/VideoFilterConfiguration;", "GetGetAdsConfigurationHandler")]
			get {
				const string __id = "getAdsConfiguration.()Lcom/solralor/android/player/VideoFilterConfiguration;";
				// Dispatched virtually so a Java-side override runs; TransferLocalRef hands the
				// returned local reference to the wrapper, which frees it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<VideoFilterConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAdsConfiguration", "(Lcom/solralor/android/player/VideoFilterConfiguration;)V", "GetSetAdsConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_Handler")]
			set {
				const string __id = "setAdsConfiguration.(Lcom/solralor/android/player/VideoFilterConfiguration;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// A null value is sent to Java as a null argument; KeepAlive holds value until
					// the call has returned.
					__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		static Delegate cb_getContentConfiguration;

		static Delegate GetGetContentConfigurationHandler()
		{
			if (cb_getContentConfiguration == null)
				cb_getContentConfiguration = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentConfiguration));
			return cb_getContentConfiguration;
		}

		static IntPtr n_GetContentConfiguration(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<VideoConfigurationTrackFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the ads getter callback: a new local reference for Java, or a
			// zero handle for null.
			return JNIEnv.ToLocalJniHandle(__this.ContentConfiguration);
		}

		static Delegate cb_setContentConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_;

		static Delegate GetSetContentConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_Handler()
		{
			if (cb_setContentConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_ == null)
				cb_setContentConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_));
			return cb_setContentConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_;
		}

		static void n_SetContentConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_contentConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<VideoConfigurationTrackFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed handle, virtual dispatch through the property, as in the ads setter
			// callback.
			var contentConfiguration = global::Java.Lang.Object.GetObject<VideoFilterConfiguration>(native_contentConfiguration, JniHandleOwnership.DoNotTransfer);
			__this.ContentConfiguration = contentConfiguration;
		}

		public virtual unsafe VideoFilterConfiguration ContentConfiguration {
			[Register("getContentConfiguration", "()Lcom/solralor/android/player/VideoFilterConfiguration;", "GetGetContentConfigurationHandler")]
			get {
				const string __id = "getContentConfiguration.()Lcom/solralor/android/player/VideoFilterConfiguration;";
				// Same virtual call and local-reference handoff as the ads getter, using the
				// content method id.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<VideoFilterConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setContentConfiguration", "(Lcom/solralor/android/player/VideoFilterConfiguration;)V", "GetSetContentConfiguration_Lcom_solralor_android_player_VideoFilterConfiguration_Handler")]
			set {
				const string __id = "setContentConfiguration.(Lcom/solralor/android/player/VideoFilterConfiguration;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// Null is passed through as a null Java reference, and KeepAlive covers the
					// call as in the ads setter.
					__args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		static Delegate cb_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_;

		static Delegate GetFilterTrack_Lcom_solralor_android_player_filter_FilterFormat_Handler()
		{
			if (cb_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_ == null)
				cb_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_FilterTrack_Lcom_solralor_android_player_filter_FilterFormat_));
			return cb_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_;
		}

		static void n_FilterTrack_Lcom_solralor_android_player_filter_FilterFormat_(IntPtr jnienv, IntPtr native__this, IntPtr native_track)
		{
			// Same borrowed-handle conversion as the configuration callbacks; calling the virtual
			// FilterTrack lets a managed override receive the Java call.
			var __this = global::Java.Lang.Object.GetObject<VideoConfigurationTrackFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var track = global::Java.Lang.Object.GetObject<FilterFormat>(native_track, JniHandleOwnership.DoNotTransfer);
			__this.FilterTrack(track);
		}

		[Register("filterTrack", "(Lcom/solralor/android/player/filter/FilterFormat;)V", "GetFilterTrack_Lcom_solralor_android_player_filter_FilterFormat_Handler")]
		public virtual unsafe void FilterTrack(FilterFormat track)
		{
			const string __id = "filterTrack.(Lcom/solralor/android/player/filter/FilterFormat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Sends the track handle, or null, to Java filterTrack; the method returns
				// nothing, so any effect on the track happens inside Java.
				__args[0] = new JniArgumentValue((track == null) ? IntPtr.Zero : track.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(track);
			}
		}

		static Delegate cb_getConfiguration_Z;

		static Delegate GetGetConfiguration_ZHandler()
		{
			if (cb_getConfiguration_Z == null)
				cb_getConfiguration_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_GetConfiguration_Z));
			return cb_getConfiguration_Z;
		}

		/// <summary>
		/// The JNI jboolean arrives already marshalled to bool and is forwarded unchanged; the
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetConfiguration_Z(IntPtr jnienv, IntPtr native__this, bool ads)
		{
			var __this = global::Java.Lang.Object.GetObject<VideoConfigurationTrackFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.GetConfiguration(ads));
		}

		[Register("getConfiguration", "(Z)Lcom/solralor/android/player/VideoFilterConfiguration;", "GetGetConfiguration_ZHandler")]
		public virtual unsafe VideoFilterConfiguration GetConfiguration(bool ads)
		{
			const string __id = "getConfiguration.(Z)Lcom/solralor/android/player/VideoFilterConfiguration;";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// Example: GetConfiguration(true) sends a single jboolean true; the object Java
			// returns comes back as a local reference that the wrapper takes over, or as null when
			// Java returns null.
			__args[0] = new JniArgumentValue(ads);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
			return global::Java.Lang.Object.GetObject<VideoFilterConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
