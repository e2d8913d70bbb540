/*
 * Gives the abstract recordings view model a concrete managed form, so that a Java object of the
 * registered class can be used from C#. Every getter and method here forwards to the Java method
 * with the same registered name through JNI. The shared member cache looks up each method from its
 * name-and-signature string. Getters return LiveData or MutableLiveData wrappers for the Java
 * side's observable state. The void methods pass recordings, strings, an enum value or a flag
 * across as arguments. No state is kept here beyond that cache, so all data stays on the Java
 * object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings;

/// <summary>
/// Binds this wrapper to the Java class path shown. DoNotGenerateAcw keeps the build from emitting
/// a Java callable wrapper, because the Java class already exists and this type only calls into it.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewModel", DoNotGenerateAcw = true)]
internal class MyVideosRecordingsViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel {
	/// <summary>
	/// Wraps an existing Java reference without creating a Java object. The transfer argument
	/// decides whether this wrapper takes over that reference and later releases it, or leaves it
	/// with the caller.
	/// </summary>
	public MyVideosRecordingsViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Built once for the type from the Java class name and shared by every instance. It resolves
	/// and caches the method IDs named by the id strings below, so an id that does not match the
	/// Java class fails when that member is called, not when the type loads.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewModel", typeof (MyVideosRecordingsViewModelInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the shared cache to the Java.Interop runtime for this instance.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override Type ThresholdType {
		// Reports the managed peer type recorded in the cache, which the binding base uses as this
		// peer's type boundary.
		get { return _members.ManagedPeerType; }
	}

	#region Abstract managed properties
	
#pragma warning disable CA1416

	public override unsafe global::AndroidX.Lifecycle.LiveData? AppRatingVisible {
		[Register ("getAppRatingVisible", "()Landroidx/lifecycle/LiveData;", "GetGetAppRatingVisibleHandler")]
		get {
			// The id is the Java method name, a dot, then its JNI signature: here no arguments and
			// a LiveData return. It must match the Java declaration exactly or the lookup fails.
			const string __id = "getAppRatingVisible.()Landroidx/lifecycle/LiveData;";
			// Calls the Java getter virtually on the wrapped object with no argument pointer and
			// receives a local JNI reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the local reference to the wrapper, which releases it, so it
			// must not be deleted again here. A Java null comes back as a C# null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	public override unsafe global::AndroidX.Lifecycle.LiveData? AreRecordingsLoading {
		[Register ("getAreRecordingsLoading", "()Landroidx/lifecycle/LiveData;", "GetGetAreRecordingsLoadingHandler")]
		get {
			const string __id = "getAreRecordingsLoading.()Landroidx/lifecycle/LiveData;";
			// Same lookup-and-wrap steps as AppRatingVisible; only the Java getter named by the id
			// differs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	public override unsafe global::AndroidX.Lifecycle.LiveData? OptionsPerRecording {
		[Register ("getOptionsPerRecording", "()Landroidx/lifecycle/LiveData;", "GetGetOptionsPerRecordingHandler")]
		get {
			const string __id = "getOptionsPerRecording.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	public override unsafe global::AndroidX.Lifecycle.LiveData? Recordings {
		[Register ("getRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingsHandler")]
		get {
			const string __id = "getRecordings.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	/// <summary>
	/// This signature returns MutableLiveData, so the id string and the wrapper type both name that
	/// class. Changing one without the other breaks either the lookup or the cast.
	/// </summary>
	public override unsafe global::AndroidX.Lifecycle.MutableLiveData? SelectedFilter {
		[Register ("getSelectedFilter", "()Landroidx/lifecycle/MutableLiveData;", "GetGetSelectedFilterHandler")]
		get {
			const string __id = "getSelectedFilter.()Landroidx/lifecycle/MutableLiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("deleteAllRecordings", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
	public override unsafe void DeleteAllRecordings (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		const string __id = "deleteAllRecordings.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
		try {
			// One argument slot on the stack. The memory is valid only until this method returns,
			// which is long enough for the synchronous JNI call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null recording becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// wrapper's current handle is passed.
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps the managed wrapper reachable until the JNI call returns. Without it, the
			// collector could finalize the wrapper and release its handle while Java is still
			// using it.
			global::System.GC.KeepAlive (recording);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
	public override unsafe void DeleteRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		const string __id = "deleteRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			// Same marshalling as DeleteAllRecordings; only the Java method chosen by the id
			// differs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (recording);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("loadAppRatingVisibility", "()V", "GetLoadAppRatingVisibilityHandler")]
	public override unsafe void LoadAppRatingVisibility ()
	{
		const string __id = "loadAppRatingVisibility.()V";
		try {
			// With no arguments, a null argument pointer is passed and the finally block has
			// nothing to release.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("loadRecordings", "()V", "GetLoadRecordingsHandler")]
	public override unsafe void LoadRecordings ()
	{
		const string __id = "loadRecordings.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
	public override unsafe void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult? appRatingResult)
	{
		const string __id = "onAppRatingResult.(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The enum value is a Java object, so it travels as a reference just as the recordings
			// do, and null is allowed.
			__args [0] = new JniArgumentValue ((appRatingResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appRatingResult).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (appRatingResult);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
	public override unsafe void OnHiddenChanged (bool hidden)
	{
		const string __id = "onHiddenChanged.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is passed by value as the JNI boolean named by Z in the signature, so
			// nothing has to be kept alive or freed afterwards.
			__args [0] = new JniArgumentValue (hidden);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("recordingClicked", "(Ljava/lang/String;)V", "GetRecordingClicked_Ljava_lang_String_Handler")]
	public override unsafe void RecordingClicked (string? recordingId)
	{
		const string __id = "recordingClicked.(Ljava/lang/String;)V";
		// Creates a Java string as a local reference. It is created before the try so that the
		// finally block always has a value to delete.
		IntPtr native_recordingId = JNIEnv.NewString (recordingId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_recordingId);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Releases the local string reference even if the call throws. Local reference slots
			// are limited, so skipping this would leak one reference per call.
			JNIEnv.DeleteLocalRef (native_recordingId);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("scheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
	public override unsafe void ScheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		const string __id = "scheduleSeriesRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			// Scheduling here and the two unscheduling methods follow the DeleteRecording pattern.
			// They differ only in the Java method the id string selects.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (recording);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
	public override unsafe void UnscheduleRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		const string __id = "unscheduleRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (recording);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("unscheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
	public override unsafe void UnscheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		const string __id = "unscheduleSeriesRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (recording);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	public override unsafe global::AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
		[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		get {
			const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same virtual lookup and wrapping as the other getters. The observable returned
			// belongs to the Java view model.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
	public override unsafe void UnlockParentalBlock (string? pin)
	{
		const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
		// Same string pattern as RecordingClicked. The local reference to the PIN string is
		// released right after the call.
		IntPtr native_pin = JNIEnv.NewString (pin);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pin);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_pin);
		}
	}
#pragma warning restore CA1416
	#endregion
}
