/*
 * Binds a Java abstract class that receives collections of audio, subtitle and video tracks, so
 * .NET code can subclass it or call it. Each of the three track methods works in both directions.
 * A managed call turns the collection into a local JNI reference and invokes the Java method. A
 * call from Java enters through a static n_ callback, which rebuilds the managed wrappers and
 * calls the virtual managed method so overrides run. All JNI lookups go through the per-type
 * _members cache, and AbstractPlayerModelFilterInvoker is the concrete type that can wrap a Java
 * instance of this abstract class.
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
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for this type, since
    /// the Java class named here already exists.
    /// </summary>
    [Register("com/solralor/android/player/filter/AbstractPlayerModelFilter", DoNotGenerateAcw = true)]
    public abstract class AbstractPlayerModelFilter : Java.Lang.Object, IPlayerModelFilter
    {
        /// <summary>
        /// Caches the JNI class reference and method lookups for the Java class against this
        /// managed type; every member below uses it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/filter/AbstractPlayerModelFilter", typeof(AbstractPlayerModelFilter));

        /// <summary>
        /// Raw JNI handle of the Java class, exposed internally to other binding code.
        /// </summary>
        internal static IntPtr class_ref {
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this peer
        /// takes ownership of the reference.
        /// </summary>
        protected AbstractPlayerModelFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public AbstractPlayerModelFilter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists, for example when Java built
            // it and the managed peer is being attached, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() rather than this class lets a managed subclass get an instance of
            // its own Java peer class.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands the local reference to this peer, which takes ownership of
            // it. FinishCreateInstance must follow SetHandle because it runs the Java constructor
            // on that handle.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("onAudioTracks", "(Ljava/util/Collection;)V", "GetOnAudioTracks_Ljava_util_Collection_Handler")]
        public virtual unsafe void OnAudioTracks(ICollection<AudioTrack> audioTracks)
        {
            // Converts the managed collection into a Java collection and returns a local reference
            // that this method must free.
            IntPtr intPtr = JavaCollection<AudioTrack>.ToLocalJniHandle(audioTracks);
            try {
                // The single argument lives on the stack, so each call makes no heap allocation
                // for it.
                JniArgumentValue* jniArguments = stackalloc JniArgumentValue[1];
                *jniArguments = new JniArgumentValue(intPtr);
                // The key names the Java method and its JNI signature and must match the Register
                // attribute above.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onAudioTracks.(Ljava/util/Collection;)V", this, jniArguments);
            } finally {
                // Runs even if the Java call throws, so the local reference is released, and
                // KeepAlive keeps the managed collection reachable until the call has returned.
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(audioTracks);
            }
        }

        /// <summary>
        /// Built on first request and reused for every later request.
        /// </summary>
        private static Delegate cb_onAudioTracks_Ljava_util_Collection_;
        /// <summary>
        /// The Register attribute names this method as the handler, and it returns the delegate
        /// that Java calls to reach the managed callback.
        /// </summary>
        private static Delegate GetOnAudioTracks_Ljava_util_Collection_Handler()
        {
            if (cb_onAudioTracks_Ljava_util_Collection_ == null)
                cb_onAudioTracks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnAudioTracks_Ljava_util_Collection_));
            return cb_onAudioTracks_Ljava_util_Collection_;
        }

        /// <summary>
        /// Entry point when Java calls onAudioTracks. Both handles are borrowed (DoNotTransfer), so
        /// neither wrapper frees the Java references, and the virtual call reaches any managed
        /// override.
        /// </summary>
        private static void n_OnAudioTracks_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_audioTracks)
        {
            AbstractPlayerModelFilter @object = Java.Lang.Object.GetObject<AbstractPlayerModelFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection<AudioTrack> v = JavaCollection<AudioTrack>.FromJniHandle(native_audioTracks, JniHandleOwnership.DoNotTransfer);
            @object.OnAudioTracks(v);
        }

        /// <summary>
        /// Follows the OnAudioTracks steps for subtitle tracks: marshal, invoke, then free the
        /// local reference and keep the argument alive.
        /// </summary>
        [Register("onSubtitleTracks", "(Ljava/util/Collection;)V", "GetOnSubtitleTracks_Ljava_util_Collection_Handler")]
        public virtual unsafe void OnSubtitleTracks(ICollection<SubtitleTrack> subtitleTracks)
        {
            IntPtr intPtr = JavaCollection<SubtitleTrack>.ToLocalJniHandle(subtitleTracks);
            try {
                JniArgumentValue* jniArguments = stackalloc JniArgumentValue[1];
                *jniArguments = new JniArgumentValue(intPtr);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSubtitleTracks.(Ljava/util/Collection;)V", this, jniArguments);
            } finally {
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(subtitleTracks);
            }
        }

        private static Delegate cb_onSubtitleTracks_Ljava_util_Collection_;
        private static Delegate GetOnSubtitleTracks_Ljava_util_Collection_Handler()
        {
            if (cb_onSubtitleTracks_Ljava_util_Collection_ == null)
                cb_onSubtitleTracks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnSubtitleTracks_Ljava_util_Collection_));
            return cb_onSubtitleTracks_Ljava_util_Collection_;
        }

        /// <summary>
        /// Java-to-managed path for subtitle tracks; the arguments are borrowed, as in the audio
        /// callback.
        /// </summary>
        private static void n_OnSubtitleTracks_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_subtitleTracks)
        {
            AbstractPlayerModelFilter @object = Java.Lang.Object.GetObject<AbstractPlayerModelFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection<SubtitleTrack> v = JavaCollection<SubtitleTrack>.FromJniHandle(native_subtitleTracks, JniHandleOwnership.DoNotTransfer);
            @object.OnSubtitleTracks(v);
        }

        /// <summary>
        /// MutableVideoTrack collections get the same marshalling and cleanup as the other two
        /// track methods.
        /// </summary>
        [Register("onVideoTracks", "(Ljava/util/Collection;)V", "GetOnVideoTracks_Ljava_util_Collection_Handler")]
        public virtual unsafe void OnVideoTracks(ICollection<MutableVideoTrack> videoTracks)
        {
            IntPtr intPtr = JavaCollection<MutableVideoTrack>.ToLocalJniHandle(videoTracks);
            try {
                JniArgumentValue* jniArguments = stackalloc JniArgumentValue[1];
                *jniArguments = new JniArgumentValue(intPtr);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onVideoTracks.(Ljava/util/Collection;)V", this, jniArguments);
            } finally {
                JNIEnv.DeleteLocalRef(intPtr);
                GC.KeepAlive(videoTracks);
            }
        }

        private static Delegate cb_onVideoTracks_Ljava_util_Collection_;
        private static Delegate GetOnVideoTracks_Ljava_util_Collection_Handler()
        {
            if (cb_onVideoTracks_Ljava_util_Collection_ == null)
                cb_onVideoTracks_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnVideoTracks_Ljava_util_Collection_));
            return cb_onVideoTracks_Ljava_util_Collection_;
        }

        /// <summary>
        /// Java-to-managed path for video tracks, with borrowed handles and a virtual call so
        /// overrides run.
        /// </summary>
        private static void n_OnVideoTracks_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_videoTracks)
        {
            AbstractPlayerModelFilter @object = Java.Lang.Object.GetObject<AbstractPlayerModelFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection<MutableVideoTrack> v = JavaCollection<MutableVideoTrack>.FromJniHandle(native_videoTracks, JniHandleOwnership.DoNotTransfer);
            @object.OnVideoTracks(v);
        }
    }

    /// <summary>
    /// Concrete type that can wrap a Java object whose declared type is this abstract class; it
    /// inherits all three track methods unchanged.
    /// </summary>
    [Register("com/solralor/android/player/filter/AbstractPlayerModelFilter", DoNotGenerateAcw = true)]
    internal class AbstractPlayerModelFilterInvoker : AbstractPlayerModelFilter
    {
        /// <summary>
        /// A separate cache keyed to the invoker type, so JniPeerMembers and ThresholdType report
        /// the invoker rather than the abstract class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/filter/AbstractPlayerModelFilter", typeof(AbstractPlayerModelFilterInvoker));

        public AbstractPlayerModelFilterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
