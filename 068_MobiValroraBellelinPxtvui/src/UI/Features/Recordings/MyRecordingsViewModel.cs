/*
 * Exposes a Java view-model class for a recordings screen to .NET as an abstract managed class,
 * with calls going both ways. Calls from .NET to Java, such as the concrete getters, go through
 * the shared _members table, which resolves the Java class and caches method IDs by their __id
 * strings. Calls from Java to .NET go through a different path. Each abstract member has a static
 * Get...Handler method that builds a callback delegate on first use and keeps it in a static
 * field. When Java calls that method on a managed subclass's object, the matching n_ method finds
 * the managed peer for the Java handle, converts each argument and calls the override. The nested
 * RecordingsNavigationParams is a read-only view over a Java object, since its only constructor
 * wraps an existing handle.
 */
using System;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsViewModel", DoNotGenerateAcw=true)]
	public abstract class MyRecordingsViewModel : BaseViewModel, IParentalBlockUnlocker {
		/// <summary>
		/// Shared by every member of this class. It binds this managed type to the Java class by
		/// its JNI name and caches the method IDs looked up by the __id strings below. A mismatch
		/// between an __id and the Java class therefore only shows up at run time, when that member
		/// is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsViewModel", typeof (MyRecordingsViewModel));

		/// <summary>
		/// Each of these static fields holds the callback delegate for one Java method that a
		/// managed subclass may override. They start null and are filled by the matching
		/// Get...Handler method. Holding them in static fields keeps the delegates reachable for as
		/// long as native code may call them.
		/// </summary>
		static Delegate? cb_getAppRatingVisible;
		static Delegate? cb_getCompletedRecordings;
		static Delegate? cb_getPlannedRecordings;
		static Delegate? cb_getRecordingOptionsPerCompletedRecording;
		static Delegate? cb_getRecordingOptionsPerPlannedRecording;
		static Delegate? cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		static Delegate? cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		static Delegate? cb_loadAppRatingVisibility;
		static Delegate? cb_loadCompletedRecordings;
		static Delegate? cb_loadPlannedRecordings;
		static Delegate? cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
		static Delegate? cb_onHiddenChanged_Ljava_lang_Boolean_;
		static Delegate? cb_recordingClicked_Ljava_lang_String_;
		static Delegate? cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		static Delegate? cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		static Delegate? cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
		static Delegate? cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 1591

		/// <summary>
		/// Handle of the Java class itself, not of an instance; the nested class below keeps its
		/// own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own table makes base-class lookups of method IDs run against this
		/// Java class rather than against the base view model's.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base Java.Lang.Object which Java class and
		/// managed type this wrapper layer stands for. The runtime can then tell a managed subclass
		/// apart from this class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer decides whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MyRecordingsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/constructor[@name='MyRecordingsViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MyRecordingsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with no parameters, used both to start and to
			// finish creation.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached, as when Java built the
			// object and the runtime is now attaching this managed peer. Creating a second Java
			// instance here would split the pair, so the method returns early.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of this class because the class is abstract. The Java
			// object is created for the concrete managed subclass, so Java calls on it reach that
			// subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before FinishCreateInstance so that any call Java makes back
			// into .NET during construction can already find this peer. TransferLocalRef hands the
			// local reference to the wrapper, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Looked up by the name in the third argument of the matching Register attribute when
		/// native methods are registered for a subclass. The first call builds the delegate and
		/// later calls return the cached one.
		/// </summary>
		static Delegate GetGetAppRatingVisibleHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAppRatingVisible so that a managed
			// exception thrown by the callback goes through the runtime's exception marshalling
			// instead of unwinding through native frames.
			if (cb_getAppRatingVisible == null)
				cb_getAppRatingVisible = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAppRatingVisible));
			return cb_getAppRatingVisible;
		}

		/// <summary>
		/// Runs when Java calls getAppRatingVisible on an object whose class is a managed subclass.
		/// jnienv is the calling thread's JNI environment and native__this is the Java object.
		/// </summary>
		static IntPtr n_GetAppRatingVisible (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call and
			// must not be released here. The ! assumes that a Java object reaching this callback
			// always has a managed peer.
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's result becomes a new local reference that Java receives as the return
			// value. A null LiveData becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AppRatingVisible);
		}

		/// <summary>
		/// A subclass supplies this value. Java reaches it through n_GetAppRatingVisible, and .NET
		/// code reads it as an ordinary abstract property.
		/// </summary>
		public abstract AndroidX.Lifecycle.LiveData? AppRatingVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getAppRatingVisible' and count(parameter)=0]"
			[Register ("getAppRatingVisible", "()Landroidx/lifecycle/LiveData;", "GetGetAppRatingVisibleHandler")]
			get;
		}

		/// <summary>
		/// Same lazy, cached pattern as GetGetAppRatingVisibleHandler, here for
		/// getCompletedRecordings.
		/// </summary>
		static Delegate GetGetCompletedRecordingsHandler ()
		{
			if (cb_getCompletedRecordings == null)
				cb_getCompletedRecordings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCompletedRecordings));
			return cb_getCompletedRecordings;
		}

		/// <summary>
		/// Converts the completed-recordings LiveData for Java in the same way that
		/// n_GetAppRatingVisible converts its value.
		/// </summary>
		static IntPtr n_GetCompletedRecordings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CompletedRecordings);
		}

		/// <summary>
		/// Overridden by a subclass; its Register entry links the Java getter to the handler above.
		/// </summary>
		public abstract AndroidX.Lifecycle.LiveData? CompletedRecordings {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getCompletedRecordings' and count(parameter)=0]"
			[Register ("getCompletedRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetCompletedRecordingsHandler")]
			get;
		}

		/// <summary>
		/// The empty handler name in Register means no Java-to-.NET callback exists for this
		/// getter, so a managed subclass cannot replace it. The value always comes from the Java
		/// implementation.
		/// </summary>
		public unsafe AndroidX.Lifecycle.MutableLiveData? RequestNavigateToSeriesDetail {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getRequestNavigateToSeriesDetail' and count(parameter)=0]"
			[Register ("getRequestNavigateToSeriesDetail", "()Landroidx/lifecycle/MutableLiveData;", "")]
			get {
				// The method name and JNI signature are joined with a dot. Together they must
				// match the Java getter exactly, or the lookup fails on first use.
				const string __id = "getRequestNavigateToSeriesDetail.()Landroidx/lifecycle/MutableLiveData;";

				// Invoked nonvirtually, so this Java class's own getRequestNavigateToSeriesDetail
				// runs even if a Java subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, so nothing
				// else releases it. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read from Java in the same way as RequestNavigateToSeriesDetail, but wrapped as
		/// SingleLiveEvent. The type given to GetObject matches the return type named in __id.
		/// </summary>
		public unsafe Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? CompletedRecordingsFullScreenError {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getCompletedRecordingsFullScreenError' and count(parameter)=0]"
			[Register ("getCompletedRecordingsFullScreenError", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getCompletedRecordingsFullScreenError.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";

				// No arguments are passed, hence the null argument list, for every getter in this
				// class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback factory for getParentalBlockSuccessfullyUnlocked, built on first use
		/// like the others.
		/// </summary>
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetParentalBlockSuccessfullyUnlocked));
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Bridges Java reads of the unlock result to the managed override.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null value from the override reaches Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}

		/// <summary>
		/// Shares its naming with UnlockParentalBlock below. How a call to that method changes this
		/// value is up to the subclass.
		/// </summary>
		public abstract AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}

		/// <summary>
		/// A Java-side getter that no managed subclass can override, like
		/// CompletedRecordingsFullScreenError, but for planned recordings.
		/// </summary>
		public unsafe Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? PlannedFullScreenError {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getPlannedFullScreenError' and count(parameter)=0]"
			[Register ("getPlannedFullScreenError", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getPlannedFullScreenError.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference returned for the event object.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy factory for the planned-recordings callback delegate.
		/// </summary>
		static Delegate GetGetPlannedRecordingsHandler ()
		{
			if (cb_getPlannedRecordings == null)
				cb_getPlannedRecordings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlannedRecordings));
			return cb_getPlannedRecordings;
		}

		/// <summary>
		/// Passes the planned-recordings LiveData back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetPlannedRecordings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlannedRecordings);
		}

		/// <summary>
		/// Supplied by a subclass; paired with LoadPlannedRecordings, whose override decides when
		/// this value changes.
		/// </summary>
		public abstract AndroidX.Lifecycle.LiveData? PlannedRecordings {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getPlannedRecordings' and count(parameter)=0]"
			[Register ("getPlannedRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetPlannedRecordingsHandler")]
			get;
		}

		/// <summary>
		/// Lazy factory for the completed-recording options callback.
		/// </summary>
		static Delegate GetGetRecordingOptionsPerCompletedRecordingHandler ()
		{
			if (cb_getRecordingOptionsPerCompletedRecording == null)
				cb_getRecordingOptionsPerCompletedRecording = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRecordingOptionsPerCompletedRecording));
			return cb_getRecordingOptionsPerCompletedRecording;
		}

		/// <summary>
		/// Returns the override's LiveData to Java; null stays null.
		/// </summary>
		static IntPtr n_GetRecordingOptionsPerCompletedRecording (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RecordingOptionsPerCompletedRecording);
		}

		/// <summary>
		/// Implemented by a subclass; the LiveData's element type is not fixed on this side,
		/// because the binding exposes the raw LiveData.
		/// </summary>
		public abstract AndroidX.Lifecycle.LiveData? RecordingOptionsPerCompletedRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getRecordingOptionsPerCompletedRecording' and count(parameter)=0]"
			[Register ("getRecordingOptionsPerCompletedRecording", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerCompletedRecordingHandler")]
			get;
		}

		/// <summary>
		/// Lazy factory for the planned-recording options callback.
		/// </summary>
		static Delegate GetGetRecordingOptionsPerPlannedRecordingHandler ()
		{
			if (cb_getRecordingOptionsPerPlannedRecording == null)
				cb_getRecordingOptionsPerPlannedRecording = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRecordingOptionsPerPlannedRecording));
			return cb_getRecordingOptionsPerPlannedRecording;
		}

		/// <summary>
		/// Bridges Java's getRecordingOptionsPerPlannedRecording to the managed override.
		/// </summary>
		static IntPtr n_GetRecordingOptionsPerPlannedRecording (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RecordingOptionsPerPlannedRecording);
		}

		/// <summary>
		/// Implemented by a subclass, like RecordingOptionsPerCompletedRecording, but for planned
		/// items.
		/// </summary>
		public abstract AndroidX.Lifecycle.LiveData? RecordingOptionsPerPlannedRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='getRecordingOptionsPerPlannedRecording' and count(parameter)=0]"
			[Register ("getRecordingOptionsPerPlannedRecording", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerPlannedRecordingHandler")]
			get;
		}

		/// <summary>
		/// This delegate takes one more reference argument than the getter delegates: the recording
		/// passed from Java.
		/// </summary>
		static Delegate GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_));
			return cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// native_recording is the Java BaseRecording handle passed to deleteAllRecordings,
		/// borrowed for the length of this call.
		/// </summary>
		static void n_DeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null BaseRecording, which is passed on unchanged, so every
			// override must accept null.
			var recording = global::Java.Lang.Object.GetObject<BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			// Returns nothing to Java. Any result must be published by the override, for example
			// through its LiveData properties.
			__this.DeleteAllRecordings (recording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='deleteAllRecordings' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("deleteAllRecordings", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void DeleteAllRecordings (BaseRecording? recording);

		/// <summary>
		/// Lazy factory for the deleteRecording callback.
		/// </summary>
		static Delegate GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_));
			return cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// Same conversion as the delete-all callback, for a single recording.
		/// </summary>
		static void n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRecording (recording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='deleteRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void DeleteRecording (BaseRecording? recording);

		/// <summary>
		/// Callbacks with no arguments and no result only resolve the peer and call the override.
		/// </summary>
		static Delegate GetLoadAppRatingVisibilityHandler ()
		{
			if (cb_loadAppRatingVisibility == null)
				cb_loadAppRatingVisibility = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_LoadAppRatingVisibility));
			return cb_loadAppRatingVisibility;
		}

		/// <summary>
		/// Java calls loadAppRatingVisibility here; the override decides what AppRatingVisible then
		/// reports.
		/// </summary>
		static void n_LoadAppRatingVisibility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadAppRatingVisibility ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='loadAppRatingVisibility' and count(parameter)=0]"
		[Register ("loadAppRatingVisibility", "()V", "GetLoadAppRatingVisibilityHandler")]
		public abstract void LoadAppRatingVisibility ();

		/// <summary>
		/// Lazy factory for the loadCompletedRecordings callback.
		/// </summary>
		static Delegate GetLoadCompletedRecordingsHandler ()
		{
			if (cb_loadCompletedRecordings == null)
				cb_loadCompletedRecordings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_LoadCompletedRecordings));
			return cb_loadCompletedRecordings;
		}

		/// <summary>
		/// Forwards Java's request to load completed recordings to the override.
		/// </summary>
		static void n_LoadCompletedRecordings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadCompletedRecordings ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='loadCompletedRecordings' and count(parameter)=0]"
		[Register ("loadCompletedRecordings", "()V", "GetLoadCompletedRecordingsHandler")]
		public abstract void LoadCompletedRecordings ();

		/// <summary>
		/// Lazy factory for the loadPlannedRecordings callback.
		/// </summary>
		static Delegate GetLoadPlannedRecordingsHandler ()
		{
			if (cb_loadPlannedRecordings == null)
				cb_loadPlannedRecordings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_LoadPlannedRecordings));
			return cb_loadPlannedRecordings;
		}

		/// <summary>
		/// Forwards Java's request to load planned recordings to the override.
		/// </summary>
		static void n_LoadPlannedRecordings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadPlannedRecordings ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='loadPlannedRecordings' and count(parameter)=0]"
		[Register ("loadPlannedRecordings", "()V", "GetLoadPlannedRecordingsHandler")]
		public abstract void LoadPlannedRecordings ();

		/// <summary>
		/// Lazy factory for the onAppRatingResult callback, which carries one enum object from
		/// Java.
		/// </summary>
		static Delegate GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler ()
		{
			if (cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ == null)
				cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_));
			return cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
		}

		/// <summary>
		/// native_appRatingResult is a Java enum object, wrapped rather than copied into a managed
		/// enum.
		/// </summary>
		static void n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appRatingResult)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appRatingResult = global::Java.Lang.Object.GetObject<AppRatingResult> (native_appRatingResult, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning and performs no check. If Java passes null,
			// the override receives null despite its non-nullable parameter.
			__this.OnAppRatingResult (appRatingResult!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='onAppRatingResult' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AppRatingResult']]"
		[Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
		public abstract void OnAppRatingResult (AppRatingResult appRatingResult);

		/// <summary>
		/// Lazy factory for the onHiddenChanged callback.
		/// </summary>
		static Delegate GetOnHiddenChanged_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onHiddenChanged_Ljava_lang_Boolean_ == null)
				cb_onHiddenChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnHiddenChanged_Ljava_lang_Boolean_));
			return cb_onHiddenChanged_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The parameter is a boxed Java Boolean, not a primitive.
		/// </summary>
		static void n_OnHiddenChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Because the value is a boxed Boolean, Java may pass null. The override then gets a
			// null Java.Lang.Boolean rather than false, and must handle all three states.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHiddenChanged (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
		public abstract void OnHiddenChanged (Java.Lang.Boolean? p0);

		/// <summary>
		/// Lazy factory for the recordingClicked callback.
		/// </summary>
		static Delegate GetRecordingClicked_Ljava_lang_String_Handler ()
		{
			if (cb_recordingClicked_Ljava_lang_String_ == null)
				cb_recordingClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RecordingClicked_Ljava_lang_String_));
			return cb_recordingClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java reports a click with the recording's id as a Java string.
		/// </summary>
		static void n_RecordingClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recordingId)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a .NET string and leaves the borrowed
			// reference alone. A zero handle yields null.
			var recordingId = JNIEnv.GetString (native_recordingId, JniHandleOwnership.DoNotTransfer);
			__this.RecordingClicked (recordingId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='recordingClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("recordingClicked", "(Ljava/lang/String;)V", "GetRecordingClicked_Ljava_lang_String_Handler")]
		public abstract void RecordingClicked (string? recordingId);

		/// <summary>
		/// Lazy factory for the scheduleSeriesRecording callback.
		/// </summary>
		static Delegate GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_));
			return cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// Wraps the borrowed recording handle and forwards it to the schedule override.
		/// </summary>
		static void n_ScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null handle becomes null here as well.
			var recording = global::Java.Lang.Object.GetObject<BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleSeriesRecording (recording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("scheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void ScheduleSeriesRecording (BaseRecording? recording);

		/// <summary>
		/// Lazy factory for the unscheduleRecording callback.
		/// </summary>
		static Delegate GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_));
			return cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// Forwards a single-recording unschedule request from Java, recording possibly null.
		/// </summary>
		static void n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleRecording (recording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='unscheduleRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void UnscheduleRecording (BaseRecording? recording);

		/// <summary>
		/// Lazy factory for the unscheduleSeriesRecording callback.
		/// </summary>
		static Delegate GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_));
			return cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// Forwards a series unschedule request from Java, using the same argument conversion as
		/// the schedule callback.
		/// </summary>
		static void n_UnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleSeriesRecording (recording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("unscheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void UnscheduleSeriesRecording (BaseRecording? recording);

		/// <summary>
		/// Lazy factory for the unlockParentalBlock callback.
		/// </summary>
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnlockParentalBlock_Ljava_lang_String_));
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// The PIN arrives as a Java string and is converted before the override sees it.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			var __this = global::Java.Lang.Object.GetObject<MyRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A .NET copy of the PIN is made; null stays null, and an empty string is passed
			// through unchanged.
			var pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel.RecordingsNavigationParams']"
		[Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsViewModel$RecordingsNavigationParams", DoNotGenerateAcw=true)]
		public sealed class RecordingsNavigationParams : Java.Lang.Object {
			/// <summary>
			/// The nested class needs its own member table. Its JNI name puts a $ between the outer
			/// and inner class names, and the table resolves this class's getters.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsViewModel$RecordingsNavigationParams", typeof (RecordingsNavigationParams));

			/// <summary>
			/// Handle of the nested Java class, separate from the outer class_ref.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns a .NET copy of the Java string, or null.
			/// </summary>
			public unsafe string? ImageUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel.RecordingsNavigationParams']/method[@name='getImageUrl' and count(parameter)=0]"
				[Register ("getImageUrl", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getImageUrl.()Ljava/lang/String;";

					// Called nonvirtually on this final class, like all three getters here.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the local reference once the
					// characters are copied.
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The only constructor wraps an existing handle, so .NET code cannot create these
			/// parameters. Instances come from Java.
			/// </summary>
			internal RecordingsNavigationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A primitive int, so it can never be null, unlike the other two getters.
			/// </summary>
			public unsafe int Position {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel.RecordingsNavigationParams']/method[@name='getPosition' and count(parameter)=0]"
				[Register ("getPosition", "()I", "")]
				get {
					const string __id = "getPosition.()I";

					// The Java int is returned directly; there is no reference to manage.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// A Java enum object, wrapped as RecordingState; the getter may return null.
			/// </summary>
			public unsafe RecordingState? RecordingState {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsViewModel.RecordingsNavigationParams']/method[@name='getRecordingState' and count(parameter)=0]"
				[Register ("getRecordingState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "")]
				get {
					const string __id = "getRecordingState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference; a null Java enum gives
					// a null property value.
					return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
#pragma warning restore 1591
	}
}
