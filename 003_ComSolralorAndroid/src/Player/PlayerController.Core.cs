using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	// Core of the PlayerController binding: the peer plumbing, the constructors, the cached callback
	// delegates and listener references that the other PlayerController.*.cs files use.
	public partial class PlayerController {

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The runtime uses this constructor to wrap a Java PlayerController that already exists.
		protected PlayerController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Listener registrations of the streaming, track selection and video renderer events (PlayerController.7.cs).
		WeakReference? weak_implementor_AddStreamingEventListener;
		WeakReference? weak_implementor_AddTrackSelectionListener;
		WeakReference? weak_implementor_AddVideoRendererListener;

		// Delegates for the Java-to-managed callbacks, each built once by its Get...Handler method.
		static Delegate? cb_addAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_;
		static Delegate? cb_addCatchupListener_Lcom_solralor_android_player_CatchupListener_;
		static Delegate? cb_addCustomDashEventListener_Lcom_solralor_android_player_CustomDashEventListener_;
		static Delegate? cb_addDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_;
		static Delegate? cb_addFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_;
		static Delegate? cb_addHttpListener_Lcom_solralor_android_network_HttpListener_;
		static Delegate? cb_addLoadControlListener_Lcom_solralor_android_player_LoadControlListener_;
		static Delegate? cb_addMetadataListener_Lcom_solralor_android_player_MetadataListener_;
		static Delegate? cb_addPeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_;
		static Delegate? cb_addPlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_;
		static Delegate? cb_addPlayerListener_Lcom_solralor_android_player_PlayerListener_;
		static Delegate? cb_addPlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_;
		static Delegate? cb_addRequestModifier_Lcom_solralor_android_network_RequestModifier_;
		static Delegate? cb_addResponseModifier_Lcom_solralor_android_network_ResponseModifier_;
		static Delegate? cb_addStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_;
		static Delegate? cb_addSubtitleTrack_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_addThumbnailTrack_Lcom_solralor_android_player_models_ThumbnailDataTrack_;
		static Delegate? cb_addTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_;
		static Delegate? cb_addVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_;
		static Delegate? cb_createContentMediaSourceInternal_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_;
		static Delegate? cb_createContentMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_;
		static Delegate? cb_createMediaSource_Lcom_solralor_android_player_PlayerPlugin_;
		static Delegate? cb_destroy;
		static Delegate? cb_disableAudioFocus;
		static Delegate? cb_enableTrickplayMode_Z;
		static Delegate? cb_getComponentView_I;
		static Delegate? cb_getComponent_Ljava_lang_Class_;
		static Delegate? cb_getLicenseRemainingDurationSec_Lcom_solralor_android_player_TrackRendererPlugin_Type_;
		static Delegate? cb_getLiveEdgeUs_Z;
		static Delegate? cb_getPlayerConfigInternal_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		static Delegate? cb_getPlayerPlugin_Lcom_solralor_android_player_PlayerConfig_;
		static Delegate? cb_getThumbnailTracks;
		static Delegate? cb_getTimeline;
		static Delegate? cb_getTrickplayConfiguration;
		static Delegate? cb_getVideoFilterConfiguration;
		static Delegate? cb_getVideoQualities;
		static Delegate? cb_getVideoQuality;
		static Delegate? cb_getVideoQualityMode;
		static Delegate? cb_getVideoSizeFilter;
		static Delegate? cb_getVideoTrack;
		static Delegate? cb_getVideoTracks;
		static Delegate? cb_getVolume;
		static Delegate? cb_getWindowPositionInFirstPeriod;
		static Delegate? cb_movePlayerListeners_Lcom_solralor_android_player_PlayerController_;
		static Delegate? cb_onCreateRendererContainers_Lcom_solralor_android_player_PlayerConfig_;
		static Delegate? cb_onDestroyInternal;
		static Delegate? cb_onFullyBufferedInternal;
		static Delegate? cb_registerDrmSession_Lcom_solralor_android_drm_DrmLicenseManager_;
		static Delegate? cb_release;
		static Delegate? cb_releaseInternal;
		static Delegate? cb_releaseWithException_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		static Delegate? cb_removeAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_;
		static Delegate? cb_removeCatchupListener_Lcom_solralor_android_player_CatchupListener_;
		static Delegate? cb_removeDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_;
		static Delegate? cb_removeFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_;
		static Delegate? cb_removeHttpListener_Lcom_solralor_android_network_HttpListener_;
		static Delegate? cb_removeLoadControlListener_Lcom_solralor_android_player_LoadControlListener_;
		static Delegate? cb_removeMetadataListener_Lcom_solralor_android_player_MetadataListener_;
		static Delegate? cb_removePeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_;
		static Delegate? cb_removePlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_;
		static Delegate? cb_removePlayerListener_Lcom_solralor_android_player_PlayerListener_;
		static Delegate? cb_removePlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_;
		static Delegate? cb_removeRequestModifier_Lcom_solralor_android_network_RequestModifier_;
		static Delegate? cb_removeResponseModifier_Lcom_solralor_android_network_ResponseModifier_;
		static Delegate? cb_removeStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_;
		static Delegate? cb_removeTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_;
		static Delegate? cb_removeVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_;
		static Delegate? cb_resetAudioFocus;
		static Delegate? cb_resolvePlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
		static Delegate? cb_saveState_Landroid_os_Bundle_;
		static Delegate? cb_scanComponentViews_Landroid_view_ViewGroup_;
		static Delegate? cb_seekWith_J;
		static Delegate? cb_setChangeFramerateStrategy_I;
		static Delegate? cb_setComponentView_ILandroid_view_View_;
		static Delegate? cb_setConfigurationProvider_Lcom_solralor_android_player_ConfigurationProvider_;
		static Delegate? cb_setDisableAnalytics_Z;
		static Delegate? cb_setExternalSourceSelector_Lcom_solralor_android_player_ExternalSourceSelector_;
		static Delegate? cb_setHdPlaybackEnabled_I;
		static Delegate? cb_setInitialPositionProvider_Lcom_solralor_android_player_InitialPositionProvider_;
		static Delegate? cb_setInternalSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_;
		static Delegate? cb_setVideoQuality_Lcom_solralor_android_player_models_VideoTrackQuality_;
		static Delegate? cb_setVideoTrack_Lcom_solralor_android_player_models_VideoTrack_;
		static Delegate? cb_setVolume_F;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='setInternalSourceSelectorFactory' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.InternalSourceSelector.Factory']]"
		[Register ("setInternalSourceSelectorFactory", "(Lcom/google/android/exoplayer2/upstream/InternalSourceSelector$Factory;)V", "GetSetInternalSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_Handler")]
		public virtual unsafe void SetInternalSourceSelectorFactory (global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory? sourceSelectorFactory)
		{
			const string __id = "setInternalSourceSelectorFactory.(Lcom/google/android/exoplayer2/upstream/InternalSourceSelector$Factory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sourceSelectorFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceSelectorFactory).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (sourceSelectorFactory);
			}
		}
	}
}
