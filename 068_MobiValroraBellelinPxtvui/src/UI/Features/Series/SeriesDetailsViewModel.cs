/*
 * Exposes the Java class of the same name to .NET as an abstract view model with the
 * series-details state, the recording actions and the parental-block unlocking. It works in two
 * directions through JNI. The concrete members (the two id properties, the player-navigation
 * LiveData and OnRecordingSelected) call the Java implementation directly. The abstract members
 * are filled in by a managed subclass, and Java reaches them through static n_* callbacks. Those
 * callbacks find the managed object behind the Java `this`, forward the call and turn any result
 * into a JNI reference. All of this shares the static _members lookup table and one lazily built
 * delegate per abstract member.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using System;
using System.Text;
using Kotlin.Jvm.Functions;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series {
    /// <summary>
    /// DoNotGenerateAcw = true tells the Android build not to emit a Java callable wrapper for this
    /// type, so the Java class registered under this name must already exist. Being abstract, it is
    /// only instantiated through a managed subclass that supplies the LiveData getters and actions
    /// declared below.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsViewModel", DoNotGenerateAcw = true)]
    public abstract class SeriesDetailsViewModel : BaseViewModel, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
        /// <summary>
        /// Backed by the Java getter and setter rather than a managed field, so the value lives in
        /// the Java object and is seen by Java code and by this property alike.
        /// </summary>
        public unsafe string AiringId {
            // The empty third argument means no managed handler is connected, so a Java call to
            // getAiringId never comes back into managed code.
            [Register ("getAiringId", "()Ljava/lang/String;", "")]
            get {
                // The "name.signature" key is what _members uses to look up and cache the JNI
                // method ID, so it must match the Java method exactly or the lookup fails at run
                // time.
                const string __id = "getAiringId.()Ljava/lang/String;";
                // A non-virtual call runs this class's own Java getAiringId even when the Java
                // runtime object is a subclass that overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetString take ownership of the returned local reference
                // and delete it after copying the characters into a .NET string, so repeated reads
                // do not pile up local references.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setAiringId", "(Ljava/lang/String;)V", "")]
            set {
                // NewString creates a Java string as a JNI local reference that this setter owns
                // and must release itself.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The one-slot argument buffer lives on the stack, which is why the property
                    // is declared unsafe; it only has to outlive the single JNI call below.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    const string __id = "setAiringId.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deleting in finally releases the local reference even when the Java setter
                    // throws. Without it, local references would accumulate in the current JNI
                    // frame, which has limited capacity.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Gives code elsewhere in the assembly the JNI class handle that _members resolved for
        /// this Java class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime uses this constructor when it wraps a Java instance that already exists, for
        /// example when GetObject in the callbacks below meets a Java object that has no managed
        /// peer yet. It does no JNI work beyond handing the reference to the base class.
        /// </summary>
        protected SeriesDetailsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getRecordingOptionsPerRecordingLiveData' and count(parameter)=0]"
        public abstract AndroidX.Lifecycle.LiveData RecordingOptionsPerRecordingLiveData {
            // The third argument names the static method that returns the native callback delegate
            // for this getter, so a Java call to getRecordingOptionsPerRecordingLiveData runs the
            // managed subclass's override.
            [Register("getRecordingOptionsPerRecordingLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerRecordingLiveDataHandler")]
            get;
        }

        /// <summary>
        /// One delegate is cached per member for the whole type, not per instance, because it only
        /// wraps the static callback below.
        /// </summary>
        static Delegate cb_getRecordingOptionsPerRecordingLiveData;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name given in the Register attribute above when the type's native
        /// methods are registered. The delegate is built the first time and then reused.
        /// </summary>
        static Delegate GetGetRecordingOptionsPerRecordingLiveDataHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback so that an exception thrown by
            // managed code is handled at the JNI boundary instead of unwinding through Java
            // frames.
            if (cb_getRecordingOptionsPerRecordingLiveData == null)
                cb_getRecordingOptionsPerRecordingLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingOptionsPerRecordingLiveData);
            return cb_getRecordingOptionsPerRecordingLiveData;
        }

        /// <summary>
        /// Entry point Java reaches through the registered delegate. DoNotTransfer is used because
        /// native__this belongs to the Java caller and must not be deleted here.
        /// </summary>
        static IntPtr n_GetRecordingOptionsPerRecordingLiveData (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed LiveData is converted to a new local reference handed back to the Java
            // caller, which then owns it.
            return JNIEnv.ToLocalJniHandle (__this.RecordingOptionsPerRecordingLiveData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern as AiringId: the value is kept in the Java object and read and written with
        /// non-virtual JNI calls under its own method keys.
        /// </summary>
        public unsafe string RecordingSeriesId {
            [Register ("getRecordingSeriesId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getRecordingSeriesId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // With no connector, Java calls to setRecordingSeriesId are not routed into managed
            // code.
            [Register ("setRecordingSeriesId", "(Ljava/lang/String;)V", "")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    const string __id = "setRecordingSeriesId.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Released in finally so a throwing setter does not leak the string's local
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getRecordingsLiveData' and count(parameter)=0]"
        public abstract AndroidX.Lifecycle.LiveData RecordingsLiveData {
            // Overriding this getter in a managed subclass is what Java ends up calling for
            // getRecordingsLiveData, through the handler named here.
            [Register("getRecordingsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingsLiveDataHandler")]
            get;
        }

        /// <summary>
        /// Cached callback delegate for RecordingsLiveData, built on first request and shared by
        /// all instances.
        /// </summary>
        static Delegate cb_getRecordingsLiveData;
#pragma warning disable 0169
        static Delegate GetGetRecordingsLiveDataHandler ()
        {
            if (cb_getRecordingsLiveData == null)
                cb_getRecordingsLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingsLiveData);
            return cb_getRecordingsLiveData;
        }

        /// <summary>
        /// Resolves the managed peer from the Java `this` and returns a fresh local reference to
        /// the subclass's LiveData.
        /// </summary>
        static IntPtr n_GetRecordingsLiveData (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.RecordingsLiveData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Unlike the abstract LiveData getters, this one is implemented in Java and only read from
        /// managed code. There is no setter, so the object is whatever the Java side holds.
        /// </summary>
        public unsafe global::AndroidX.Lifecycle.MutableLiveData RequestNavigateToPlayerLiveData {
            [Register ("getRequestNavigateToPlayerLiveData", "()Landroidx/lifecycle/MutableLiveData;", "")]
            get {
                const string __id = "getRequestNavigateToPlayerLiveData.()Landroidx/lifecycle/MutableLiveData;";
                // Non-virtual, so the Java base getter runs even if a Java subclass overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetObject takes over the returned local reference (TransferLocalRef) and gives
                // back a managed MutableLiveData wrapper for it.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getSeriesLiveData' and count(parameter)=0]"
        public abstract AndroidX.Lifecycle.LiveData SeriesLiveData {
            // Handler name connecting Java's getSeriesLiveData to the managed override.
            [Register("getSeriesLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetSeriesLiveDataHandler")]
            get;
        }

        /// <summary>
        /// Cached callback delegate for SeriesLiveData, built on first request and shared by all
        /// instances.
        /// </summary>
        static Delegate cb_getSeriesLiveData;
#pragma warning disable 0169
        static Delegate GetGetSeriesLiveDataHandler ()
        {
            if (cb_getSeriesLiveData == null)
                cb_getSeriesLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesLiveData);
            return cb_getSeriesLiveData;
        }

        /// <summary>
        /// Forwards Java's getSeriesLiveData to the managed property and converts the result to a
        /// local reference for the caller.
        /// </summary>
        static IntPtr n_GetSeriesLiveData (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SeriesLiveData);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getSeriesRecordingOptionsLiveData' and count(parameter)=0]"
        public abstract AndroidX.Lifecycle.LiveData SeriesRecordingOptionsLiveData {
            // Handler name connecting Java's getSeriesRecordingOptionsLiveData to the managed
            // override.
            [Register("getSeriesRecordingOptionsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetSeriesRecordingOptionsLiveDataHandler")]
            get;
        }

        /// <summary>
        /// Cached callback delegate for SeriesRecordingOptionsLiveData, built on first request and
        /// shared by all instances.
        /// </summary>
        static Delegate cb_getSeriesRecordingOptionsLiveData;
#pragma warning disable 0169
        static Delegate GetGetSeriesRecordingOptionsLiveDataHandler ()
        {
            if (cb_getSeriesRecordingOptionsLiveData == null)
                cb_getSeriesRecordingOptionsLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesRecordingOptionsLiveData);
            return cb_getSeriesRecordingOptionsLiveData;
        }

        /// <summary>
        /// Forwards Java's getSeriesRecordingOptionsLiveData to the managed property and converts
        /// the result to a local reference for the caller.
        /// </summary>
        static IntPtr n_GetSeriesRecordingOptionsLiveData (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SeriesRecordingOptionsLiveData);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='clearData' and count(parameter)=0]"
        [Register("clearData", "()V", "GetClearDataHandler")]
        protected abstract void ClearData();

        /// <summary>
        /// Void Java methods use an Action delegate, since there is no return value to convert.
        /// </summary>
        static Delegate cb_clearData;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached ClearData callback delegate, creating it the first time it is
        /// requested.
        /// </summary>
        static Delegate GetClearDataHandler ()
        {
            if (cb_clearData == null)
                cb_clearData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearData);
            return cb_clearData;
        }

        /// <summary>
        /// Because this callback sits inside the class, it can call the protected ClearData on the
        /// resolved instance on Java's behalf.
        /// </summary>
        static void n_ClearData (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearData ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
        [Register("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
        public abstract void DeleteAllRecordings();

        /// <summary>
        /// Cached callback delegate for DeleteAllRecordings.
        /// </summary>
        static Delegate cb_deleteAllRecordings;
#pragma warning disable 0169
        static Delegate GetDeleteAllRecordingsHandler ()
        {
            if (cb_deleteAllRecordings == null)
                cb_deleteAllRecordings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllRecordings);
            return cb_deleteAllRecordings;
        }

        /// <summary>
        /// Java's deleteAllRecordings ends here and runs the managed subclass's implementation on
        /// the instance found from native__this.
        /// </summary>
        static void n_DeleteAllRecordings (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeleteAllRecordings ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='deleteRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
        [Register("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
        public abstract void DeleteRecording(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording);

        /// <summary>
        /// The JNI signature is folded into the field and method names so that overloads with
        /// different parameters would each get their own delegate.
        /// </summary>
        static Delegate cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached DeleteRecording callback delegate, creating it the first time it is
        /// requested.
        /// </summary>
        static Delegate GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
        {
            if (cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
                cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_);
            return cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
        }

        /// <summary>
        /// The extra IntPtr is the Java BaseRecording argument, borrowed from the caller for the
        /// duration of the call.
        /// </summary>
        static void n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java recording in its managed type without taking ownership of the
            // caller's reference, then passes it to the managed override.
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
            __this.DeleteRecording (recording);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='isLoadingSeriesLiveData' and count(parameter)=0]"
        [Register("isLoadingSeriesLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsLoadingSeriesLiveDataHandler")]
        public abstract AndroidX.Lifecycle.LiveData IsLoadingSeriesLiveData();

        /// <summary>
        /// Cached callback delegate for IsLoadingSeriesLiveData.
        /// </summary>
        static Delegate cb_isLoadingSeriesLiveData;
#pragma warning disable 0169
        static Delegate GetIsLoadingSeriesLiveDataHandler ()
        {
            if (cb_isLoadingSeriesLiveData == null)
                cb_isLoadingSeriesLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsLoadingSeriesLiveData);
            return cb_isLoadingSeriesLiveData;
        }

        /// <summary>
        /// Unlike the properties above, this one is exposed as a method, so the callback invokes it
        /// with parentheses. The result is still returned as a local reference.
        /// </summary>
        static IntPtr n_IsLoadingSeriesLiveData (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.IsLoadingSeriesLiveData ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='isPerformingRecordingActionLiveData' and count(parameter)=0]"
        [Register("isPerformingRecordingActionLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsPerformingRecordingActionLiveDataHandler")]
        public abstract AndroidX.Lifecycle.LiveData IsPerformingRecordingActionLiveData();

        /// <summary>
        /// Cached callback delegate for IsPerformingRecordingActionLiveData.
        /// </summary>
        static Delegate cb_isPerformingRecordingActionLiveData;
#pragma warning disable 0169
        static Delegate GetIsPerformingRecordingActionLiveDataHandler ()
        {
            if (cb_isPerformingRecordingActionLiveData == null)
                cb_isPerformingRecordingActionLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsPerformingRecordingActionLiveData);
            return cb_isPerformingRecordingActionLiveData;
        }

        /// <summary>
        /// Forwards Java's isPerformingRecordingActionLiveData to the managed method and returns
        /// the LiveData as a local reference.
        /// </summary>
        static IntPtr n_IsPerformingRecordingActionLiveData (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.IsPerformingRecordingActionLiveData ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='loadSeriesDetails' and count(parameter)=0]"
        [Register("loadSeriesDetails", "()V", "GetLoadSeriesDetailsHandler")]
        public abstract void LoadSeriesDetails();

        /// <summary>
        /// Cached callback delegate for LoadSeriesDetails.
        /// </summary>
        static Delegate cb_loadSeriesDetails;
#pragma warning disable 0169
        static Delegate GetLoadSeriesDetailsHandler ()
        {
            if (cb_loadSeriesDetails == null)
                cb_loadSeriesDetails = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSeriesDetails);
            return cb_loadSeriesDetails;
        }

        /// <summary>
        /// Java's loadSeriesDetails runs the managed override on the peer behind native__this.
        /// </summary>
        static void n_LoadSeriesDetails (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadSeriesDetails ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='onRecordingSelected' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.SeriesDetailsRecording'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
        [Register ("onRecordingSelected", "(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;Lkotlin/jvm/functions/Function0;)V", "")]
        public unsafe void OnRecordingSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording, global::Kotlin.Jvm.Functions.IFunction0 trackPlayer)
        {
            // The empty connector in the Register attribute makes this a one-way call from managed
            // code into the Java implementation. Java calls to onRecordingSelected do not come
            // back into managed code.
            const string __id = "onRecordingSelected.(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;Lkotlin/jvm/functions/Function0;)V";
            // The finally block below keeps both arguments alive until the Java call has returned,
            // whether or not it throws.
            try {
                // Two stack slots, one per Java parameter, in the order of the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null recording is passed as a Java null. Otherwise the wrapper's existing
                // handle is passed as is, so no new reference is made and none has to be deleted.
                __args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
                // The cast assumes the IFunction0 implementation is a Java.Lang.Object. An
                // implementation that is not one makes this line throw InvalidCastException before
                // Java is called.
                __args [1] = new JniArgumentValue ((trackPlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackPlayer).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed wrappers reachable until after the Java call, so the garbage
                // collector cannot release the handles passed in the argument buffer while Java is
                // still using them.
                GC.KeepAlive (recording);
                GC.KeepAlive (trackPlayer);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='recordingClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("recordingClicked", "(Ljava/lang/String;)V", "GetRecordingClicked_Ljava_lang_String_Handler")]
        public abstract void RecordingClicked(string recordingId);

        /// <summary>
        /// Cached callback delegate for RecordingClicked.
        /// </summary>
        static Delegate cb_recordingClicked_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRecordingClicked_Ljava_lang_String_Handler ()
        {
            if (cb_recordingClicked_Ljava_lang_String_ == null)
                cb_recordingClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordingClicked_Ljava_lang_String_);
            return cb_recordingClicked_Ljava_lang_String_;
        }

        /// <summary>
        /// The recording id arrives as a borrowed Java string reference.
        /// </summary>
        static void n_RecordingClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recordingId)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a .NET string without deleting the caller's reference
            // (DoNotTransfer).
            string recordingId = JNIEnv.GetString (native_recordingId, JniHandleOwnership.DoNotTransfer);
            __this.RecordingClicked (recordingId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
        [Register("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
        public abstract void ScheduleSeriesRecording();

        /// <summary>
        /// Cached callback delegate for ScheduleSeriesRecording.
        /// </summary>
        static Delegate cb_scheduleSeriesRecording;
#pragma warning disable 0169
        static Delegate GetScheduleSeriesRecordingHandler ()
        {
            if (cb_scheduleSeriesRecording == null)
                cb_scheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleSeriesRecording);
            return cb_scheduleSeriesRecording;
        }

        /// <summary>
        /// Java's scheduleSeriesRecording runs the managed override. It takes no arguments, so any
        /// series it acts on has to come from the instance's own state.
        /// </summary>
        static void n_ScheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScheduleSeriesRecording ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unscheduleRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
        [Register("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
        public abstract void UnscheduleRecording(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording);

        /// <summary>
        /// Cached callback delegate for UnscheduleRecording, keyed by its JNI signature like
        /// DeleteRecording.
        /// </summary>
        static Delegate cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
#pragma warning disable 0169
        static Delegate GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
        {
            if (cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
                cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_);
            return cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
        }

        /// <summary>
        /// Same argument handling as the DeleteRecording callback: the Java recording is borrowed,
        /// wrapped and passed on.
        /// </summary>
        static void n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the recording reference owned by the Java caller.
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
            __this.UnscheduleRecording (recording);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
        [Register("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
        public abstract void UnscheduleSeriesRecording();

        /// <summary>
        /// Cached callback delegate for UnscheduleSeriesRecording.
        /// </summary>
        static Delegate cb_unscheduleSeriesRecording;
#pragma warning disable 0169
        static Delegate GetUnscheduleSeriesRecordingHandler ()
        {
            if (cb_unscheduleSeriesRecording == null)
                cb_unscheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnscheduleSeriesRecording);
            return cb_unscheduleSeriesRecording;
        }

        /// <summary>
        /// Java's unscheduleSeriesRecording runs the managed override on the resolved instance.
        /// </summary>
        static void n_UnscheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnscheduleSeriesRecording ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
        public abstract void UnlockParentalBlock(string pin);

        /// <summary>
        /// Cached callback delegate for UnlockParentalBlock.
        /// </summary>
        static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
        {
            if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
                cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnlockParentalBlock_Ljava_lang_String_);
            return cb_unlockParentalBlock_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the PIN from Java as a borrowed string reference.
        /// </summary>
        static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The PIN is copied into a .NET string and handed to the managed override. The
            // callback itself does not check or store it.
            string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
            __this.UnlockParentalBlock (pin);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
        public abstract AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
            // Handler name connecting Java's getParentalBlockSuccessfullyUnlocked to the managed
            // override.
            [Register("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
            get;
        }

        /// <summary>
        /// Cached callback delegate for ParentalBlockSuccessfullyUnlocked.
        /// </summary>
        static Delegate cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
        static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
        {
            if (cb_getParentalBlockSuccessfullyUnlocked == null)
                cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentalBlockSuccessfullyUnlocked);
            return cb_getParentalBlockSuccessfullyUnlocked;
        }

        /// <summary>
        /// Forwards Java's getter to the managed property and returns the LiveData as a local
        /// reference.
        /// </summary>
        static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
        {
            SeriesDetailsViewModel __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
        }
#pragma warning restore 0169

        /// <summary>
        /// Hands the shared _members table to the Java.Lang.Object base, so member lookups made
        /// through the base resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The base class compares the instance's runtime type with ThresholdType and
        /// ThresholdClass to tell whether it is looking at exactly this type or a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered in _members, i.e. SeriesDetailsViewModel itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Every JNI call in the class goes through this single table, which holds the Java class
        /// reference and caches method IDs by the "name.signature" keys above. It is built when the
        /// type is first initialized.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsViewModel", typeof (SeriesDetailsViewModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/constructor[@name='SeriesDetailsViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SeriesDetailsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java-side construction is creating this managed peer.
			// Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() gives the runtime subclass, so the Java object allocated is the Java type
			// registered for that subclass rather than the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be attached before FinishCreateInstance, because that step runs the
			// Java ()V constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by invoking the Java no-argument constructor on the object
			// whose handle was just set.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
