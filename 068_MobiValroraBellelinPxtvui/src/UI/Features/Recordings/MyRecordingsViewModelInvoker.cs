/*
 * Exposes a Java object of the abstract MyRecordingsViewModel type to managed code when its
 * concrete Java class has no managed subclass of its own. Every property and method here works the
 * same way. It names a Java method by its name and JNI signature, turns any argument into a JNI
 * value, and lets _members call that method on this object's Java peer, so the concrete Java
 * implementation does the work. LiveData getters wrap the returned Java reference in a managed
 * peer. The void methods pass their argument across and return nothing.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
    using AndroidX.Lifecycle;
    using Mobi.Valrora.Bellelin.Pxtvui.Enums;
    using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;

    /// <summary>
    /// Binds this class to the Java type name so the runtime can pick it when a Java reference of
    /// that abstract type must be wrapped. DoNotGenerateAcw stops a second Java class from being
    /// made for it, since the Java type already exists.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsViewModel", DoNotGenerateAcw = true)]
    internal class MyRecordingsViewModelInvoker : MyRecordingsViewModel
    {
        /// <summary>
        /// Wraps an existing Java reference. The transfer value says whether the handle is taken
        /// over, copied into a new reference or left alone, and the base constructor applies that.
        /// </summary>
        public MyRecordingsViewModelInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Shared by all instances, this caches the Java class for this type name and the method
        /// IDs looked up by each signature string, so repeated calls skip the lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsViewModel", typeof(MyRecordingsViewModelInvoker));

        public override JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// Tells the base class which managed type owns these members.
        /// </summary>
        protected override Type ThresholdType { get { return _members.ManagedPeerType; } }

        public override unsafe LiveData AppRatingVisible
        {
            // Calls the Java getter, then GetObject wraps the returned local reference in a
            // LiveData peer. TransferLocalRef hands that reference to the wrapper, which releases
            // it, so the caller must not delete it. A Java null comes back as a null LiveData.
            [Register("getAppRatingVisible", "()Landroidx/lifecycle/LiveData;", "GetGetAppRatingVisibleHandler")]
            get { return Java.Lang.Object.GetObject<LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod("getAppRatingVisible.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override unsafe LiveData CompletedRecordings
        {
            // Each read makes a new JNI call, and nothing is cached on the managed side.
            [Register("getCompletedRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetCompletedRecordingsHandler")]
            get { return Java.Lang.Object.GetObject<LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod("getCompletedRecordings.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override unsafe LiveData PlannedRecordings
        {
            [Register("getPlannedRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetPlannedRecordingsHandler")]
            get { return Java.Lang.Object.GetObject<LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod("getPlannedRecordings.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override unsafe LiveData RecordingOptionsPerCompletedRecording
        {
            [Register("getRecordingOptionsPerCompletedRecording", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerCompletedRecordingHandler")]
            get { return Java.Lang.Object.GetObject<LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRecordingOptionsPerCompletedRecording.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override unsafe LiveData RecordingOptionsPerPlannedRecording
        {
            [Register("getRecordingOptionsPerPlannedRecording", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerPlannedRecordingHandler")]
            get { return Java.Lang.Object.GetObject<LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRecordingOptionsPerPlannedRecording.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("deleteAllRecordings", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
        public override unsafe void DeleteAllRecordings(BaseRecording recording)
        {
            // The ID joins the Java method name and its JNI signature with a dot. Both halves must
            // match the Java declaration exactly, or the lookup fails when the method is called.
            const string __id = "deleteAllRecordings.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V";
            try
            {
                // One argument slot is enough for the single parameter. The stackalloc memory
                // needs no freeing and lives only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null recording is sent as a null Java reference, so any null handling is left
                // to the Java method.
                __args[0] = new JniArgumentValue(recording == null ? IntPtr.Zero : recording.Handle);
                // Abstract invocation dispatches through the object's Java class, so the concrete
                // Java override runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed peer reachable until the JNI call returns. Without it the
                // garbage collector could finalize the peer and release the Java reference whose
                // raw handle is still in __args.
                GC.KeepAlive(recording);
            }
        }

        [Register("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
        public override unsafe void DeleteRecording(BaseRecording recording)
        {
            // Same marshalling as DeleteAllRecordings: null becomes a Java null, and the finally
            // block keeps the recording alive across the call.
            const string __id = "deleteRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(recording == null ? IntPtr.Zero : recording.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(recording);
            }
        }

        [Register("loadAppRatingVisibility", "()V", "GetLoadAppRatingVisibilityHandler")]
        public override unsafe void LoadAppRatingVisibility()
        {
            const string __id = "loadAppRatingVisibility.()V";
            // There are no arguments, so null is passed in place of an argument array.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("loadCompletedRecordings", "()V", "GetLoadCompletedRecordingsHandler")]
        public override unsafe void LoadCompletedRecordings()
        {
            const string __id = "loadCompletedRecordings.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("loadPlannedRecordings", "()V", "GetLoadPlannedRecordingsHandler")]
        public override unsafe void LoadPlannedRecordings()
        {
            const string __id = "loadPlannedRecordings.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
        public override unsafe void OnAppRatingResult(AppRatingResult appRatingResult)
        {
            const string __id = "onAppRatingResult.(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The handle is read through the Java.Lang.Object base, and a null value is
                // forwarded as a Java null.
                __args[0] = new JniArgumentValue(appRatingResult == null ? IntPtr.Zero : ((global::Java.Lang.Object)appRatingResult).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(appRatingResult);
            }
        }

        /// <summary>
        /// The parameter is a boxed java.lang.Boolean rather than a primitive, so null is a legal
        /// third value besides true and false. It is passed on as a Java null.
        /// </summary>
        [Register("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
        public override unsafe void OnHiddenChanged(Java.Lang.Boolean p0)
        {
            const string __id = "onHiddenChanged.(Ljava/lang/Boolean;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("recordingClicked", "(Ljava/lang/String;)V", "GetRecordingClicked_Ljava_lang_String_Handler")]
        public override unsafe void RecordingClicked(string recordingId)
        {
            const string __id = "recordingClicked.(Ljava/lang/String;)V";
            // Copies the managed string into a new Java string before the call. The local
            // reference it returns is owned here and must be freed.
            IntPtr native_recordingId = JNIEnv.NewString(recordingId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_recordingId);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes the Java string in every case, even if the call throws, so repeated
                // calls do not fill the JNI local reference table. No KeepAlive is needed because
                // no managed peer is passed.
                JNIEnv.DeleteLocalRef(native_recordingId);
            }
        }

        [Register("scheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
        public override unsafe void ScheduleSeriesRecording(BaseRecording recording)
        {
            const string __id = "scheduleSeriesRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(recording == null ? IntPtr.Zero : recording.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(recording);
            }
        }

        [Register("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
        public override unsafe void UnscheduleRecording(BaseRecording recording)
        {
            const string __id = "unscheduleRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(recording == null ? IntPtr.Zero : recording.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(recording);
            }
        }

        [Register("unscheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
        public override unsafe void UnscheduleSeriesRecording(BaseRecording recording)
        {
            const string __id = "unscheduleSeriesRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(recording == null ? IntPtr.Zero : recording.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(recording);
            }
        }

        /// <summary>
        /// Read like the other LiveData getters, and the returned peer owns the local reference it
        /// was given.
        /// </summary>
        public override unsafe LiveData ParentalBlockSuccessfullyUnlocked
        {
            [Register("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
            get { return Java.Lang.Object.GetObject<LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
        public override unsafe void UnlockParentalBlock(string pin)
        {
            const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
            // The PIN travels as a new Java string local reference. It is released in the finally
            // block once the Java method returns or throws.
            IntPtr native_pin = JNIEnv.NewString(pin);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_pin);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_pin);
            }
        }
    }
}
