using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin
{
	// Members of the Plugin binding that its other parts (Plugin*.cs, Com.Zentemex.ZenrotraLib6.cs,
	// com.zentemex.zenrotra.lib6.plugin.Plugin.cs) use but that no shipped file declares: the cached
	// connector delegates of the Get*Handler methods, the ad-buffer event's implementor slot, and the
	// last custom dimension getter, written in the style of ContentCustomDimension13/14.
	public partial class Plugin
	{
		static Delegate? cb_addOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdClickListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdManifestListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendSessionBeatListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendSessionEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendSessionNavListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendSessionStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendSessionStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_addOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_disable;
		static Delegate? cb_enable;
		static Delegate? cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_fireError_Ljava_util_Map_;
		static Delegate? cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
		static Delegate? cb_fireInit;
		static Delegate? cb_fireInit_Ljava_util_Map_;
		static Delegate? cb_fireOfflineEvents;
		static Delegate? cb_firePreloadBegin;
		static Delegate? cb_firePreloadEnd;
		static Delegate? cb_fireStop;
		static Delegate? cb_fireStop_Ljava_util_Map_;
		static Delegate? cb_getAdViewedDuration;
		static Delegate? cb_getAdapter;
		static Delegate? cb_getAdsAdapter;
		static Delegate? cb_getAdsExpected;
		static Delegate? cb_getAppName;
		static Delegate? cb_getAppReleaseVersion;
		static Delegate? cb_getApplicationContext;
		static Delegate? cb_getBitrate;
		static Delegate? cb_getBreaksTime;
		static Delegate? cb_getBufferDuration;
		static Delegate? cb_getCdn;
		static Delegate? cb_getCdnTraffic;
		static Delegate? cb_getConnectionType;
		static Delegate? cb_getContentChannel;
		static Delegate? cb_getContentContractedResolution;
		static Delegate? cb_getContentCost;
		static Delegate? cb_getContentCustomDimension1;
		static Delegate? cb_getContentCustomDimension10;
		static Delegate? cb_getContentCustomDimension11;
		static Delegate? cb_getContentCustomDimension12;
		static Delegate? cb_getContentCustomDimension13;
		static Delegate? cb_getContentCustomDimension14;
		static Delegate? cb_getContentCustomDimension15;
		static Delegate? cb_getInfinity_Landroid_content_Context_;
		static Delegate? cb_initComm;
		static Delegate? cb_initComm_Ljava_util_List_;
		static Delegate? cb_isAdAudioEnabled;
		static Delegate? cb_isAdSkippable;
		static Delegate? cb_isFullscreen;
		static Delegate? cb_removeAdapter;
		static Delegate? cb_removeAdapter_Z;
		static Delegate? cb_removeAdsAdapter;
		static Delegate? cb_removeAdsAdapter_Z;
		static Delegate? cb_removeOnWillSendAdBreakStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdClick_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdError_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdManifest_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendSessionEvent_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendSessionNav_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendSessionStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendSessionStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_removeOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate? cb_setAdapter_Lcom_zentemex_zenrotra_lib6_adapter_PlayerAdapter_;
		static Delegate? cb_setAdsAdapter_Lcom_zentemex_zenrotra_lib6_adapter_AdAdapter_;
		static Delegate? cb_setApplicationContext_Landroid_content_Context_;

		WeakReference? weak_implementor_AddOnWillSendAdBufferListener;

		static IntPtr n_GetContentCustomDimension15 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension15);
		}

		public virtual unsafe string ContentCustomDimension15 {
			[Register ("getContentCustomDimension15", "()Ljava/lang/String;", "GetGetContentCustomDimension15Handler")]
			get {
				const string __id = "getContentCustomDimension15.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal sealed partial class IWillSendRequestListenerImplementor
		{
			// The Map overload of WillSendRequest resolves its method id against the implementor's
			// own Java class.
			static IntPtr class_ref {
				get { return JNIEnv.FindClass ("mono/com/zentemex/zenrotra/lib6/plugin/Plugin_WillSendRequestListenerImplementor"); }
			}
		}
	}
}
