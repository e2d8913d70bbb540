using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Invoker for the BasePlayerInterface Java interface (its Register attribute names this class): the generated part
	// that IBasePlayerInterfaceInvoker.cs (the manual PlayerEventListener copy) completes. It wraps a Java object that
	// implements the interface and has no managed type of its own.
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface", DoNotGenerateAcw=true)]
	internal partial class IBasePlayerInterfaceInvoker : global::Java.Lang.Object, IBasePlayerInterface
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface", typeof (IBasePlayerInterfaceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Global reference to the wrapped object's runtime class; the PlayerEventListener method ids resolve against it.
		IntPtr class_ref;
		IntPtr id_getPlayerEventListener;
		IntPtr id_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;

		public static IBasePlayerInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBasePlayerInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBasePlayerInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAudioOptionsLiveData;
		#pragma warning disable 0169
		static Delegate GetGetAudioOptionsLiveDataHandler ()
		{
			if (cb_getAudioOptionsLiveData == null)
				cb_getAudioOptionsLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudioOptionsLiveData);
			return cb_getAudioOptionsLiveData;
		}

		static IntPtr n_GetAudioOptionsLiveData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AudioOptionsLiveData);
		}
		#pragma warning restore 0169

		public unsafe global::AndroidX.Lifecycle.LiveData? AudioOptionsLiveData {
			[Register ("getAudioOptionsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetAudioOptionsLiveDataHandler")]
			get {
				const string __id = "getAudioOptionsLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					JniArgumentValue* __args = null;
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getCurrentAudioOption;
		#pragma warning disable 0169
		static Delegate GetGetCurrentAudioOptionHandler ()
		{
			if (cb_getCurrentAudioOption == null)
				cb_getCurrentAudioOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentAudioOption);
			return cb_getCurrentAudioOption;
		}

		static IntPtr n_GetCurrentAudioOption (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentAudioOption);
		}
		#pragma warning restore 0169

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? CurrentAudioOption {
			[Register ("getCurrentAudioOption", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;", "GetGetCurrentAudioOptionHandler")]
			get {
				const string __id = "getCurrentAudioOption.()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;";
				try {
					JniArgumentValue* __args = null;
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getCurrentSubtitleOption;
		#pragma warning disable 0169
		static Delegate GetGetCurrentSubtitleOptionHandler ()
		{
			if (cb_getCurrentSubtitleOption == null)
				cb_getCurrentSubtitleOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentSubtitleOption);
			return cb_getCurrentSubtitleOption;
		}

		static IntPtr n_GetCurrentSubtitleOption (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentSubtitleOption);
		}
		#pragma warning restore 0169

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption? CurrentSubtitleOption {
			[Register ("getCurrentSubtitleOption", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;", "GetGetCurrentSubtitleOptionHandler")]
			get {
				const string __id = "getCurrentSubtitleOption.()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;";
				try {
					JniArgumentValue* __args = null;
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getSubtitleOptionsLiveData;
		#pragma warning disable 0169
		static Delegate GetGetSubtitleOptionsLiveDataHandler ()
		{
			if (cb_getSubtitleOptionsLiveData == null)
				cb_getSubtitleOptionsLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubtitleOptionsLiveData);
			return cb_getSubtitleOptionsLiveData;
		}

		static IntPtr n_GetSubtitleOptionsLiveData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SubtitleOptionsLiveData);
		}
		#pragma warning restore 0169

		public unsafe global::AndroidX.Lifecycle.LiveData? SubtitleOptionsLiveData {
			[Register ("getSubtitleOptionsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetSubtitleOptionsLiveDataHandler")]
			get {
				const string __id = "getSubtitleOptionsLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					JniArgumentValue* __args = null;
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_cleanup;
		#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cleanup);
			return cb_cleanup;
		}

		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
		#pragma warning restore 0169

		[Register ("cleanup", "()V", "")]
		public unsafe void Cleanup ()
		{
			const string __id = "cleanup.()V";
			try {
				JniArgumentValue* __args = null;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_goToPosition_I;
		#pragma warning disable 0169
		static Delegate GetGoToPosition_IHandler ()
		{
			if (cb_goToPosition_I == null)
				cb_goToPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GoToPosition_I);
			return cb_goToPosition_I;
		}

		static void n_GoToPosition_I (IntPtr jnienv, IntPtr native__this, int native_timestamp)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var timestamp = native_timestamp;
			__this.GoToPosition (timestamp);
		}
		#pragma warning restore 0169

		[Register ("goToPosition", "(I)V", "")]
		public unsafe void GoToPosition (int timestamp)
		{
			const string __id = "goToPosition.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timestamp);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_load_Ljava_lang_String_Ljava_lang_String_I;
		#pragma warning disable 0169
		static Delegate GetLoad_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_load_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_load_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_Load_Ljava_lang_String_Ljava_lang_String_I);
			return cb_load_Ljava_lang_String_Ljava_lang_String_I;
		}

		static void n_Load_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_licenseServer, int native_startPositionMilliSeconds)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			var licenseServer = JNIEnv.GetString (native_licenseServer, JniHandleOwnership.DoNotTransfer);
			var startPositionMilliSeconds = native_startPositionMilliSeconds;
			__this.Load (url, licenseServer, startPositionMilliSeconds);
		}
		#pragma warning restore 0169

		[Register ("load", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe void Load (string? url, string? licenseServer, int startPositionMilliSeconds)
		{
			const string __id = "load.(Ljava/lang/String;Ljava/lang/String;I)V";
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_licenseServer = JNIEnv.NewString (licenseServer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_licenseServer);
				__args [2] = new JniArgumentValue (startPositionMilliSeconds);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_licenseServer);
			}
		}

		static Delegate? cb_mute;
		#pragma warning disable 0169
		static Delegate GetMuteHandler ()
		{
			if (cb_mute == null)
				cb_mute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Mute);
			return cb_mute;
		}

		static void n_Mute (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mute ();
		}
		#pragma warning restore 0169

		[Register ("mute", "()V", "")]
		public unsafe void Mute ()
		{
			const string __id = "mute.()V";
			try {
				JniArgumentValue* __args = null;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_pause;
		#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
		#pragma warning restore 0169

		[Register ("pause", "()V", "")]
		public unsafe void Pause ()
		{
			const string __id = "pause.()V";
			try {
				JniArgumentValue* __args = null;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_play;
		#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Play);
			return cb_play;
		}

		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
		#pragma warning restore 0169

		[Register ("play", "()V", "")]
		public unsafe void Play ()
		{
			const string __id = "play.()V";
			try {
				JniArgumentValue* __args = null;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_resume;
		#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
		#pragma warning restore 0169

		[Register ("resume", "()V", "")]
		public unsafe void Resume ()
		{
			const string __id = "resume.()V";
			try {
				JniArgumentValue* __args = null;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_selectAudioTrack_I;
		#pragma warning disable 0169
		static Delegate GetSelectAudioTrack_IHandler ()
		{
			if (cb_selectAudioTrack_I == null)
				cb_selectAudioTrack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SelectAudioTrack_I);
			return cb_selectAudioTrack_I;
		}

		static void n_SelectAudioTrack_I (IntPtr jnienv, IntPtr native__this, int native_audioTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var audioTrackId = native_audioTrackId;
			__this.SelectAudioTrack (audioTrackId);
		}
		#pragma warning restore 0169

		[Register ("selectAudioTrack", "(I)V", "")]
		public unsafe void SelectAudioTrack (int audioTrackId)
		{
			const string __id = "selectAudioTrack.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (audioTrackId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_selectSubtitlesTrack_I;
		#pragma warning disable 0169
		static Delegate GetSelectSubtitlesTrack_IHandler ()
		{
			if (cb_selectSubtitlesTrack_I == null)
				cb_selectSubtitlesTrack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SelectSubtitlesTrack_I);
			return cb_selectSubtitlesTrack_I;
		}

		static void n_SelectSubtitlesTrack_I (IntPtr jnienv, IntPtr native__this, int native_subtitlesTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var subtitlesTrackId = native_subtitlesTrackId;
			__this.SelectSubtitlesTrack (subtitlesTrackId);
		}
		#pragma warning restore 0169

		[Register ("selectSubtitlesTrack", "(I)V", "")]
		public unsafe void SelectSubtitlesTrack (int subtitlesTrackId)
		{
			const string __id = "selectSubtitlesTrack.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (subtitlesTrackId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setDRMDeviceIdHeader_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetDRMDeviceIdHeader_Ljava_lang_String_Handler ()
		{
			if (cb_setDRMDeviceIdHeader_Ljava_lang_String_ == null)
				cb_setDRMDeviceIdHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDRMDeviceIdHeader_Ljava_lang_String_);
			return cb_setDRMDeviceIdHeader_Ljava_lang_String_;
		}

		static void n_SetDRMDeviceIdHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deviceId = JNIEnv.GetString (native_deviceId, JniHandleOwnership.DoNotTransfer);
			__this.SetDRMDeviceIdHeader (deviceId);
		}
		#pragma warning restore 0169

		[Register ("setDRMDeviceIdHeader", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDRMDeviceIdHeader (string? deviceId)
		{
			const string __id = "setDRMDeviceIdHeader.(Ljava/lang/String;)V";
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		static Delegate? cb_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
		#pragma warning disable 0169
		static Delegate GetSetEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler ()
		{
			if (cb_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ == null)
				cb_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_);
			return cb_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
		}

		static void n_SetEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (listener);
		}
		#pragma warning restore 0169

		[Register ("setEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V", "")]
		public unsafe void SetEventListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener? listener)
		{
			const string __id = "setEventListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_stop;
		#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
		#pragma warning restore 0169

		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			try {
				JniArgumentValue* __args = null;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_unmute;
		#pragma warning disable 0169
		static Delegate GetUnmuteHandler ()
		{
			if (cb_unmute == null)
				cb_unmute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unmute);
			return cb_unmute;
		}

		static void n_Unmute (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unmute ();
		}
		#pragma warning restore 0169

		[Register ("unmute", "()V", "")]
		public unsafe void Unmute ()
		{
			const string __id = "unmute.()V";
			try {
				JniArgumentValue* __args = null;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
