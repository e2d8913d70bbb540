/*
 * Gives managed code a concrete type for objects of an abstract Java view model class. Every
 * override forwards to the Java method of the same name and signature through an abstract-dispatch
 * call, so whatever the Java object implements is what runs. The LiveData getters expose the
 * model's observable state: recordings, continue-watching items, per-item options, app-rating
 * visibility and parental-block unlock. The void methods pass actions to Java: loading, deleting,
 * scheduling and unscheduling, clicks, rating results, visibility changes and PIN unlock. The
 * static member table is the only state held here. Reference arguments are kept alive until each
 * call returns, and Java strings made for string arguments are deleted afterwards.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos {
	/// <summary>
	/// Registered under the same Java class name as MyVideosViewModel, so the runtime can use this
	/// concrete type when it wraps a Java object of that class.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel", DoNotGenerateAcw=true)]
	internal class MyVideosViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel {

		/// <summary>
		/// The only constructor wraps a handle obtained elsewhere; nothing in this type creates a
		/// Java object.
		/// </summary>
		public MyVideosViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate member table for the same Java class, bound to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel", typeof (MyVideosViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the untyped LiveData wrapper, so callers must cast the values they observe. Each
		/// get makes a JNI call, and the new wrapper takes over the returned local reference.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData AppRatingVisible {
			[global::Android.Runtime.Register ("getAppRatingVisible", "()Landroidx/lifecycle/LiveData;", "GetGetAppRatingVisibleHandler")]
			get {
				// The abstract invoke dispatches virtually on the Java object, so its concrete
				// Java class supplies the implementation.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAppRatingVisible.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as AppRatingVisible; each of the LiveData getters that follow makes its own
		/// JNI call on every read.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ContinueWatchingRecordings {
			[global::Android.Runtime.Register ("getContinueWatchingRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetContinueWatchingRecordingsHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getContinueWatchingRecordings.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingOptionsPerContinueWatchingItem {
			[global::Android.Runtime.Register ("getRecordingOptionsPerContinueWatchingItem", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerContinueWatchingItemHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordingOptionsPerContinueWatchingItem.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingOptionsPerRecording {
			[global::Android.Runtime.Register ("getRecordingOptionsPerRecording", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerRecordingHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordingOptionsPerRecording.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData Recordings {
			[global::Android.Runtime.Register ("getRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingsHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordings.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("deleteAllRecordings", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public override unsafe void DeleteAllRecordings (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording)
		{
			// A null recording is sent as a null Java reference, and how Java handles it is up to
			// the Java implementation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteAllRecordings.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", this, __args);
			} finally {
				// Keeps the recording wrapper reachable until the Java call returns, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (recording);
			}
		}

		/// <summary>
		/// Same argument handling as DeleteAllRecordings, but it calls the Java deleteRecording
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public override unsafe void DeleteRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		[global::Android.Runtime.Register ("loadAppRatingVisibility", "()V", "GetLoadAppRatingVisibilityHandler")]
		public override unsafe void LoadAppRatingVisibility ()
		{
			// No-argument calls pass a null argument pointer; these load methods return nothing,
			// so any result has to be observed through the LiveData getters.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadAppRatingVisibility.()V", this, null);
		}

		[global::Android.Runtime.Register ("loadContinueWatchingContent", "()V", "GetLoadContinueWatchingContentHandler")]
		public override unsafe void LoadContinueWatchingContent ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadContinueWatchingContent.()V", this, null);
		}

		[global::Android.Runtime.Register ("loadRecordings", "()V", "GetLoadRecordingsHandler")]
		public override unsafe void LoadRecordings ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadRecordings.()V", this, null);
		}

		[global::Android.Runtime.Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
		public override unsafe void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult appRatingResult)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The rating-result enum wrapper is passed by handle; null becomes a null Java
				// reference.
				__args [0] = new JniArgumentValue ((appRatingResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appRatingResult).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onAppRatingResult.(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (appRatingResult);
			}
		}

		[global::Android.Runtime.Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
		public override unsafe void OnHiddenChanged (bool hidden)
		{
			// A bool is passed directly as a JNI boolean, so there is no reference to release and
			// no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hidden);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onHiddenChanged.(Z)V", this, __args);
		}

		[global::Android.Runtime.Register ("recordingClicked", "(Ljava/lang/String;)V", "GetRecordingClicked_Ljava_lang_String_Handler")]
		public override unsafe void RecordingClicked (string recordingId)
		{
			// The id becomes a new Java string local reference, deleted in finally even if the
			// Java method throws.
			IntPtr native_recordingId = global::Android.Runtime.JNIEnv.NewString (recordingId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_recordingId);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("recordingClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_recordingId);
			}
		}

		[global::Android.Runtime.Register ("scheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public override unsafe void ScheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				// Same reference-argument pattern as DeleteAllRecordings, invoking
				// scheduleSeriesRecording.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("scheduleSeriesRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		[global::Android.Runtime.Register ("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public override unsafe void UnscheduleRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				// Same pattern, invoking unscheduleRecording.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unscheduleRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		[global::Android.Runtime.Register ("unscheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public override unsafe void UnscheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				// Same pattern, invoking unscheduleSeriesRecording.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unscheduleSeriesRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				// Another LiveData getter with the same per-read JNI call and ownership transfer.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			// The PIN becomes a Java string local reference that is deleted after the call; the
			// managed string is left as it is.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
