/*
 * Connects managed code to Java classes of the recordings screen through JNI. The invoker wraps a
 * Java object that implements the click-listener interface, so managed calls to its two methods
 * are forwarded to Java. The implementor goes the other way: it is a Java object backed by managed
 * code, and its callbacks raise two EventHandler fields with the sender given at construction. The
 * fragment and pager adapter wrap Java classes whose getters and getItem are forwarded to Java,
 * while their static n_ methods let Java reach managed overrides by looking up the managed peer
 * for the incoming handle. Each n_ delegate is built once and cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
    /// <summary>
    /// Wraps an existing Java object that implements the listener. It owns one global reference to
    /// that object's runtime class, taken in the constructor and released in Dispose.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListener", DoNotGenerateAcw=true)]
    internal class IRecordingAdapterClickListenerInvoker : global::Java.Lang.Object, IRecordingAdapterClickListener {
        /// <summary>
        /// Handle of the listener interface class itself, read from _members. Validate checks
        /// incoming handles against it, while instance calls use class_ref instead.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance class_ref, which is the object's concrete runtime class. The
        /// fragment and adapter below return the static class instead.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Releases the global class reference and zeroes the field, so a second Dispose skips the
        /// delete. The base then releases the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class; it is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Resolves or creates the managed wrapper for a handle, typed as the listener interface.
        /// The transfer value tells whether the caller's reference becomes owned by the wrapper.
        /// </summary>
        public static new IRecordingAdapterClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRecordingAdapterClickListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor takes the handle. A handle that is not an instance of
        /// the listener interface is rejected with an InvalidCastException naming its actual class,
        /// before any wrapper exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.recordings.RecordingAdapterClickListener"));
            return handle;
        }

        public IRecordingAdapterClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only for the current JNI
            // frame. Promoting it to a global reference keeps it usable in later calls, and the
            // local reference is then deleted so it does not pile up in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// The static cb_ field caches one native-callable delegate for all instances. The id_
        /// field caches the JNI method ID per instance, because it is looked up on that instance's
        /// class_ref.
        /// </summary>
        static Delegate cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        IntPtr id_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate around n_OnRecordingClick on the first call and returns the same
        /// delegate afterwards.
        /// </summary>
        static Delegate GetOnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler ()
        {
            if (cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == null)
                cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_);
            return cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        }

        /// <summary>
        /// Runs when Java calls onRecordingClick. Both handles are borrowed from the Java caller,
        /// so DoNotTransfer leaves their references untouched while the managed wrappers are looked
        /// up.
        /// </summary>
        static void n_OnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
            __this.OnRecordingClick (recording);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards the managed call to the wrapped Java object. The method ID is resolved once by
        /// name and signature (one object argument, void return) and then reused. The argument
        /// array lives on the stack only for this call.
        /// </summary>
        public unsafe void OnRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
        {
            if (id_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == IntPtr.Zero)
                id_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNIEnv.GetMethodID (class_ref, "onRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V");
            JValue* __args = stackalloc JValue [1];
            // A null recording is passed as a zero handle, which Java receives as null.
            __args [0] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_, __args);
        }

        static Delegate cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
        IntPtr id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
#pragma warning disable 0169
        static Delegate GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_IHandler ()
        {
            if (cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I == null)
                cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I);
            return cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
        }

        /// <summary>
        /// The index arrives as a plain JNI int and is passed through unchanged. Only the recording
        /// handle needs mapping to its managed wrapper.
        /// </summary>
        static void n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I (IntPtr jnienv, IntPtr native__this, IntPtr native_recording, int indexOfRecording)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
            __this.OnRecordingMoreOptionsClick (recording, indexOfRecording);
        }
#pragma warning restore 0169

        /// <summary>
        /// Both arguments are packed in the order of the Java signature. For example,
        /// OnRecordingMoreOptionsClick(r, 3) puts r's handle in __args[0] and 3 in __args[1].
        /// </summary>
        public unsafe void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording)
        {
            if (id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I == IntPtr.Zero)
                id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I = JNIEnv.GetMethodID (class_ref, "onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
            __args [1] = new JValue (indexOfRecording);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I, __args);
        }

        /// <summary>
        /// Peer metadata keyed by the Java interface name; java_class_ref reads the class handle
        /// from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListener", typeof (IRecordingAdapterClickListenerInvoker));
    }

    /// <summary>
    /// Carries the recording passed to an onRecordingClick callback. Nothing here prevents it from
    /// being null.
    /// </summary>
    public class RecordingClickEventArgs : global::System.EventArgs {
        private readonly global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording;

        public RecordingClickEventArgs(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording) {
            this.recording = recording;
        }
        public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording Recording {
            get { return recording; }
        }
    }

    /// <summary>
    /// Carries both values of an onRecordingMoreOptionsClick callback. The index is whatever the
    /// caller passed; nothing here checks its range.
    /// </summary>
    public class RecordingMoreOptionsClickEventArgs : global::System.EventArgs {
        private readonly global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording;
        private readonly int indexOfRecording;

        public RecordingMoreOptionsClickEventArgs(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording) {
            this.recording = recording;
            this.indexOfRecording = indexOfRecording;
        }
        public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording Recording {
            get { return recording; }
        }

        public int IndexOfRecording {
            get { return indexOfRecording; }
        }
    }

    /// <summary>
    /// A Java-visible listener backed by managed code. Java callbacks land in its two methods and
    /// are turned into EventHandler invocations.
    /// </summary>
    [global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListenerImplementor")]
    sealed class IRecordingAdapterClickListenerImplementor : global::Java.Lang.Object, IRecordingAdapterClickListener {
        /// <summary>
        /// Passed as the sender of every raised event, so subscribers see the object given at
        /// construction rather than the listener itself.
        /// </summary>
        object sender;

        public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingClickEventArgs> OnRecordingClickHandler;

        public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingMoreOptionsClickEventArgs> OnRecordingMoreOptionsClickHandler;

        /// <summary>
        /// The base receives a zero handle, so no Java object is wrapped yet, and construction
        /// stops early if a handle is already set. Otherwise, StartCreateInstance allocates a Java
        /// object of this runtime type, SetHandle takes over its local reference, and
        /// FinishCreateInstance runs the no-argument Java constructor.
        /// </summary>
        public unsafe IRecordingAdapterClickListenerImplementor (object sender)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

            this.sender = sender;
        }

        public void OnRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
        {
            // The handler is read into a local once, so a subscriber removed between the null
            // check and the call cannot make the call hit null.
            var __h = OnRecordingClickHandler;
            // With no subscribers, the callback is dropped silently.
            if (__h != null)
                __h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingClickEventArgs (recording));
        }

        public void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording)
        {
            var __h = OnRecordingMoreOptionsClickHandler;
            if (__h != null)
                __h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingMoreOptionsClickEventArgs (recording, indexOfRecording));
        }

        /// <summary>
        /// Returns true only when neither handler has any subscriber.
        /// </summary>
        internal static bool __IsEmpty (IRecordingAdapterClickListenerImplementor value)
        {
            return value.OnRecordingClickHandler == null && value.OnRecordingMoreOptionsClickHandler == null;
        }
    }

    /// <summary>
    /// Wraps the Java recordings fragment. Its overridden getters forward to Java, and the n_
    /// methods let Java reach managed overrides of the same getters.
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsFragment", DoNotGenerateAcw=true)]
    public class MyRecordingsFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment {
        /// <summary>
        /// The Register attribute ties this constant to the Java field TAG_RECORDINGS.
        /// </summary>
        [global::Android.Runtime.Register ("TAG_RECORDINGS")]
        public const string TagRecordings = (string) "tag_recordings";
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members come from _members, so they describe this class rather than an
        /// instance's runtime class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance from its handle. The transfer value says whether the
        /// reference becomes owned by this wrapper.
        /// </summary>
        protected MyRecordingsFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
        static Delegate GetGetAnalyticsTrackStateHandler ()
        {
            if (cb_getAnalyticsTrackState == null)
                cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
            return cb_getAnalyticsTrackState;
        }

        /// <summary>
        /// Runs when Java calls getAnalyticsTrackState. The managed result goes back as a new local
        /// reference, which the JVM owns once the native method returns.
        /// </summary>
        static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getter by name and signature. The returned local reference is handed to
        /// GetObject with TransferLocalRef, so the wrapper takes it over and no separate delete is
        /// needed.
        /// </summary>
        public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
            [Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")] get {
                const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_hasTrackingEnabled;
#pragma warning disable 0169
        static Delegate GetHasTrackingEnabledHandler ()
        {
            if (cb_hasTrackingEnabled == null)
                cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
            return cb_hasTrackingEnabled;
        }

        /// <summary>
        /// A boolean needs no reference handling, so the managed value is returned to Java
        /// directly.
        /// </summary>
        static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasTrackingEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// The Register attribute links the Java getter name and the ()Z descriptor to the handler
        /// getter above.
        /// </summary>
        protected override unsafe bool HasTrackingEnabled {
            [Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")] get {
                const string __id = "hasTrackingEnabled.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        static Delegate cb_getViewModelClass;
#pragma warning disable 0169
        static Delegate GetGetViewModelClassHandler ()
        {
            if (cb_getViewModelClass == null)
                cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
            return cb_getViewModelClass;
        }

        /// <summary>
        /// Follows the same pattern as the track-state callback: the managed Class result becomes a
        /// new local reference for the Java caller.
        /// </summary>
        static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java Class object produced by the Java getter, with the local reference
        /// transferred to the wrapper.
        /// </summary>
        protected override unsafe global::Java.Lang.Class ViewModelClass {
            [Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")] get {
                const string __id = "getViewModelClass.()Ljava/lang/Class;";
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Creates a new Java fragment through its no-argument constructor. It uses the same
        /// zero-handle start and early return as the listener implementor's constructor, but calls
        /// _members directly.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MyRecordingsFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Peer metadata keyed by the Java class name and shared by all instances. class_ref, the
        /// threshold members and every Invoke call read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsFragment", typeof (MyRecordingsFragment));
    }

    /// <summary>
    /// Wraps the Java pager adapter. Count and GetItem forward to Java's getCount and getItem, and
    /// the n_ methods let Java reach managed overrides.
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsPagerAdapter", DoNotGenerateAcw=true)]
    public class MyRecordingsPagerAdapter : global::AndroidX.Fragment.App.FragmentStatePagerAdapter {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected MyRecordingsPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate cb_getCount;
#pragma warning disable 0169
        static Delegate GetGetCountHandler ()
        {
            if (cb_getCount == null)
                cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
            return cb_getCount;
        }

        /// <summary>
        /// Runs when Java calls getCount. The int goes back directly, with no reference handling.
        /// </summary>
        static int n_GetCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Count;
        }
#pragma warning restore 0169

        /// <summary>
        /// Nothing is cached on the managed side, so each read of Count makes a JNI call.
        /// </summary>
        public override unsafe int Count {
            [Register ("getCount", "()I", "GetGetCountHandler")] get {
                const string __id = "getCount.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        static Delegate cb_getItem_I;
#pragma warning disable 0169
        static Delegate GetGetItem_IHandler ()
        {
            if (cb_getItem_I == null)
                cb_getItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItem_I);
            return cb_getItem_I;
        }

        /// <summary>
        /// Runs when Java calls getItem(position). The managed Fragment goes back as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.GetItem (position));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("getItem", "(I)Landroidx/fragment/app/Fragment;", "GetGetItem_IHandler")]
        public override unsafe global::AndroidX.Fragment.App.Fragment GetItem (int position)
        {
            const string __id = "getItem.(I)Landroidx/fragment/app/Fragment;";
            // The position is the single int argument in a one-slot stack array. For example,
            // GetItem(1) sends 1 and wraps whatever Fragment Java returns, taking over its local
            // reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Peer metadata for the adapter class, read by class_ref, the threshold members and both
        /// Invoke calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsPagerAdapter", typeof (MyRecordingsPagerAdapter));
    }
}
