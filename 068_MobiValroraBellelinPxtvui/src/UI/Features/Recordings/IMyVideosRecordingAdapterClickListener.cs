/*
 * Wraps a Java object implementing the My Videos recording listener so managed code can forward
 * click, long-press and more-options events to it through JNI. Static entry points let Java
 * deliver the same three events to a managed implementation. The constructor checks the handle
 * against the interface class and keeps a global reference to the object's runtime class. Each of
 * the three outgoing methods resolves its method ID on that class on first use and caches it per
 * instance.
 */
using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
    // IMyVideosRecordingAdapterClickListener: declared (public, same members) in MyVideosRecordingAdapterClickListener.cs; only its invoker stands here.

    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='MyVideosRecordingAdapterClickListener']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosRecordingAdapterClickListener", DoNotGenerateAcw = true)]
    internal class IMyVideosRecordingAdapterClickListenerInvoker : global::Java.Lang.Object, IMyVideosRecordingAdapterClickListener
    {

        /// <summary>
        /// Shared peer metadata for the interface; the static java_class_ref used by Validate comes
        /// from its peer type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosRecordingAdapterClickListener", typeof(IMyVideosRecordingAdapterClickListenerInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Holds this instance's global class reference; ThresholdClass hands it to the base class
        /// and every GetMethodID call below reads it.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed peer for a raw handle; transfer decides whether ownership of the
        /// handle passes to that peer.
        /// </summary>
        public static IMyVideosRecordingAdapterClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IMyVideosRecordingAdapterClickListener>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException, naming the object's real Java class, when the handle does
        /// not implement the listener interface; otherwise returns the handle unchanged for the
        /// base constructor.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "mobi.valrora.bellelin.pxtvui.ui.features.recordings.MyVideosRecordingAdapterClickListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The reference is released before base disposal, and the field is zeroed so a
            // repeated Dispose does not delete the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IMyVideosRecordingAdapterClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The class comes back as a local reference valid only within the current JNI frame,
            // so it is copied into a global reference and the local one is dropped.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        /// <summary>
        /// Creates the delegate that routes Java calls of onMyVideosRecordingClick to the static n_
        /// method on first request; later calls return the cached delegate.
        /// </summary>
        static Delegate GetOnMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler()
        {
            if (cb_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == null)
                cb_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_);
            return cb_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        }

        static void n_OnMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_(IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
        {
            // Both the listener and the recording are looked up with DoNotTransfer, so the Java
            // caller keeps ownership of the references and the managed side only wraps them.
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording>(native_recording, JniHandleOwnership.DoNotTransfer);
            __this.OnMyVideosRecordingClick(recording);
        }

        IntPtr id_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        public unsafe void OnMyVideosRecordingClick(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
        {
            // Looked up once on class_ref with the one-argument BaseOverviewRecording signature,
            // then reused for every later click on this invoker.
            if (id_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == IntPtr.Zero)
                id_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNIEnv.GetMethodID(class_ref, "onMyVideosRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V");
            JValue* __args = stackalloc JValue[1];
            // The recording goes into the JValue without a ToLocalJniHandle call, so unlike
            // OnOptionClick in the bottom-sheet invoker there is no local reference to release
            // after the call.
            __args[0] = new JValue(recording);
            JNIEnv.CallVoidMethod(Handle, id_onMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_, __args);
        }

        static Delegate cb_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        /// <summary>
        /// Same lazy caching as the click handler, for the long-press entry point.
        /// </summary>
        static Delegate GetOnMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler()
        {
            if (cb_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == null)
                cb_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_);
            return cb_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        }

        static void n_OnMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_(IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
        {
            // Resolves the managed listener and recording for the Java caller and forwards the
            // long press; neither reference changes owner.
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording>(native_recording, JniHandleOwnership.DoNotTransfer);
            __this.OnMyVideosRecordingLongPress(recording);
        }

        IntPtr id_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        public unsafe void OnMyVideosRecordingLongPress(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
        {
            // Kept in a separate per-instance cache from the click method ID, since each Java
            // method has its own ID even when the signatures match.
            if (id_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == IntPtr.Zero)
                id_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNIEnv.GetMethodID(class_ref, "onMyVideosRecordingLongPress", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(recording);
            JNIEnv.CallVoidMethod(Handle, id_onMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_, __args);
        }

        static Delegate cb_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        /// <summary>
        /// Caches the delegate for the more-options entry point; a null field means it has not been
        /// built yet.
        /// </summary>
        static Delegate GetOnMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler()
        {
            if (cb_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == null)
                cb_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_);
            return cb_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        }

        static void n_OnMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_(IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
        {
            // Forwards a Java more-options click to the managed listener with the recording
            // wrapped as BaseOverviewRecording.
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording>(native_recording, JniHandleOwnership.DoNotTransfer);
            __this.OnMyVideosRecordingMoreOptionsClick(recording);
        }

        IntPtr id_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
        public unsafe void OnMyVideosRecordingMoreOptionsClick(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
        {
            // As with the other two outgoing methods, the ID lookup happens on the first call
            // rather than in the constructor, so constructing an invoker does no per-method
            // lookups.
            if (id_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == IntPtr.Zero)
                id_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNIEnv.GetMethodID(class_ref, "onMyVideosRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V");
            JValue* __args = stackalloc JValue[1];
            // The call passes exactly one argument, matching the single parameter in the JNI
            // signature above.
            __args[0] = new JValue(recording);
            JNIEnv.CallVoidMethod(Handle, id_onMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_, __args);
        }

    }

}
