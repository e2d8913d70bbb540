/*
 * Wraps a Java object that implements the PlayerModelFilter interface so managed code can call it
 * through IPlayerModelFilter. The constructor checks the handle's Java type, then keeps a global
 * reference to the object's actual class. Each track method looks up its Java method ID on that
 * class on first use, turns the managed collection into a local reference, calls the method and
 * frees the reference. The static n_ callbacks work the other way, turning Java calls into calls
 * on the managed interface, and Dispose releases the class reference before the base object is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Solralor.Android.Player.Models;

namespace Com.Solralor.Android.Player.Filter
{
    [Register("com/solralor/android/player/filter/PlayerModelFilter", DoNotGenerateAcw = true)]
    internal class IPlayerModelFilterInvoker : Java.Lang.Object, IPlayerModelFilter
    {
        /// <summary>
        /// Keyed to the interface's Java name; its class handle is the interface type that Validate
        /// checks against.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/filter/PlayerModelFilter", typeof(IPlayerModelFilterInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the runtime class of the wrapped object rather than the interface, the same
            // class on which the method IDs are resolved.
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's own class, set in the constructor and zeroed in
        /// Dispose; zero means it is not set or has been released.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Goes through the runtime's object lookup instead of calling the invoker's constructor
        /// directly.
        /// </summary>
        public static IPlayerModelFilter GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IPlayerModelFilter>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, so a handle of the wrong Java type throws
        /// InvalidCastException before the base object adopts it. The message names the object's
        /// actual Java class and the interface.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.solralor.android.player.filter.PlayerModelFilter"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing after the delete makes a second Dispose skip the delete instead of freeing
            // the same global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPlayerModelFilterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that lasts only for the current JNI frame,
            // so it is promoted to a global reference for later calls and the local one is freed
            // at once.
            IntPtr objectClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(objectClass);
            JNIEnv.DeleteLocalRef(objectClass);
        }

        static Delegate cb_onAudioTracks_Ljava_util_Collection_;
        /// <summary>
        /// Method ID stored per instance, filled on the first call and reused after; zero means it
        /// has not been looked up yet.
        /// </summary>
        IntPtr id_onAudioTracks_Ljava_util_Collection_;
        public unsafe void OnAudioTracks(ICollection<AudioTrack> p0)
        {
            if (id_onAudioTracks_Ljava_util_Collection_ == IntPtr.Zero)
                id_onAudioTracks_Ljava_util_Collection_ = JNIEnv.GetMethodID(class_ref, "onAudioTracks", "(Ljava/util/Collection;)V");
            // p0 becomes a local Java collection reference, which is released right after the
            // call.
            IntPtr intPtr = JavaCollection<AudioTrack>.ToLocalJniHandle(p0);
            JValue* value_ptr = stackalloc JValue[1];
            *value_ptr = new JValue(intPtr);
            // Calls through the wrapped object's own handle with the cached method ID.
            JNIEnv.CallVoidMethod(Handle, id_onAudioTracks_Ljava_util_Collection_, value_ptr);
            JNIEnv.DeleteLocalRef(intPtr);
        }

        static Delegate cb_onVideoTracks_Ljava_util_Collection_;
        IntPtr id_onVideoTracks_Ljava_util_Collection_;
        /// <summary>
        /// Same lookup, marshal, call and release steps as OnAudioTracks, here for
        /// MutableVideoTrack collections.
        /// </summary>
        public unsafe void OnVideoTracks(ICollection<MutableVideoTrack> p0)
        {
            if (id_onVideoTracks_Ljava_util_Collection_ == IntPtr.Zero)
                id_onVideoTracks_Ljava_util_Collection_ = JNIEnv.GetMethodID(class_ref, "onVideoTracks", "(Ljava/util/Collection;)V");
            IntPtr intPtr = JavaCollection<MutableVideoTrack>.ToLocalJniHandle(p0);
            JValue* value_ptr = stackalloc JValue[1];
            *value_ptr = new JValue(intPtr);
            JNIEnv.CallVoidMethod(Handle, id_onVideoTracks_Ljava_util_Collection_, value_ptr);
            JNIEnv.DeleteLocalRef(intPtr);
        }

        static Delegate cb_onSubtitleTracks_Ljava_util_Collection_;
        IntPtr id_onSubtitleTracks_Ljava_util_Collection_;
        /// <summary>
        /// Same steps again for SubtitleTrack collections, with the method ID cached in its own
        /// field.
        /// </summary>
        public unsafe void OnSubtitleTracks(ICollection<SubtitleTrack> p0)
        {
            if (id_onSubtitleTracks_Ljava_util_Collection_ == IntPtr.Zero)
                id_onSubtitleTracks_Ljava_util_Collection_ = JNIEnv.GetMethodID(class_ref, "onSubtitleTracks", "(Ljava/util/Collection;)V");
            IntPtr intPtr = JavaCollection<SubtitleTrack>.ToLocalJniHandle(p0);
            JValue* value_ptr = stackalloc JValue[1];
            *value_ptr = new JValue(intPtr);
            JNIEnv.CallVoidMethod(Handle, id_onSubtitleTracks_Ljava_util_Collection_, value_ptr);
            JNIEnv.DeleteLocalRef(intPtr);
        }

        /// <summary>
        /// Builds the delegate once and caches it in the static field; later calls return the same
        /// instance.
        /// </summary>
        private static Delegate GetOnAudioTracks_Ljava_util_Collection_Handler()
        {
            if (cb_onAudioTracks_Ljava_util_Collection_ == null)
                cb_onAudioTracks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnAudioTracks_Ljava_util_Collection_));
            return cb_onAudioTracks_Ljava_util_Collection_;
        }

        /// <summary>
        /// Java-to-managed path. Both handles are borrowed (DoNotTransfer), and the call goes
        /// through the interface, so whichever managed implementation backs the object runs.
        /// </summary>
        private static void n_OnAudioTracks_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IPlayerModelFilter @object = Java.Lang.Object.GetObject<IPlayerModelFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection<AudioTrack> obj = JavaCollection<AudioTrack>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            @object.OnAudioTracks(obj);
        }

        private static Delegate GetOnSubtitleTracks_Ljava_util_Collection_Handler()
        {
            if (cb_onSubtitleTracks_Ljava_util_Collection_ == null)
                cb_onSubtitleTracks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnSubtitleTracks_Ljava_util_Collection_));
            return cb_onSubtitleTracks_Ljava_util_Collection_;
        }

        /// <summary>
        /// Subtitle counterpart of the audio callback, with the same borrowed handles.
        /// </summary>
        private static void n_OnSubtitleTracks_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IPlayerModelFilter @object = Java.Lang.Object.GetObject<IPlayerModelFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection<SubtitleTrack> obj = JavaCollection<SubtitleTrack>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            @object.OnSubtitleTracks(obj);
        }

        private static Delegate GetOnVideoTracks_Ljava_util_Collection_Handler()
        {
            if (cb_onVideoTracks_Ljava_util_Collection_ == null)
                cb_onVideoTracks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnVideoTracks_Ljava_util_Collection_));
            return cb_onVideoTracks_Ljava_util_Collection_;
        }

        /// <summary>
        /// Video counterpart, rebuilding a MutableVideoTrack collection before calling the
        /// interface method.
        /// </summary>
        private static void n_OnVideoTracks_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IPlayerModelFilter @object = Java.Lang.Object.GetObject<IPlayerModelFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection<MutableVideoTrack> obj = JavaCollection<MutableVideoTrack>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            @object.OnVideoTracks(obj);
        }

    }
}
