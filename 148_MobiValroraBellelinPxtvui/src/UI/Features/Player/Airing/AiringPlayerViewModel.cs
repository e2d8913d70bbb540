/*
 * Exposes an abstract Java Android view model to managed code, so that managed subclasses can
 * implement its recording actions, seek-enable state, popup state and interactive-player request,
 * and Java callers reach those implementations. When Java invokes one of the registered methods,
 * the runtime calls the handler getter named in that member's Register attribute. The getter
 * builds a delegate around a static n_ method once, caches it and returns it. The n_ method turns
 * the raw JNI handle into the managed peer, converts any arguments, calls the abstract member, and
 * hands any returned object back to Java as a JNI handle. The static _members lookup is shared by
 * the class-handle properties, the constructor and the dispatch machinery of the base type.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing {
	/// <summary>
	/// Binds this managed type to the Java class of the given JNI name. DoNotGenerateAcw=true tells
	/// the build not to produce a Java wrapper class for this type, because the named Java class is
	/// used as it is.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringPlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class AiringPlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel {
		/// <summary>
		/// Shared lookup of the Java class by its JNI name, paired with this managed type. The
		/// string must match the Register name above, or class handles and constructor calls would
		/// resolve a different or missing Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringPlayerViewModel", typeof (AiringPlayerViewModel));

		/// <summary>
		/// Raw JNI handle of this Java class. It is declared new so that code that refers to this
		/// type gets this class's handle instead of the one the base player view model declares.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Constructor the runtime uses when a Java object already exists and needs a managed
		/// wrapper. transfer states whether the wrapper takes over the given reference or must
		/// leave it to its current owner.
		/// </summary>
		protected AiringPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// Creates a new Java object from managed code. A zero handle is passed to the base so that
		/// no Java object is bound yet, and the body below allocates one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AiringPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point when the object is being activated from
			// the Java side. Returning here keeps a second Java instance from being created and
			// overwriting it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Asks JNI for an instance of the Java type of GetType() with the no-argument
				// "()V" constructor. This means a managed subclass gets its own Java counterpart
				// rather than this abstract class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the fresh local reference to the wrapper, which keeps its
				// own reference to the object. The handle must be bound before the next call, so
				// that any callback made while the Java constructor runs can find this managed
				// peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for the handle that is now bound. For a subclass type,
				// this is where the Java constructor runs on the object that was allocated in the
				// previous step.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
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

		/// <summary>
		/// Each cb_ field caches the delegate for one Java callback. It stays null until the
		/// runtime first asks the matching handler getter, then holds that delegate for the life of
		/// the process.
		/// </summary>
		static Delegate? cb_getAiringLiveData;
#pragma warning disable 0169
		/// <summary>
		/// Nullable, so an implementation may return null. n_GetAiringLiveData converts whatever is
		/// returned into the handle that the Java getter passes back.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData? AiringLiveData {
			[global::Android.Runtime.Register ("getAiringLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetAiringLiveDataHandler")]
			get;
		}
#pragma warning restore 0169

		static Delegate? cb_getConfirmUnscheduleCurrentRecording;
#pragma warning disable 0169
		/// <summary>
		/// Getter-only abstract properties map a Java getXxx method with signature
		/// "()Landroidx/lifecycle/LiveData;". That signature means no arguments and a LiveData
		/// result, and it must stay in step with the n_ method and handler getter named here.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
			[global::Android.Runtime.Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")]
			get;
		}
#pragma warning restore 0169

		static Delegate? cb_getRecordingActions;
#pragma warning disable 0169
		public abstract global::AndroidX.Lifecycle.LiveData RecordingActions {
			[global::Android.Runtime.Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")]
			get;
		}
#pragma warning restore 0169

		static Delegate? cb_getRecordingLoadingState;
#pragma warning disable 0169
		public abstract global::AndroidX.Lifecycle.LiveData RecordingLoadingState {
			[global::Android.Runtime.Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")]
			get;
		}
#pragma warning restore 0169

		static Delegate? cb_getShowDisconnectChromecastPopupLiveData;
#pragma warning disable 0169
		public abstract global::AndroidX.Lifecycle.LiveData ShowDisconnectChromecastPopupLiveData {
			[global::Android.Runtime.Register ("getShowDisconnectChromecastPopupLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetShowDisconnectChromecastPopupLiveDataHandler")]
			get;
		}
#pragma warning restore 0169

		/// <summary>
		/// Recording commands below take no arguments and return nothing, so each is registered as
		/// "()V". Its n_ method only resolves the peer and calls the override.
		/// </summary>
		static Delegate? cb_deleteAllRecordings;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public abstract void DeleteAllRecordings ();
#pragma warning restore 0169

		static Delegate? cb_deleteRecording;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("deleteRecording", "()V", "GetDeleteRecordingHandler")]
		public abstract void DeleteRecording ();
#pragma warning restore 0169

		static Delegate? cb_isFastForwardEnabledLiveData;
#pragma warning disable 0169
		/// <summary>
		/// Registered as a method, not a property, so the Java name isFastForwardEnabledLiveData is
		/// kept. It still returns a LiveData handle through its n_ wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("isFastForwardEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsFastForwardEnabledLiveDataHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData IsFastForwardEnabledLiveData ();
#pragma warning restore 0169

		static Delegate? cb_isRewindEnabledLiveData;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("isRewindEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsRewindEnabledLiveDataHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData IsRewindEnabledLiveData ();
#pragma warning restore 0169

		static Delegate? cb_onUnscheduleCurrentRecordingConfirmed_Z;
#pragma warning disable 0169
		/// <summary>
		/// "(Z)V" is one Java boolean argument and no result. The runtime delivers the boolean to
		/// n_OnUnscheduleCurrentRecordingConfirmed_Z as a managed bool, which is forwarded
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
		public abstract void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording);
#pragma warning restore 0169

		static Delegate? cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The signature lists a Context and three Strings, in this order. The n_ wrapper converts
		/// each handle into the matching nullable parameter, so an override must accept null for
		/// any of them.
		/// </summary>
		[global::Android.Runtime.Register ("requestInteractivePlayer", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void RequestInteractivePlayer (global::Android.Content.Context? context, string? contentId, string? interactivePlayerGameId, string? interactivePlayerAccountKey);
#pragma warning restore 0169

		static Delegate? cb_scheduleRecording;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
		public abstract void ScheduleRecording ();
#pragma warning restore 0169

		static Delegate? cb_scheduleSeriesRecording;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public abstract void ScheduleSeriesRecording ();
#pragma warning restore 0169

		static Delegate? cb_unscheduleRecording;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
		public abstract void UnscheduleRecording ();
#pragma warning restore 0169

		static Delegate? cb_unscheduleSeriesRecording;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public abstract void UnscheduleSeriesRecording ();
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='getAiringLiveData' and count(parameter)=0]"
		static IntPtr n_GetAiringLiveData (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object. DoNotTransfer is used because the
			// incoming reference belongs to the JNI call frame and is released by the VM, not by
			// the wrapper. The trailing ! asserts that a peer is always found.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed LiveData into a new local JNI reference. That reference becomes
			// the return value of the Java method and is reclaimed by the VM when the native frame
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.AiringLiveData);
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='getConfirmUnscheduleCurrentRecording' and count(parameter)=0]"
		static IntPtr n_GetConfirmUnscheduleCurrentRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_GetAiringLiveData: resolve the peer, read the abstract property,
			// and return it as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ConfirmUnscheduleCurrentRecording);
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='getRecordingActions' and count(parameter)=0]"
		static IntPtr n_GetRecordingActions (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RecordingActions);
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='getRecordingLoadingState' and count(parameter)=0]"
		static IntPtr n_GetRecordingLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The loading-state LiveData crosses back to Java here. Only the handle is passed, not
			// any value it holds.
			return JNIEnv.ToLocalJniHandle (__this.RecordingLoadingState);
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='getShowDisconnectChromecastPopupLiveData' and count(parameter)=0]"
		static IntPtr n_GetShowDisconnectChromecastPopupLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ShowDisconnectChromecastPopupLiveData);
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
		static void n_DeleteAllRecordings (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatch reaches the subclass override through normal virtual dispatch on the
			// abstract member. There is no result to convert back.
			__this.DeleteAllRecordings ();
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='deleteRecording' and count(parameter)=0]"
		static void n_DeleteRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteRecording ();
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='isFastForwardEnabledLiveData' and count(parameter)=0]"
		static IntPtr n_IsFastForwardEnabledLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the property-backed getters above, this calls an abstract method. The
			// returned LiveData is converted the same way.
			return JNIEnv.ToLocalJniHandle (__this.IsFastForwardEnabledLiveData ());
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='isRewindEnabledLiveData' and count(parameter)=0]"
		static IntPtr n_IsRewindEnabledLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IsRewindEnabledLiveData ());
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static void n_OnUnscheduleCurrentRecordingConfirmed_Z (IntPtr jnienv, IntPtr native__this, bool removeCurrentRecording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool arrives already marshalled from the Java boolean and is passed straight
			// through.
			__this.OnUnscheduleCurrentRecordingConfirmed (removeCurrentRecording);
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='requestInteractivePlayer' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		static void n_RequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_contentId, IntPtr native_interactivePlayerGameId, IntPtr native_interactivePlayerAccountKey)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Context handle as a managed Context, using the same DoNotTransfer
			// rule as the this handle.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Each Java String is read into a managed string. Any of them may come back null,
			// which the nullable parameters allow for.
			string? contentId = JNIEnv.GetString (native_contentId, JniHandleOwnership.DoNotTransfer);
			string? interactivePlayerGameId = JNIEnv.GetString (native_interactivePlayerGameId, JniHandleOwnership.DoNotTransfer);
			string? interactivePlayerAccountKey = JNIEnv.GetString (native_interactivePlayerAccountKey, JniHandleOwnership.DoNotTransfer);
			// The arguments are passed in the order of the JNI signature, so reordering the
			// parameters means changing both the Register signature and this call.
			__this.RequestInteractivePlayer (context, contentId, interactivePlayerGameId, interactivePlayerAccountKey);
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
		static void n_ScheduleRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScheduleRecording ();
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
		static void n_ScheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScheduleSeriesRecording ();
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
		static void n_UnscheduleRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnscheduleRecording ();
		}

		// Metadata.xml XPath method reference: path="//package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
		static void n_UnscheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnscheduleSeriesRecording ();
		}

		/// <summary>
		/// Handler getter named in the AiringLiveData registration. It creates the delegate only on
		/// the first request and returns the cached one afterwards. Keeping it in a static field
		/// also keeps the delegate reachable while native code holds a pointer to it.
		/// </summary>
		static Delegate GetGetAiringLiveDataHandler ()
		{
			if (cb_getAiringLiveData == null)
				cb_getAiringLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAiringLiveData);
			return cb_getAiringLiveData;
		}

		static Delegate GetGetConfirmUnscheduleCurrentRecordingHandler ()
		{
			if (cb_getConfirmUnscheduleCurrentRecording == null)
				cb_getConfirmUnscheduleCurrentRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfirmUnscheduleCurrentRecording);
			return cb_getConfirmUnscheduleCurrentRecording;
		}

		static Delegate GetGetRecordingActionsHandler ()
		{
			if (cb_getRecordingActions == null)
				cb_getRecordingActions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingActions);
			return cb_getRecordingActions;
		}

		static Delegate GetGetRecordingLoadingStateHandler ()
		{
			if (cb_getRecordingLoadingState == null)
				cb_getRecordingLoadingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingLoadingState);
			return cb_getRecordingLoadingState;
		}

		static Delegate GetGetShowDisconnectChromecastPopupLiveDataHandler ()
		{
			if (cb_getShowDisconnectChromecastPopupLiveData == null)
				cb_getShowDisconnectChromecastPopupLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShowDisconnectChromecastPopupLiveData);
			return cb_getShowDisconnectChromecastPopupLiveData;
		}

		static Delegate GetDeleteAllRecordingsHandler ()
		{
			if (cb_deleteAllRecordings == null)
				cb_deleteAllRecordings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllRecordings);
			return cb_deleteAllRecordings;
		}

		static Delegate GetDeleteRecordingHandler ()
		{
			if (cb_deleteRecording == null)
				cb_deleteRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteRecording);
			return cb_deleteRecording;
		}

		static Delegate GetIsFastForwardEnabledLiveDataHandler ()
		{
			if (cb_isFastForwardEnabledLiveData == null)
				cb_isFastForwardEnabledLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsFastForwardEnabledLiveData);
			return cb_isFastForwardEnabledLiveData;
		}

		static Delegate GetIsRewindEnabledLiveDataHandler ()
		{
			if (cb_isRewindEnabledLiveData == null)
				cb_isRewindEnabledLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsRewindEnabledLiveData);
			return cb_isRewindEnabledLiveData;
		}

		static Delegate GetOnUnscheduleCurrentRecordingConfirmed_ZHandler ()
		{
			if (cb_onUnscheduleCurrentRecordingConfirmed_Z == null)
				cb_onUnscheduleCurrentRecordingConfirmed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnUnscheduleCurrentRecordingConfirmed_Z);
			return cb_onUnscheduleCurrentRecordingConfirmed_Z;
		}

		static Delegate GetRequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static Delegate GetScheduleRecordingHandler ()
		{
			// Later schedule and unschedule getters follow the same pattern. Each lazily caches
			// one Action<IntPtr, IntPtr> delegate for its void, no-argument Java method.
			if (cb_scheduleRecording == null)
				cb_scheduleRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleRecording);
			return cb_scheduleRecording;
		}

		static Delegate GetScheduleSeriesRecordingHandler ()
		{
			if (cb_scheduleSeriesRecording == null)
				cb_scheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleSeriesRecording);
			return cb_scheduleSeriesRecording;
		}

		static Delegate GetUnscheduleRecordingHandler ()
		{
			if (cb_unscheduleRecording == null)
				cb_unscheduleRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnscheduleRecording);
			return cb_unscheduleRecording;
		}

		static Delegate GetUnscheduleSeriesRecordingHandler ()
		{
			// Last getter, for unscheduleSeriesRecording. As with the others, its name must equal
			// the connector string in the matching Register attribute, or the runtime cannot find
			// the callback.
			if (cb_unscheduleSeriesRecording == null)
				cb_unscheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnscheduleSeriesRecording);
			return cb_unscheduleSeriesRecording;
		}

	}
}
