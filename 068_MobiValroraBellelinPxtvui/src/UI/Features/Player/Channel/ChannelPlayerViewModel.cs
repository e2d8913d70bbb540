/*
 * Exposes a Java abstract view-model class as an abstract C# class, so a managed subclass can
 * supply the channel player's LiveData state and its recording and interactive-player actions.
 * Each member's Register attribute names its Java method, JNI signature and a static handler
 * getter. When a managed subclass is registered, the runtime calls those getters, which lazily
 * cache a delegate around a matching n_ callback. A Java call enters that callback, which finds
 * the managed peer for the Java this pointer, runs the override and returns any result as a local
 * JNI reference. One static _members descriptor backs the class handle, threshold members and
 * constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class ChannelPlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel {

		/// <summary>
		/// Raw JNI handle of this Java class, read through the shared _members descriptor on every
		/// access rather than kept in a field of its own; internal, so only code in this assembly
		/// can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared descriptor makes the base Java.Lang.Object machinery look up fields
		/// and methods on this Java class rather than on the base view model's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for; the base compares them with an instance's actual runtime type when
		/// it decides how to dispatch calls on that instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is always ChannelPlayerViewModel itself and
		/// never the runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the passed reference or must leave it with the caller. No Java
		/// constructor runs on this path.
		/// </summary>
		protected ChannelPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once for the type from the Java class name and the managed type; the handle and
		/// type properties above read from it and the public constructor uses its instance-method
		/// table, so the static initializer has it ready before any of them runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerViewModel", typeof (ChannelPlayerViewModel));

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.getChannelLiveData()
		public abstract global::AndroidX.Lifecycle.LiveData ChannelLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='getChannelLiveData' and count(parameter)=0]"
			[Register ("getChannelLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetChannelLiveDataHandler")]
			get;
		}

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.getConfirmUnscheduleCurrentRecording()
		public abstract global::AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='getConfirmUnscheduleCurrentRecording' and count(parameter)=0]"
			[Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")]
			get;
		}

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.getLivePositionLiveData()
		public abstract global::AndroidX.Lifecycle.LiveData LivePositionLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='getLivePositionLiveData' and count(parameter)=0]"
			[Register ("getLivePositionLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetLivePositionLiveDataHandler")]
			get;
		}

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.getRecordingActions()
		public abstract global::AndroidX.Lifecycle.LiveData RecordingActions {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='getRecordingActions' and count(parameter)=0]"
			[Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")]
			get;
		}

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.getRecordingLoadingState()
		public abstract global::AndroidX.Lifecycle.LiveData RecordingLoadingState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='getRecordingLoadingState' and count(parameter)=0]"
			[Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")]
			get;
		}

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.getShowDisconnectChromecastPopupLiveData()
		public abstract global::AndroidX.Lifecycle.LiveData ShowDisconnectChromecastPopupLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='getShowDisconnectChromecastPopupLiveData' and count(parameter)=0]"
			[Register ("getShowDisconnectChromecastPopupLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetShowDisconnectChromecastPopupLiveDataHandler")]
			get;
		}

		// void mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.deleteAllRecordings()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
		[Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public abstract void DeleteAllRecordings ();

		// void mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.deleteRecording()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='deleteRecording' and count(parameter)=0]"
		[Register ("deleteRecording", "()V", "GetDeleteRecordingHandler")]
		public abstract void DeleteRecording ();

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.isFastForwardEnabledLiveData()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='isFastForwardEnabledLiveData' and count(parameter)=0]"
		[Register ("isFastForwardEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsFastForwardEnabledLiveDataHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData IsFastForwardEnabledLiveData ();

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.isGoToLiveEnabledLiveData()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='isGoToLiveEnabledLiveData' and count(parameter)=0]"
		[Register ("isGoToLiveEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsGoToLiveEnabledLiveDataHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData IsGoToLiveEnabledLiveData ();

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.isPlayPauseEnabledLiveData()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='isPlayPauseEnabledLiveData' and count(parameter)=0]"
		[Register ("isPlayPauseEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsPlayPauseEnabledLiveDataHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData IsPlayPauseEnabledLiveData ();

		// AndroidX.Lifecycle.LiveData mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.isRewindEnabledLiveData()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='isRewindEnabledLiveData' and count(parameter)=0]"
		[Register ("isRewindEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsRewindEnabledLiveDataHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData IsRewindEnabledLiveData ();

		// void mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.onUnscheduleCurrentRecordingConfirmed(boolean removeCurrentRecording)
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
		public abstract void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording);

		// void mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.requestInteractivePlayer(android.content.Context context, java.lang.String contentId, java.lang.String interactivePlayerId, java.lang.String interactivePlayerAccountKey)
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='requestInteractivePlayer' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("requestInteractivePlayer", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void RequestInteractivePlayer (global::Android.Content.Context context, string contentId, string interactivePlayerId, string interactivePlayerAccountKey);

		// void mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.scheduleRecording()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
		[Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
		public abstract void ScheduleRecording ();

		// void mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.scheduleSeriesRecording()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
		[Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public abstract void ScheduleSeriesRecording ();

		// void mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.unscheduleRecording()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
		[Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
		public abstract void UnscheduleRecording ();

		// void mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerViewModel.unscheduleSeriesRecording()
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
		[Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public abstract void UnscheduleSeriesRecording ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/constructor[@name='ChannelPlayerViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChannelPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here; when it is
			// already set, the peer is being bound to a Java object that exists, and creating a
			// second Java instance would leave the managed object tied to a different object than
			// the Java side holds.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the parameterless Java constructor; the same string goes to both
			// the start and the finish call so they refer to one constructor.
			const string __id = "()V";
			// Passing the runtime type instead of typeof(ChannelPlayerViewModel) lets the
			// descriptor create the Java class that matches the concrete managed subclass, since
			// this Java class is abstract and cannot be instantiated itself. The null argument
			// list means no constructor arguments.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new object arrives as a local reference; TransferLocalRef makes this wrapper
			// take it over, so nothing else releases it. Handle has to be set before the finish
			// call so the peer is already bound while construction completes.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the object started above, with the same signature and the
			// same empty argument list.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached marshalling delegate for ChannelLiveData, null until the handler getter below
		/// first runs; static, so one delegate serves every instance and every subclass.
		/// </summary>
		static Delegate cb_getChannelLiveData;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the name given in the Register attribute on
		/// ChannelLiveData. The null check builds the delegate only on the first request;
		/// CreateDelegate wraps the callback with the runtime's exception handling for calls
		/// arriving from Java.
		/// </summary>
		static Delegate GetGetChannelLiveDataHandler ()
		{
			if (cb_getChannelLiveData == null)
				cb_getChannelLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelLiveData);
			return cb_getChannelLiveData;
		}

		/// <summary>
		/// Entry point Java reaches for getChannelLiveData; the _JniMarshal_PP_L shape takes the
		/// JNI environment and this pointer and returns a reference. GetObject with DoNotTransfer
		/// finds or creates the managed peer without taking over the caller's reference.
		/// </summary>
		static IntPtr n_GetChannelLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is abstract, so this runs the subclass override; ToLocalJniHandle hands
			// Java a fresh local reference while the managed wrapper keeps its own.
			return JNIEnv.ToLocalJniHandle ( __this.ChannelLiveData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache as cb_getChannelLiveData, for the ConfirmUnscheduleCurrentRecording
		/// getter.
		/// </summary>
		static Delegate cb_getConfirmUnscheduleCurrentRecording;
#pragma warning disable 0169
		/// <summary>
		/// Its name must match the handler name in the Register attribute on
		/// ConfirmUnscheduleCurrentRecording; if the two differ, the runtime cannot find the
		/// handler for that getter.
		/// </summary>
		static Delegate GetGetConfirmUnscheduleCurrentRecordingHandler ()
		{
			if (cb_getConfirmUnscheduleCurrentRecording == null)
				cb_getConfirmUnscheduleCurrentRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfirmUnscheduleCurrentRecording);
			return cb_getConfirmUnscheduleCurrentRecording;
		}

		/// <summary>
		/// Resolves the peer from the Java this pointer and forwards to the subclass's
		/// ConfirmUnscheduleCurrentRecording getter.
		/// </summary>
		static IntPtr n_GetConfirmUnscheduleCurrentRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null LiveData from the override comes back to Java as a null reference rather than
			// an error.
			return JNIEnv.ToLocalJniHandle ( __this.ConfirmUnscheduleCurrentRecording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for LivePositionLiveData; only the handler getter below assigns it.
		/// </summary>
		static Delegate cb_getLivePositionLiveData;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request; every later request returns that same
		/// instance.
		/// </summary>
		static Delegate GetGetLivePositionLiveDataHandler ()
		{
			if (cb_getLivePositionLiveData == null)
				cb_getLivePositionLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLivePositionLiveData);
			return cb_getLivePositionLiveData;
		}

		/// <summary>
		/// Java callback for getLivePositionLiveData; the only inputs are the environment and this
		/// pointer.
		/// </summary>
		static IntPtr n_GetLivePositionLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's LiveData goes back as a local reference that the Java caller owns.
			return JNIEnv.ToLocalJniHandle ( __this.LivePositionLiveData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the RecordingActions getter, following the same null-until-requested
		/// rule.
		/// </summary>
		static Delegate cb_getRecordingActions;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on RecordingActions.
		/// </summary>
		static Delegate GetGetRecordingActionsHandler ()
		{
			if (cb_getRecordingActions == null)
				cb_getRecordingActions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordingActions);
			return cb_getRecordingActions;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of native__this, which stays the Java
		/// caller's.
		/// </summary>
		static IntPtr n_GetRecordingActions (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the subclass's RecordingActions getter and converts the result to a
			// local reference.
			return JNIEnv.ToLocalJniHandle ( __this.RecordingActions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for RecordingLoadingState.
		/// </summary>
		static Delegate cb_getRecordingLoadingState;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on RecordingLoadingState; builds its delegate
		/// once.
		/// </summary>
		static Delegate GetGetRecordingLoadingStateHandler ()
		{
			if (cb_getRecordingLoadingState == null)
				cb_getRecordingLoadingState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordingLoadingState);
			return cb_getRecordingLoadingState;
		}

		/// <summary>
		/// Java callback for getRecordingLoadingState, returning a reference like the other
		/// LiveData getters.
		/// </summary>
		static IntPtr n_GetRecordingLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The subclass decides what the LiveData holds; this line only marshals the object
			// back to Java.
			return JNIEnv.ToLocalJniHandle ( __this.RecordingLoadingState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for ShowDisconnectChromecastPopupLiveData.
		/// </summary>
		static Delegate cb_getShowDisconnectChromecastPopupLiveData;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ShowDisconnectChromecastPopupLiveData.
		/// </summary>
		static Delegate GetGetShowDisconnectChromecastPopupLiveDataHandler ()
		{
			if (cb_getShowDisconnectChromecastPopupLiveData == null)
				cb_getShowDisconnectChromecastPopupLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShowDisconnectChromecastPopupLiveData);
			return cb_getShowDisconnectChromecastPopupLiveData;
		}

		/// <summary>
		/// Java callback for getShowDisconnectChromecastPopupLiveData.
		/// </summary>
		static IntPtr n_GetShowDisconnectChromecastPopupLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's LiveData to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle ( __this.ShowDisconnectChromecastPopupLiveData);
		}
#pragma warning restore 0169

		/// <summary>
		/// First of the void actions; its cache works like the getter caches above.
		/// </summary>
		static Delegate cb_deleteAllRecordings;
#pragma warning disable 0169
		static Delegate GetDeleteAllRecordingsHandler ()
		{
			// Void methods use the _JniMarshal_PP_V shape: environment and this pointer in,
			// nothing returned.
			if (cb_deleteAllRecordings == null)
				cb_deleteAllRecordings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteAllRecordings);
			return cb_deleteAllRecordings;
		}

		/// <summary>
		/// Java callback for deleteAllRecordings; it returns nothing, so no reference conversion
		/// follows the call.
		/// </summary>
		static void n_DeleteAllRecordings (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass's DeleteAllRecordings on the peer found from the Java this
			// pointer.
			__this.DeleteAllRecordings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for DeleteRecording.
		/// </summary>
		static Delegate cb_deleteRecording;
#pragma warning disable 0169
		static Delegate GetDeleteRecordingHandler ()
		{
			// Uses the same void delegate shape as DeleteAllRecordings.
			if (cb_deleteRecording == null)
				cb_deleteRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteRecording);
			return cb_deleteRecording;
		}

		/// <summary>
		/// Java callback for deleteRecording; the override chooses which recording is removed,
		/// since no argument is passed.
		/// </summary>
		static void n_DeleteRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRecording ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for IsFastForwardEnabledLiveData, which is bound as a method rather than
		/// a property.
		/// </summary>
		static Delegate cb_isFastForwardEnabledLiveData;
#pragma warning disable 0169
		static Delegate GetIsFastForwardEnabledLiveDataHandler ()
		{
			// Reference-returning shape, as for the LiveData properties, even though the target is
			// a method.
			if (cb_isFastForwardEnabledLiveData == null)
				cb_isFastForwardEnabledLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsFastForwardEnabledLiveData);
			return cb_isFastForwardEnabledLiveData;
		}

		/// <summary>
		/// Java callback for isFastForwardEnabledLiveData.
		/// </summary>
		static IntPtr n_IsFastForwardEnabledLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Invokes the method form with parentheses; the marshalling of the result is otherwise
			// the same as for the properties.
			return JNIEnv.ToLocalJniHandle ( __this.IsFastForwardEnabledLiveData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for IsGoToLiveEnabledLiveData.
		/// </summary>
		static Delegate cb_isGoToLiveEnabledLiveData;
#pragma warning disable 0169
		static Delegate GetIsGoToLiveEnabledLiveDataHandler ()
		{
			// Built only on the first request for this handler.
			if (cb_isGoToLiveEnabledLiveData == null)
				cb_isGoToLiveEnabledLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsGoToLiveEnabledLiveData);
			return cb_isGoToLiveEnabledLiveData;
		}

		/// <summary>
		/// Java callback for isGoToLiveEnabledLiveData.
		/// </summary>
		static IntPtr n_IsGoToLiveEnabledLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's result into a local reference for Java.
			return JNIEnv.ToLocalJniHandle ( __this.IsGoToLiveEnabledLiveData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for IsPlayPauseEnabledLiveData.
		/// </summary>
		static Delegate cb_isPlayPauseEnabledLiveData;
#pragma warning disable 0169
		static Delegate GetIsPlayPauseEnabledLiveDataHandler ()
		{
			// Same reference-returning shape as the other enablement methods.
			if (cb_isPlayPauseEnabledLiveData == null)
				cb_isPlayPauseEnabledLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsPlayPauseEnabledLiveData);
			return cb_isPlayPauseEnabledLiveData;
		}

		/// <summary>
		/// Java callback for isPlayPauseEnabledLiveData.
		/// </summary>
		static IntPtr n_IsPlayPauseEnabledLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass method and returns its LiveData as a local reference.
			return JNIEnv.ToLocalJniHandle ( __this.IsPlayPauseEnabledLiveData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for IsRewindEnabledLiveData, the last of the four enablement methods.
		/// </summary>
		static Delegate cb_isRewindEnabledLiveData;
#pragma warning disable 0169
		static Delegate GetIsRewindEnabledLiveDataHandler ()
		{
			// Created on demand and reused on every later request.
			if (cb_isRewindEnabledLiveData == null)
				cb_isRewindEnabledLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsRewindEnabledLiveData);
			return cb_isRewindEnabledLiveData;
		}

		/// <summary>
		/// Java callback for isRewindEnabledLiveData.
		/// </summary>
		static IntPtr n_IsRewindEnabledLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's LiveData to Java as a local reference.
			return JNIEnv.ToLocalJniHandle ( __this.IsRewindEnabledLiveData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix mirrors the boolean parameter in the JNI signature (Z)V.
		/// </summary>
		static Delegate cb_onUnscheduleCurrentRecordingConfirmed_Z;
#pragma warning disable 0169
		static Delegate GetOnUnscheduleCurrentRecordingConfirmed_ZHandler ()
		{
			if (cb_onUnscheduleCurrentRecordingConfirmed_Z == null)
				cb_onUnscheduleCurrentRecordingConfirmed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnUnscheduleCurrentRecordingConfirmed_Z);
			return cb_onUnscheduleCurrentRecordingConfirmed_Z;
		}

		/// <summary>
		/// The Java boolean arrives already as a bool and is passed to the override unchanged.
		/// </summary>
		static void n_OnUnscheduleCurrentRecordingConfirmed_Z (IntPtr jnienv, IntPtr native__this, bool removeCurrentRecording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUnscheduleCurrentRecordingConfirmed (removeCurrentRecording);
		}
#pragma warning restore 0169

		/// <summary>
		/// The long suffix mirrors the JNI signature's four reference parameters: a Context and
		/// three strings.
		/// </summary>
		static Delegate cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLLLL_V takes four references after the environment and this pointer
			// and returns nothing.
			if (cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each native_ parameter is a raw JNI reference that must be turned into a managed object
		/// before the override can use it.
		/// </summary>
		static void n_RequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_contentId, IntPtr native_interactivePlayerId, IntPtr native_interactivePlayerAccountKey)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the Java caller still owns the argument references; the
			// Context wrapper is found or created without taking them over.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Each Java string is read into a managed string, so the override never receives raw
			// handles.
			string contentId = JNIEnv.GetString (native_contentId, JniHandleOwnership.DoNotTransfer);
			string interactivePlayerId = JNIEnv.GetString (native_interactivePlayerId, JniHandleOwnership.DoNotTransfer);
			string interactivePlayerAccountKey = JNIEnv.GetString (native_interactivePlayerAccountKey, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the override in the Java declaration order: context, contentId,
			// interactivePlayerId, interactivePlayerAccountKey.
			__this.RequestInteractivePlayer (context, contentId, interactivePlayerId, interactivePlayerAccountKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for ScheduleRecording.
		/// </summary>
		static Delegate cb_scheduleRecording;
#pragma warning disable 0169
		static Delegate GetScheduleRecordingHandler ()
		{
			// Same void delegate shape as the other parameterless actions.
			if (cb_scheduleRecording == null)
				cb_scheduleRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ScheduleRecording);
			return cb_scheduleRecording;
		}

		/// <summary>
		/// Java callback for scheduleRecording; no arguments, so the override works from its own
		/// state.
		/// </summary>
		static void n_ScheduleRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleRecording ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for ScheduleSeriesRecording.
		/// </summary>
		static Delegate cb_scheduleSeriesRecording;
#pragma warning disable 0169
		static Delegate GetScheduleSeriesRecordingHandler ()
		{
			// Created on first request, then reused.
			if (cb_scheduleSeriesRecording == null)
				cb_scheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ScheduleSeriesRecording);
			return cb_scheduleSeriesRecording;
		}

		/// <summary>
		/// Java callback for scheduleSeriesRecording, forwarding straight to the override.
		/// </summary>
		static void n_ScheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleSeriesRecording ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for UnscheduleRecording.
		/// </summary>
		static Delegate cb_unscheduleRecording;
#pragma warning disable 0169
		static Delegate GetUnscheduleRecordingHandler ()
		{
			// Same void shape as ScheduleRecording.
			if (cb_unscheduleRecording == null)
				cb_unscheduleRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnscheduleRecording);
			return cb_unscheduleRecording;
		}

		/// <summary>
		/// Java callback for unscheduleRecording; nothing is marshalled back to Java.
		/// </summary>
		static void n_UnscheduleRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleRecording ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for UnscheduleSeriesRecording, the last handler in the class.
		/// </summary>
		static Delegate cb_unscheduleSeriesRecording;
#pragma warning disable 0169
		static Delegate GetUnscheduleSeriesRecordingHandler ()
		{
			// Built once on demand like every other handler here.
			if (cb_unscheduleSeriesRecording == null)
				cb_unscheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnscheduleSeriesRecording);
			return cb_unscheduleSeriesRecording;
		}

		/// <summary>
		/// Java callback for unscheduleSeriesRecording; resolves the peer and runs the subclass
		/// override.
		/// </summary>
		static void n_UnscheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleSeriesRecording ();
		}
#pragma warning restore 0169

	}
}
