/*
 * Exposes a Java view model that manages recordings for a player to C#, so managed code can call
 * its recording actions and read its LiveData streams, and managed subclasses can implement them
 * for Java callers. Calls from C# into Java go through the invoker subclass, which finds each Java
 * method by name and JNI signature and calls it on the Java object. Calls from Java into C# arrive
 * at static n_ callbacks, which find the managed peer and run its override. Each type keeps one
 * JniPeerMembers table, keyed by the Java class path, that caches these lookups. A managed
 * instance holds a JNI handle to its Java counterpart, set either by the public constructor or by
 * the runtime through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class RecordingPlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.IRecordableViewModel, global::System.IDisposable
	{
		/// <summary>
		/// Caches the Java class lookup and the method IDs for this type. The constructor and class
		/// handle below resolve their Java members through this one table, so the class path string
		/// must match the Java class exactly, or lookups fail at run time rather than at build
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerViewModel", typeof (RecordingPlayerViewModel));

		/// <summary>
		/// Raw JNI class handle for the Java class, read from the shared member table instead of
		/// being looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes inherited Java.Lang.Object code resolve members
		/// against this Java class rather than against the base view model's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object runtime where this bound Java
		/// class ends and managed subclasses of it begin. Both are read from the same member table
		/// as everything else.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists and creates none. The transfer value says
		/// whether this peer takes over the given reference or leaves it with the caller; the
		/// runtime and the invoker use this path.
		/// </summary>
		protected RecordingPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/constructor[@name='RecordingPlayerViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RecordingPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the runtime has already bound a Java instance to this
			// peer, as when Java code constructed the object and activated the managed side.
			// Returning early avoids creating a second Java object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: no parameters and a void return.
			const string __id = "()V";

			// Passing GetType() instead of this class means a managed subclass gets a Java object
			// of its own registered Java type. Java calls on that object then come back to the
			// subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before the Java constructor runs, so any callback that the
			// constructor makes into overridden members can already find this managed peer.
			// TransferLocalRef hands the local reference over to this peer to manage.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; the Java side is not fully
			// initialized until this returns.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java getter callback. It is built on the first request and
		/// reused on later requests, so the same marshaling wrapper is handed out each time.
		/// </summary>
		static Delegate cb_getConfirmUnscheduleCurrentRecording;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ConfirmUnscheduleCurrentRecording names this method. The
		/// runtime calls it by that name when a managed subclass registers its native methods, so
		/// no C# code calls it directly.
		/// </summary>
		static Delegate GetGetConfirmUnscheduleCurrentRecordingHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
			// thrown inside it becomes a Java exception instead of crossing the native boundary
			// unhandled.
			if (cb_getConfirmUnscheduleCurrentRecording == null)
				cb_getConfirmUnscheduleCurrentRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfirmUnscheduleCurrentRecording);
			return cb_getConfirmUnscheduleCurrentRecording;
		}

		/// <summary>
		/// Java calls this entry point when getConfirmUnscheduleCurrentRecording runs on an object
		/// backed by a managed subclass. DoNotTransfer finds the existing managed peer for
		/// native__this without taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_GetConfirmUnscheduleCurrentRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The abstract property dispatches to the subclass override. Its LiveData is turned
			// into a new local JNI reference, which Java receives as the return value; a null
			// result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.ConfirmUnscheduleCurrentRecording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getRecordingActions. It follows the same lazy-cache and callback
		/// pattern as the getter above, so a change to one getter callback's shape applies to all
		/// four.
		/// </summary>
		static Delegate cb_getRecordingActions;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method, and the runtime looks it up by that
		/// name when it registers natives.
		/// </summary>
		static Delegate GetGetRecordingActionsHandler ()
		{
			if (cb_getRecordingActions == null)
				cb_getRecordingActions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordingActions);
			return cb_getRecordingActions;
		}

		/// <summary>
		/// Resolves the managed peer for the Java object without owning its reference, then reads
		/// the override's RecordingActions.
		/// </summary>
		static IntPtr n_GetRecordingActions (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference belongs to the Java caller; the managed LiveData peer
			// keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.RecordingActions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getRecordingLiveData, built once through the handler method below.
		/// </summary>
		static Delegate cb_getRecordingLiveData;
#pragma warning disable 0169
		static Delegate GetGetRecordingLiveDataHandler ()
		{
			if (cb_getRecordingLiveData == null)
				cb_getRecordingLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordingLiveData);
			return cb_getRecordingLiveData;
		}

		/// <summary>
		/// Java calls this for getRecordingLiveData. The peer lookup and the local handle returned
		/// to Java follow the same pattern as the other getter callbacks.
		/// </summary>
		static IntPtr n_GetRecordingLiveData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecordingLiveData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getRecordingLoadingState, built once through the handler method
		/// below.
		/// </summary>
		static Delegate cb_getRecordingLoadingState;
#pragma warning disable 0169
		static Delegate GetGetRecordingLoadingStateHandler ()
		{
			if (cb_getRecordingLoadingState == null)
				cb_getRecordingLoadingState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordingLoadingState);
			return cb_getRecordingLoadingState;
		}

		/// <summary>
		/// Java calls this for getRecordingLoadingState. It reads the managed override and returns
		/// its LiveData to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRecordingLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecordingLoadingState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
		[Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public abstract void DeleteAllRecordings ();

		/// <summary>
		/// Cached delegate for the void callback of deleteAllRecordings. Its delegate type takes
		/// the JNI environment and the object, and returns nothing.
		/// </summary>
		static Delegate cb_deleteAllRecordings;
#pragma warning disable 0169
		static Delegate GetDeleteAllRecordingsHandler ()
		{
			// Built on first use only; later registrations reuse the same wrapped delegate.
			if (cb_deleteAllRecordings == null)
				cb_deleteAllRecordings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteAllRecordings);
			return cb_deleteAllRecordings;
		}

		/// <summary>
		/// Java calls this when deleteAllRecordings runs on a managed subclass instance. There is
		/// no return value to marshal, so the callback only finds the peer and dispatches.
		/// </summary>
		static void n_DeleteAllRecordings (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch runs the subclass override. An exception thrown there reaches Java
			// through the wrapper created in the handler.
			__this.DeleteAllRecordings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='deleteRecording' and count(parameter)=0]"
		[Register ("deleteRecording", "()V", "GetDeleteRecordingHandler")]
		public abstract void DeleteRecording ();

		/// <summary>
		/// Cached delegate for the deleteRecording callback.
		/// </summary>
		static Delegate cb_deleteRecording;
#pragma warning disable 0169
		static Delegate GetDeleteRecordingHandler ()
		{
			if (cb_deleteRecording == null)
				cb_deleteRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteRecording);
			return cb_deleteRecording;
		}

		/// <summary>
		/// Java calls this for deleteRecording on a managed subclass; the peer is looked up without
		/// taking over the Java reference.
		/// </summary>
		static void n_DeleteRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
		public abstract void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording);

		/// <summary>
		/// Cached delegate for the single-argument callback. Its delegate type adds one boolean
		/// parameter after the environment and object handles.
		/// </summary>
		static Delegate cb_onUnscheduleCurrentRecordingConfirmed_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnUnscheduleCurrentRecordingConfirmed names this handler, and
		/// the (Z)V signature there has to agree with the boolean parameter taken here.
		/// </summary>
		static Delegate GetOnUnscheduleCurrentRecordingConfirmed_ZHandler ()
		{
			if (cb_onUnscheduleCurrentRecordingConfirmed_Z == null)
				cb_onUnscheduleCurrentRecordingConfirmed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnUnscheduleCurrentRecordingConfirmed_Z);
			return cb_onUnscheduleCurrentRecordingConfirmed_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshaled to a C# bool, which is passed straight to the
		/// override.
		/// </summary>
		static void n_OnUnscheduleCurrentRecordingConfirmed_Z (IntPtr jnienv, IntPtr native__this, bool removeCurrentRecording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUnscheduleCurrentRecordingConfirmed (removeCurrentRecording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
		[Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
		public abstract void ScheduleRecording ();

		/// <summary>
		/// Cached delegate for the scheduleRecording callback.
		/// </summary>
		static Delegate cb_scheduleRecording;
#pragma warning disable 0169
		static Delegate GetScheduleRecordingHandler ()
		{
			if (cb_scheduleRecording == null)
				cb_scheduleRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ScheduleRecording);
			return cb_scheduleRecording;
		}

		/// <summary>
		/// Java calls this for scheduleRecording on a managed subclass instance and dispatches to
		/// the override.
		/// </summary>
		static void n_ScheduleRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
		[Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public abstract void ScheduleSeriesRecording ();

		/// <summary>
		/// Cached delegate for the scheduleSeriesRecording callback.
		/// </summary>
		static Delegate cb_scheduleSeriesRecording;
#pragma warning disable 0169
		static Delegate GetScheduleSeriesRecordingHandler ()
		{
			if (cb_scheduleSeriesRecording == null)
				cb_scheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ScheduleSeriesRecording);
			return cb_scheduleSeriesRecording;
		}

		/// <summary>
		/// Java calls this for scheduleSeriesRecording and dispatches to the managed override.
		/// </summary>
		static void n_ScheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleSeriesRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
		[Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
		public abstract void UnscheduleRecording ();

		/// <summary>
		/// Cached delegate for the unscheduleRecording callback.
		/// </summary>
		static Delegate cb_unscheduleRecording;
#pragma warning disable 0169
		static Delegate GetUnscheduleRecordingHandler ()
		{
			if (cb_unscheduleRecording == null)
				cb_unscheduleRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnscheduleRecording);
			return cb_unscheduleRecording;
		}

		/// <summary>
		/// Java calls this for unscheduleRecording and dispatches to the managed override.
		/// </summary>
		static void n_UnscheduleRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
		[Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public abstract void UnscheduleSeriesRecording ();

		/// <summary>
		/// Cached delegate for the unscheduleSeriesRecording callback.
		/// </summary>
		static Delegate cb_unscheduleSeriesRecording;
#pragma warning disable 0169
		static Delegate GetUnscheduleSeriesRecordingHandler ()
		{
			if (cb_unscheduleSeriesRecording == null)
				cb_unscheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnscheduleSeriesRecording);
			return cb_unscheduleSeriesRecording;
		}

		/// <summary>
		/// Java calls this for unscheduleSeriesRecording and dispatches to the managed override.
		/// </summary>
		static void n_UnscheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleSeriesRecording ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getConfirmUnscheduleCurrentRecording' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
			// The Register attribute sits on the getter, not on the property. It binds the getter
			// to the Java getter name and JNI signature and names the handler method above, so
			// renaming either side breaks the link only at run time.
			[Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingActions' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData RecordingActions {
			// Same binding for getRecordingActions. The handler name in the attribute must match
			// GetGetRecordingActionsHandler exactly.
			[Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingLiveData' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData RecordingLiveData {
			// Binds to getRecordingLiveData, whose Java return type is the raw LiveData class, so
			// the element type is not visible from C#.
			[Register ("getRecordingLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLiveDataHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingLoadingState' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData RecordingLoadingState {
			// Binds to getRecordingLoadingState. Like the other three getters, it returns an
			// untyped LiveData that callers must read with the Java element type in mind.
			[Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")] get;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerViewModel", DoNotGenerateAcw=true)]
	internal class RecordingPlayerViewModelInvoker : RecordingPlayerViewModel {

		/// <summary>
		/// The runtime wraps a Java instance in this invoker when that instance's concrete Java
		/// class has no managed type of its own. Each abstract member gets a body here that
		/// forwards the call to the Java implementation.
		/// </summary>
		public RecordingPlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker keeps a separate member table keyed to its own type, so its method lookups
		/// and its ThresholdType refer to the invoker rather than to the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerViewModel", typeof (RecordingPlayerViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getConfirmUnscheduleCurrentRecording' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
			// Reuses the same Java name and handler as the abstract declaration, so callbacks and
			// forward calls stay consistent.
			[Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")]
			get {
				// The ID joins the method name and JNI signature, which the member table uses as
				// the cache key for the method ID.
				const string __id = "getConfirmUnscheduleCurrentRecording.()Landroidx/lifecycle/LiveData;";
				// InvokeAbstractObjectMethod calls the Java method virtually on this object's
				// handle, so the concrete Java class's implementation runs. The result comes back
				// as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				// TransferLocalRef lets the returned wrapper take ownership of that local
				// reference. GetObject reuses an existing managed peer if one is registered for
				// the Java object.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingActions' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingActions {
			[Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")]
			get {
				const string __id = "getRecordingActions.()Landroidx/lifecycle/LiveData;";
				// Same forward call for getRecordingActions, with the result again handed to the
				// wrapper through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingLiveData {
			[Register ("getRecordingLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLiveDataHandler")]
			get {
				const string __id = "getRecordingLiveData.()Landroidx/lifecycle/LiveData;";
				// Forwards to the Java getRecordingLiveData implementation on this object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingLoadingState' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingLoadingState {
			[Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")]
			get {
				const string __id = "getRecordingLoadingState.()Landroidx/lifecycle/LiveData;";
				// Forwards to the Java getRecordingLoadingState implementation on this object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
		[Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public override unsafe void DeleteAllRecordings ()
		{
			const string __id = "deleteAllRecordings.()V";
			// A void call with no arguments passes a null argument pointer.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='deleteRecording' and count(parameter)=0]"
		[Register ("deleteRecording", "()V", "GetDeleteRecordingHandler")]
		public override unsafe void DeleteRecording ()
		{
			const string __id = "deleteRecording.()V";
			// Forwards deleteRecording to the Java object; any Java exception surfaces in C# from
			// this call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
		public override unsafe void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording)
		{
			const string __id = "onUnscheduleCurrentRecordingConfirmed.(Z)V";
			// One stack-allocated argument slot, valid only for this call, so the argument needs
			// no heap allocation or pinning.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The C# bool is stored as a JNI boolean to match the (Z)V signature in the ID.
			__args [0] = new JniArgumentValue (removeCurrentRecording);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
		[Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
		public override unsafe void ScheduleRecording ()
		{
			const string __id = "scheduleRecording.()V";
			// Forwards scheduleRecording to the Java implementation with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
		[Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public override unsafe void ScheduleSeriesRecording ()
		{
			const string __id = "scheduleSeriesRecording.()V";
			// Forwards scheduleSeriesRecording to the Java implementation with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
		[Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
		public override unsafe void UnscheduleRecording ()
		{
			const string __id = "unscheduleRecording.()V";
			// Forwards unscheduleRecording to the Java implementation with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
		[Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public override unsafe void UnscheduleSeriesRecording ()
		{
			const string __id = "unscheduleSeriesRecording.()V";
			// Forwards unscheduleSeriesRecording to the Java implementation with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overrides members inherited from BasePlayerViewModel in the same way, so an object
		/// wrapped in the invoker also serves the base player API through Java.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			[Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
				// Resolved through the invoker's table by name and signature, so the Java base
				// class's method is found on the concrete object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the error-event LiveData from Java, wrapped with ownership of the local
		/// reference.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerOverlayErrorEvent {
			[Register ("getPlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerOverlayErrorEventHandler")]
			get {
				const string __id = "getPlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the player view state LiveData from the Java object.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			[Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same getter pattern for getRequestZenrotraUpdate; the name is kept exactly as Java
		/// declares it.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			[Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the toast error LiveData from the Java object.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			[Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the video length LiveData from the Java object.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			[Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Forwards the parental control check to the Java implementation.
		/// </summary>
		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			const string __id = "checkParentalControlActive.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			// The signature names the Java BasePlayerInterface type, which the Java object's
			// method must accept.
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null player is passed as a null JNI handle. Otherwise the cast to
				// Java.Lang.Object requires the argument to be a Java-backed object; a plain C#
				// implementation of the interface would throw InvalidCastException here.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive in the finally block keeps basePlayer reachable until the JNI call
				// returns, so its handle cannot be collected and released while Java still uses
				// the raw pointer.
				global::System.GC.KeepAlive (basePlayer);
			}
		}

		[Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string contentId)
		{
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// JNIEnv.NewString makes a Java string local reference from the C# string. It is
			// created before the try, so the finally block only deletes a reference that was
			// actually made.
			var native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in the finally block frees the JNI local slot even
				// if the Java method throws. Without it, repeated calls within one native frame
				// would fill the local reference table.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		[Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			// Forwards the cast-player-closed notification to the Java implementation.
			const string __id = "onCastPlayerClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			// Same argument handling as ConfigurePlayer: a null player becomes a null handle, and
			// the player is kept alive until the call returns.
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (basePlayer);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The PIN string is copied into a new Java string and passed by local reference.
			var native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the Java string copy of the PIN whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
