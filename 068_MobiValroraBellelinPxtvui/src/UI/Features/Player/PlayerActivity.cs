/*
 * Exposes a Java player activity and its nested intent builder to managed code through JNI, so
 * managed code can call the Java methods and Java can call back into managed overrides. Each Java
 * method has a public virtual method that calls Java by a name-and-signature string through the
 * shared _members table. It also has a static n_ callback that Java uses to enter managed code,
 * which finds the managed peer for the incoming handle and forwards the call. Handler getters
 * create each callback delegate on first request and keep it in a static field. The nested
 * IntentBuilder starts from a static GetBuilder overload, is refined by chained With... calls that
 * each return a builder from Java, and ends with Build, which turns it into an Intent for a given
 * Context.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity", DoNotGenerateAcw=true)]
	public class PlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerViewWrapperListener, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener {
		/// <summary>
		/// Reads the JNI class handle from _members. That field is set by a static initializer, so
		/// it is ready before this property can run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so instance calls made through the base plumbing
		/// resolve against PlayerActivity's Java class rather than the base activity's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding
		/// covers. The base Java.Lang.Object plumbing compares these with the runtime type of the
		/// instance when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// tells the wrapper whether it takes ownership of javaReference or only borrows it.
		/// </summary>
		protected PlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity']/constructor[@name='PlayerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PlayerActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The "()V" signature selects the Java constructor that takes no arguments.
			const string __id = "()V";

			// Handle is non-zero only if something has already bound this wrapper to a Java
			// object. Returning at that point avoids creating a second Java instance for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass have its own Java class instantiated
			// instead of PlayerActivity's. This step only allocates the object; its constructor
			// has not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the returned local reference. The handle must be set
			// here, before FinishCreateInstance runs the Java constructor on the attached
			// instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the marshalling delegate for the getAnalyticsTrackState callback. It stays null
		/// until the handler getter is first asked for it.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the AnalyticsTrackState getter names this method as its
		/// handler, so renaming one without the other breaks the link from Java to managed code.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// Wraps n_GetAnalyticsTrackState through JNINativeWrapper on the first request, then
			// reuses the stored delegate on later requests.
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point when Java calls getAnalyticsTrackState. It finds the existing managed peer
		/// with DoNotTransfer because the incoming handle belongs to the Java caller, not to this
		/// code.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through normal virtual dispatch, so a managed override answers.
			// The result goes back to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java side for the current track state.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// The local reference returned by Java is handed to GetObject with
				// TransferLocalRef, so the resulting wrapper owns that reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getViewModelClass. It follows the same lazy pattern as the
		/// other handler fields.
		/// </summary>
		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the ViewModelClass getter. The name must stay in step
		/// with that attribute.
		/// </summary>
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Java-to-managed entry for getViewModelClass. The peer lookup borrows the handle, and the
		/// returned Class goes back as a fresh local handle.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a java.lang.Class object that comes from the Java implementation. This binding
		/// does not inspect or check the class.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// The same ownership rule applies as for AnalyticsTrackState: the wrapper takes
				// over the local reference returned by the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the fullScreenRequested callback.
		/// </summary>
		static Delegate cb_fullScreenRequested;
#pragma warning disable 0169
		static Delegate GetFullScreenRequestedHandler ()
		{
			if (cb_fullScreenRequested == null)
				cb_fullScreenRequested = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FullScreenRequested);
			return cb_fullScreenRequested;
		}

		/// <summary>
		/// Routes a Java call of fullScreenRequested to the managed method. A subclass override of
		/// FullScreenRequested therefore runs when Java triggers it.
		/// </summary>
		static void n_FullScreenRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FullScreenRequested ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments, so a null argument pointer is passed.
		/// </summary>
		[Register ("fullScreenRequested", "()V", "GetFullScreenRequestedHandler")]
		public virtual unsafe void FullScreenRequested ()
		{
			const string __id = "fullScreenRequested.()V";
			// Calls the Java method virtually by its name and "()V" signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onBottomSheetClosed.
		/// </summary>
		static Delegate cb_onBottomSheetClosed;
#pragma warning disable 0169
		static Delegate GetOnBottomSheetClosedHandler ()
		{
			if (cb_onBottomSheetClosed == null)
				cb_onBottomSheetClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBottomSheetClosed);
			return cb_onBottomSheetClosed;
		}

		/// <summary>
		/// Forwards Java's onBottomSheetClosed into the managed virtual method. This is how a
		/// managed override receives the bottom-sheet listener event.
		/// </summary>
		static void n_OnBottomSheetClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBottomSheetClosed ();
		}
#pragma warning restore 0169

		[Register ("onBottomSheetClosed", "()V", "GetOnBottomSheetClosedHandler")]
		public virtual unsafe void OnBottomSheetClosed ()
		{
			const string __id = "onBottomSheetClosed.()V";
			// No arguments are needed, so the call uses a null argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onFullScreenStateChangeRequested. The _Z suffix mirrors the boolean
		/// parameter in the Java signature.
		/// </summary>
		static Delegate cb_onFullScreenStateChangeRequested_Z;
#pragma warning disable 0169
		static Delegate GetOnFullScreenStateChangeRequested_ZHandler ()
		{
			if (cb_onFullScreenStateChangeRequested_Z == null)
				cb_onFullScreenStateChangeRequested_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnFullScreenStateChangeRequested_Z);
			return cb_onFullScreenStateChangeRequested_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a managed bool and is passed through
		/// unchanged.
		/// </summary>
		static void n_OnFullScreenStateChangeRequested_Z (IntPtr jnienv, IntPtr native__this, bool fullScreen)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFullScreenStateChangeRequested (fullScreen);
		}
#pragma warning restore 0169

		[Register ("onFullScreenStateChangeRequested", "(Z)V", "GetOnFullScreenStateChangeRequested_ZHandler")]
		public virtual unsafe void OnFullScreenStateChangeRequested (bool fullScreen)
		{
			const string __id = "onFullScreenStateChangeRequested.(Z)V";
			// Room for exactly one argument is reserved on the stack. It lives only for this call,
			// so nothing has to be freed afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A true here reaches Java as a true "Z" argument, matching the "(Z)V" signature.
			__args [0] = new JniArgumentValue (fullScreen);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onPauseClicked.
		/// </summary>
		static Delegate cb_onPauseClicked;
#pragma warning disable 0169
		static Delegate GetOnPauseClickedHandler ()
		{
			if (cb_onPauseClicked == null)
				cb_onPauseClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPauseClicked);
			return cb_onPauseClicked;
		}

		/// <summary>
		/// Java-to-managed entry for the pause control event.
		/// </summary>
		static void n_OnPauseClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPauseClicked ();
		}
#pragma warning restore 0169

		[Register ("onPauseClicked", "()V", "GetOnPauseClickedHandler")]
		public virtual unsafe void OnPauseClicked ()
		{
			const string __id = "onPauseClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onPlayClicked.
		/// </summary>
		static Delegate cb_onPlayClicked;
#pragma warning disable 0169
		static Delegate GetOnPlayClickedHandler ()
		{
			if (cb_onPlayClicked == null)
				cb_onPlayClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayClicked);
			return cb_onPlayClicked;
		}

		/// <summary>
		/// Java-to-managed entry for the play control event. It has the same peer lookup and
		/// forwarding as the pause callback.
		/// </summary>
		static void n_OnPlayClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayClicked ();
		}
#pragma warning restore 0169

		[Register ("onPlayClicked", "()V", "GetOnPlayClickedHandler")]
		public virtual unsafe void OnPlayClicked ()
		{
			const string __id = "onPlayClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onRecordClicked.
		/// </summary>
		static Delegate cb_onRecordClicked;
#pragma warning disable 0169
		static Delegate GetOnRecordClickedHandler ()
		{
			if (cb_onRecordClicked == null)
				cb_onRecordClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRecordClicked);
			return cb_onRecordClicked;
		}

		/// <summary>
		/// Forwards the single-recording request from Java to the managed virtual method.
		/// </summary>
		static void n_OnRecordClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordClicked ();
		}
#pragma warning restore 0169

		[Register ("onRecordClicked", "()V", "GetOnRecordClickedHandler")]
		public virtual unsafe void OnRecordClicked ()
		{
			const string __id = "onRecordClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onRecordSerieClicked. It is kept separate from onRecordClicked
		/// because each Java method needs its own registered handler.
		/// </summary>
		static Delegate cb_onRecordSerieClicked;
#pragma warning disable 0169
		static Delegate GetOnRecordSerieClickedHandler ()
		{
			if (cb_onRecordSerieClicked == null)
				cb_onRecordSerieClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRecordSerieClicked);
			return cb_onRecordSerieClicked;
		}

		/// <summary>
		/// Forwards the series-recording request from Java.
		/// </summary>
		static void n_OnRecordSerieClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordSerieClicked ();
		}
#pragma warning restore 0169

		[Register ("onRecordSerieClicked", "()V", "GetOnRecordSerieClickedHandler")]
		public virtual unsafe void OnRecordSerieClicked ()
		{
			const string __id = "onRecordSerieClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onScrubbingStarted.
		/// </summary>
		static Delegate cb_onScrubbingStarted;
#pragma warning disable 0169
		static Delegate GetOnScrubbingStartedHandler ()
		{
			if (cb_onScrubbingStarted == null)
				cb_onScrubbingStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScrubbingStarted);
			return cb_onScrubbingStarted;
		}

		/// <summary>
		/// Java-to-managed entry called when scrubbing begins. It is paired with the stopped
		/// callback below.
		/// </summary>
		static void n_OnScrubbingStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrubbingStarted ();
		}
#pragma warning restore 0169

		[Register ("onScrubbingStarted", "()V", "GetOnScrubbingStartedHandler")]
		public virtual unsafe void OnScrubbingStarted ()
		{
			const string __id = "onScrubbingStarted.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onScrubbingStopped.
		/// </summary>
		static Delegate cb_onScrubbingStopped;
#pragma warning disable 0169
		static Delegate GetOnScrubbingStoppedHandler ()
		{
			if (cb_onScrubbingStopped == null)
				cb_onScrubbingStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScrubbingStopped);
			return cb_onScrubbingStopped;
		}

		/// <summary>
		/// Java-to-managed entry called when scrubbing ends.
		/// </summary>
		static void n_OnScrubbingStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrubbingStopped ();
		}
#pragma warning restore 0169

		[Register ("onScrubbingStopped", "()V", "GetOnScrubbingStoppedHandler")]
		public virtual unsafe void OnScrubbingStopped ()
		{
			const string __id = "onScrubbingStopped.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onStartCastingClicked.
		/// </summary>
		static Delegate cb_onStartCastingClicked;
#pragma warning disable 0169
		static Delegate GetOnStartCastingClickedHandler ()
		{
			if (cb_onStartCastingClicked == null)
				cb_onStartCastingClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartCastingClicked);
			return cb_onStartCastingClicked;
		}

		/// <summary>
		/// Forwards the cast-start request from Java.
		/// </summary>
		static void n_OnStartCastingClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartCastingClicked ();
		}
#pragma warning restore 0169

		[Register ("onStartCastingClicked", "()V", "GetOnStartCastingClickedHandler")]
		public virtual unsafe void OnStartCastingClicked ()
		{
			const string __id = "onStartCastingClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onStopRecordingClicked.
		/// </summary>
		static Delegate cb_onStopRecordingClicked;
#pragma warning disable 0169
		static Delegate GetOnStopRecordingClickedHandler ()
		{
			if (cb_onStopRecordingClicked == null)
				cb_onStopRecordingClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStopRecordingClicked);
			return cb_onStopRecordingClicked;
		}

		/// <summary>
		/// Forwards the stop-recording request from Java.
		/// </summary>
		static void n_OnStopRecordingClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStopRecordingClicked ();
		}
#pragma warning restore 0169

		[Register ("onStopRecordingClicked", "()V", "GetOnStopRecordingClickedHandler")]
		public virtual unsafe void OnStopRecordingClicked ()
		{
			const string __id = "onStopRecordingClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onStopSerieRecordingClicked.
		/// </summary>
		static Delegate cb_onStopSerieRecordingClicked;
#pragma warning disable 0169
		static Delegate GetOnStopSerieRecordingClickedHandler ()
		{
			if (cb_onStopSerieRecordingClicked == null)
				cb_onStopSerieRecordingClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStopSerieRecordingClicked);
			return cb_onStopSerieRecordingClicked;
		}

		/// <summary>
		/// Forwards the stop-series-recording request from Java.
		/// </summary>
		static void n_OnStopSerieRecordingClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStopSerieRecordingClicked ();
		}
#pragma warning restore 0169

		[Register ("onStopSerieRecordingClicked", "()V", "GetOnStopSerieRecordingClickedHandler")]
		public virtual unsafe void OnStopSerieRecordingClicked ()
		{
			const string __id = "onStopSerieRecordingClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for orientationChanged. The _I suffix mirrors the int parameter.
		/// </summary>
		static Delegate cb_orientationChanged_I;
#pragma warning disable 0169
		static Delegate GetOrientationChanged_IHandler ()
		{
			if (cb_orientationChanged_I == null)
				cb_orientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OrientationChanged_I);
			return cb_orientationChanged_I;
		}

		/// <summary>
		/// The Java int arrives as a managed int and is forwarded unchanged. No range check happens
		/// here.
		/// </summary>
		static void n_OrientationChanged_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrientationChanged (orientation);
		}
#pragma warning restore 0169

		[Register ("orientationChanged", "(I)V", "GetOrientationChanged_IHandler")]
		public virtual unsafe void OrientationChanged (int orientation)
		{
			const string __id = "orientationChanged.(I)V";
			// Space for a single int argument is reserved on the stack for the duration of the
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value goes to Java as is; for example, an orientation of 2 arrives as 2 in the
			// "(I)V" call.
			__args [0] = new JniArgumentValue (orientation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for smallScreenRequested.
		/// </summary>
		static Delegate cb_smallScreenRequested;
#pragma warning disable 0169
		static Delegate GetSmallScreenRequestedHandler ()
		{
			if (cb_smallScreenRequested == null)
				cb_smallScreenRequested = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SmallScreenRequested);
			return cb_smallScreenRequested;
		}

		/// <summary>
		/// Routes Java's smallScreenRequested back into managed code. It is the counterpart of the
		/// full-screen callback.
		/// </summary>
		static void n_SmallScreenRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmallScreenRequested ();
		}
#pragma warning restore 0169

		[Register ("smallScreenRequested", "()V", "GetSmallScreenRequestedHandler")]
		public virtual unsafe void SmallScreenRequested ()
		{
			const string __id = "smallScreenRequested.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Shared lookup table for the PlayerActivity Java class. Every __id string in the outer
		/// class is resolved to a JNI method through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity", typeof (PlayerActivity));
		/// <summary>
		/// Managed handle on a Java builder that assembles the Intent used to open the player. It
		/// is sealed, and its constructor is internal, so managed code obtains one only through
		/// GetBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder", DoNotGenerateAcw=true)]
		public sealed class IntentBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Same class-handle accessor as the outer type, but it reads the builder's own member
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points invocations at the IntentBuilder Java class instead of PlayerActivity's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a builder returned from Java is wrapped. GetObject calls it with the
			/// ownership mode chosen by each method.
			/// </summary>
			internal IntentBuilder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity.IntentBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("build", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent Build (global::Android.Content.Context context)
			{
				// Ends a builder chain by asking Java for the finished Intent.
				const string __id = "build.(Landroid/content/Context;)Landroid/content/Intent;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				try {
					// The call is dispatched through the object's virtual table. The returned
					// local reference is taken over by the Intent wrapper on the next line.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity.IntentBuilder']/method[@name='getBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType']]"
			[Register ("getBuilder", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;", "")]
			public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder GetBuilder (string id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType)
			{
				// The two GetBuilder overloads differ only in the type of their second parameter.
				// The signature string is what selects the matching Java overload.
				const string __id = "getBuilder.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;";
				// The managed string is copied into a new Java string. That string is a local
				// reference this method must release itself.
				IntPtr native_id = JNIEnv.NewString (id);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_id);
					// A null player data type is sent as a Java null.
					__args [1] = new JniArgumentValue (playerDataType == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
					// Static call, so no instance is needed. A typical chain starts here, for
					// example GetBuilder(id, type).WithAutoplay(true).Build(context).
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting in finally releases the local string even when the Java call
					// throws. Without it, repeated calls would build up local references in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity.IntentBuilder']/method[@name='getBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneContentType']]"
			[Register ("getBuilder", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;", "")]
			public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder GetBuilder (string id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType swimlaneContentType)
			{
				// Selects the Java overload whose second parameter is a swimlane content type
				// rather than a player data type.
				const string __id = "getBuilder.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;";
				IntPtr native_id = JNIEnv.NewString (id);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_id);
					// As with the other overload, a null second argument becomes a Java null.
					__args [1] = new JniArgumentValue (swimlaneContentType == null ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneContentType).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary Java copy of id on every path out of the method.
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity.IntentBuilder']/method[@name='withAutoplay' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withAutoplay", "(Z)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder WithAutoplay (bool autoplay)
			{
				// Sets the autoplay flag on the Java builder. Use the returned wrapper for the
				// next call in the chain, since the shown code does not reveal whether Java
				// returns the same object.
				const string __id = "withAutoplay.(Z)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool becomes a JNI "Z" argument, matching the signature string.
				__args [0] = new JniArgumentValue (autoplay);
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity.IntentBuilder']/method[@name='withDataType' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType']]"
			[Register ("withDataType", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder WithDataType (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType)
			{
				// Replaces or sets the player data type on the Java builder and returns the
				// builder that Java hands back.
				const string __id = "withDataType.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null player data type is passed to Java as null.
				__args [0] = new JniArgumentValue (playerDataType == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity.IntentBuilder']/method[@name='withId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder WithId (string id)
			{
				// Sets the content identifier on the Java builder.
				const string __id = "withId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;";
				// The id is copied into a Java string that the finally block below deletes.
				IntPtr native_id = JNIEnv.NewString (id);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity.IntentBuilder']/method[@name='withMiniplayerTransition' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withMiniplayerTransition", "(Z)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder WithMiniplayerTransition (bool hasMiniplayerTransition)
			{
				// Passes the miniplayer transition flag to the Java builder unchanged.
				const string __id = "withMiniplayerTransition.(Z)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hasMiniplayerTransition);
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivity.IntentBuilder']/method[@name='withThumbnail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withThumbnail", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder WithThumbnail (string url)
			{
				// Sets the thumbnail URL on the Java builder.
				const string __id = "withThumbnail.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder;";
				// Creates a temporary Java string for the URL. It is released in finally after the
				// call returns or throws.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerActivity.IntentBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			/// <summary>
			/// Member table for the nested builder class. It is kept apart from the outer table so
			/// the builder's method strings resolve against the builder's Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivity$IntentBuilder", typeof (IntentBuilder));
		}
	}
}
