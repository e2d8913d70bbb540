/*
 * Exposes a Java ad-playback interface and its nested listener interface to .NET, so managed code
 * can query ad state, schedule ads, report ad lifecycle steps and register listeners. Calls go
 * both ways. When managed code holds a Java listener, IListenerInvoker looks up Java method IDs
 * and calls into Java. When Java calls a listener method, the static n_ entry points find the
 * managed peer and dispatch to it. IListenerImplementor is a Java-visible listener that turns each
 * callback into a .NET event raised with a stored sender, and the three EventArgs classes carry
 * each callback's single argument.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Adverts;

/// <summary>
/// The third Register argument names the managed invoker type used to wrap a Java object that
/// implements this interface when it has no managed peer of its own.
/// </summary>
[Register("com/solralor/android/adverts/AdInterface", "", "Com.Solralor.Android.Adverts.IAdInterfaceInvoker")]
public interface IAdInterface : IJavaObject, IDisposable, IJavaPeerable
{
    IAdApi AdApi
    {
        // The JNI signature "()L...;" means a no-argument getter returning an object. The
        // connector string names the static method on the invoker that supplies the native
        // callback delegate.
        [Register("getAdApi", "()Lcom/solralor/android/adverts/AdApi;", "GetGetAdApiHandler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
        get;
    }

    bool IsPlaying
    {
        // "()Z" maps the Java boolean return to bool.
        [Register("isPlaying", "()Z", "GetIsPlayingHandler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
        get;
    }

    long Position
    {
        // "()J" maps a Java long return to a 64-bit long.
        [Register("getPosition", "()J", "GetGetPositionHandler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
        get;
    }

    [Register("adCompleted", "()V", "GetAdCompletedHandler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
    void AdCompleted();

    /// <summary>
    /// A null p0 is passed to Java as a null reference.
    /// </summary>
    [Register("adError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
    void AdError(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0);

    [Register("adSkipped", "()V", "GetAdSkippedHandler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
    void AdSkipped();

    [Register("adStarted", "(Lcom/solralor/android/adverts/Ad;)V", "GetAdStarted_Lcom_solralor_android_adverts_Ad_Handler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
    void AdStarted(global::Com.Solralor.Android.Adverts.Ad? p0);

    /// <summary>
    /// Adding and removing must pass the same listener object for the removal to match it on the
    /// Java side.
    /// </summary>
    [Register("addAdListener", "(Lcom/solralor/android/adverts/AdInterface$Listener;)V", "GetAddAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_Handler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
    void AddAdListener(IListener? p0);

    [Register("removeAdListener", "(Lcom/solralor/android/adverts/AdInterface$Listener;)V", "GetRemoveAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_Handler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
    void RemoveAdListener(IListener? p0);

    [Register("scheduleAd", "(Lcom/solralor/android/adverts/AdRequest;)V", "GetScheduleAd_Lcom_solralor_android_adverts_AdRequest_Handler:Com.Solralor.Android.Adverts.IAdInterfaceInvoker, SolraLor.Bindings")]
    void ScheduleAd(AdRequest? p0);

    [Register("com/solralor/android/adverts/AdInterface$Listener", "", "Com.Solralor.Android.Adverts.IAdInterface/IListenerInvoker")]
    public interface IListener : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("onAdCompleted", "()V", "GetOnAdCompletedHandler:Com.Solralor.Android.Adverts.IAdInterface/IListenerInvoker, SolraLor.Bindings")]
        void OnAdCompleted();

        [Register("onAdError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetOnAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler:Com.Solralor.Android.Adverts.IAdInterface/IListenerInvoker, SolraLor.Bindings")]
        void OnAdError(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0);

        [Register("onAdPlaybackPositionChanged", "(J)V", "GetOnAdPlaybackPositionChanged_JHandler:Com.Solralor.Android.Adverts.IAdInterface/IListenerInvoker, SolraLor.Bindings")]
        void OnAdPlaybackPositionChanged(long p0);

        [Register("onAdSkipped", "()V", "GetOnAdSkippedHandler:Com.Solralor.Android.Adverts.IAdInterface/IListenerInvoker, SolraLor.Bindings")]
        void OnAdSkipped();

        [Register("onAdStarted", "(Lcom/solralor/android/adverts/Ad;)V", "GetOnAdStarted_Lcom_solralor_android_adverts_Ad_Handler:Com.Solralor.Android.Adverts.IAdInterface/IListenerInvoker, SolraLor.Bindings")]
        void OnAdStarted(global::Com.Solralor.Android.Adverts.Ad? p0);
    }

    /// <summary>
    /// DoNotGenerateAcw = true means no Java wrapper class is produced for this type, because it
    /// only wraps Java objects that already exist.
    /// </summary>
    [Register("com/solralor/android/adverts/AdInterface$Listener", DoNotGenerateAcw = true)]
    internal class IListenerInvoker :
        global::Java.Lang.Object,
        IListener
    {
        /// <summary>
        /// Peer-member table keyed by the listener's Java class name. It supplies both the
        /// interface class handle used by Validate and the managed peer type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/adverts/AdInterface$Listener", typeof(IListenerInvoker));

        /// <summary>
        /// Handle of the listener interface class itself, used only for the instance-of check in
        /// Validate.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Global reference owned by this invoker. It is set in the constructor and released in
        /// Dispose. Every method-ID lookup below depends on it being non-zero.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer already bound to the handle, or makes one, with ownership
        /// following the transfer argument.
        /// </summary>
        public static IListener? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle whose object does not implement
        /// the listener throws InvalidCastException before any peer is bound to it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.solralor.android.adverts.AdInterface.Listener'.");
            return handle;
        }

        /// <summary>
        /// The global reference is zeroed after it is deleted, so a second Dispose call skips the
        /// delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame. It is promoted to a global reference that lives as long as the invoker, and
            // the local one is then freed so it does not occupy a local-reference slot.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        /// <summary>
        /// The delegate is built once on first request and then reused for every registration of
        /// this native method.
        /// </summary>
        static Delegate? cb_onAdCompleted;
        static Delegate GetOnAdCompletedHandler()
        {
            return cb_onAdCompleted ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdCompleted));
        }

        /// <summary>
        /// Called from Java. It finds the managed listener bound to native__this without taking
        /// ownership of the handle and forwards the call. The null-forgiving operator assumes a
        /// peer can always be resolved.
        /// </summary>
        static void n_OnAdCompleted(IntPtr jnienv, IntPtr native__this)
        {
            var listener = global::Java.Lang.Object.GetObject<IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            listener.OnAdCompleted();
        }

        /// <summary>
        /// The method ID is cached per instance. It starts at zero and is looked up against
        /// class_ref on the first call.
        /// </summary>
        IntPtr id_onAdCompleted;
        public void OnAdCompleted()
        {
            if (id_onAdCompleted == IntPtr.Zero)
                id_onAdCompleted = JNIEnv.GetMethodID(class_ref, "onAdCompleted", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onAdCompleted);
        }

        static Delegate? cb_onAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
        static Delegate GetOnAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler()
        {
            return cb_onAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_));
        }

        static void n_OnAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var listener = global::Java.Lang.Object.GetObject<IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument is wrapped without taking ownership. If Java passed null, error is null
            // and OnAdError receives null.
            var error = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException>(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnAdError(error);
        }

        IntPtr id_onAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
        public unsafe void OnAdError(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0)
        {
            if (id_onAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == IntPtr.Zero)
                id_onAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNIEnv.GetMethodID(class_ref, "onAdError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V");
            // One stack-allocated JValue holds the only argument. A null exception becomes
            // IntPtr.Zero, so Java receives null.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_, args);
        }

        static Delegate? cb_onAdPlaybackPositionChanged_J;
        static Delegate GetOnAdPlaybackPositionChanged_JHandler()
        {
            return cb_onAdPlaybackPositionChanged_J ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_OnAdPlaybackPositionChanged_J));
        }

        /// <summary>
        /// The Java long arrives directly as a long with no wrapping and is forwarded unchanged.
        /// </summary>
        static void n_OnAdPlaybackPositionChanged_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var listener = global::Java.Lang.Object.GetObject<IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            listener.OnAdPlaybackPositionChanged(p0);
        }

        IntPtr id_onAdPlaybackPositionChanged_J;
        public unsafe void OnAdPlaybackPositionChanged(long p0)
        {
            if (id_onAdPlaybackPositionChanged_J == IntPtr.Zero)
                id_onAdPlaybackPositionChanged_J = JNIEnv.GetMethodID(class_ref, "onAdPlaybackPositionChanged", "(J)V");
            JValue* args = stackalloc JValue[1];
            // Packs the long as a jlong argument for the "(J)V" signature.
            args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onAdPlaybackPositionChanged_J, args);
        }

        static Delegate? cb_onAdSkipped;
        static Delegate GetOnAdSkippedHandler()
        {
            return cb_onAdSkipped ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdSkipped));
        }

        static void n_OnAdSkipped(IntPtr jnienv, IntPtr native__this)
        {
            var listener = global::Java.Lang.Object.GetObject<IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            listener.OnAdSkipped();
        }

        IntPtr id_onAdSkipped;
        public void OnAdSkipped()
        {
            if (id_onAdSkipped == IntPtr.Zero)
                id_onAdSkipped = JNIEnv.GetMethodID(class_ref, "onAdSkipped", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onAdSkipped);
        }

        static Delegate? cb_onAdStarted_Lcom_solralor_android_adverts_Ad_;
        static Delegate GetOnAdStarted_Lcom_solralor_android_adverts_Ad_Handler()
        {
            return cb_onAdStarted_Lcom_solralor_android_adverts_Ad_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnAdStarted_Lcom_solralor_android_adverts_Ad_));
        }

        static void n_OnAdStarted_Lcom_solralor_android_adverts_Ad_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var listener = global::Java.Lang.Object.GetObject<IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Ad is wrapped the same way as the exception in OnAdError, so a null Java argument
            // reaches OnAdStarted as null.
            var ad = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.Ad>(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnAdStarted(ad);
        }

        IntPtr id_onAdStarted_Lcom_solralor_android_adverts_Ad_;
        public unsafe void OnAdStarted(global::Com.Solralor.Android.Adverts.Ad? p0)
        {
            if (id_onAdStarted_Lcom_solralor_android_adverts_Ad_ == IntPtr.Zero)
                id_onAdStarted_Lcom_solralor_android_adverts_Ad_ = JNIEnv.GetMethodID(class_ref, "onAdStarted", "(Lcom/solralor/android/adverts/Ad;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onAdStarted_Lcom_solralor_android_adverts_Ad_, args);
        }
    }

    /// <summary>
    /// Java class name given to the Java peer of this managed implementor. Java code sees that
    /// class as an implementation of AdInterface$Listener.
    /// </summary>
    [Register("mono/com/solralor/android/adverts/AdInterface_ListenerImplementor")]
    internal sealed class IListenerImplementor :
        global::Java.Lang.Object,
        IListener
    {
        public IListenerImplementor(object sender) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java side already created this peer, so no second Java
            // instance is made. The constructor returns early, before sender is assigned.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // StartCreateInstance creates the Java object through its no-argument constructor
            // "()V". SetHandle must bind that handle to this instance before FinishCreateInstance
            // runs the Java constructor, so that callbacks during construction reach this peer.
            var __r = JniPeerMembers.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance(__id, this, null);
            this.sender = sender;
        }

        public void OnAdCompleted()
        {
            // With no subscriber the call does nothing. Each call creates a new EventArgs.
            OnAdCompletedHandler?.Invoke(sender, new EventArgs());
        }

        public void OnAdError(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0)
        {
            // The exception, which may be null, is wrapped in AdErrorEventArgs and raised with the
            // stored sender.
            OnAdErrorHandler?.Invoke(sender, new AdErrorEventArgs(p0));
        }

        public void OnAdPlaybackPositionChanged(long p0)
        {
            // The position value is passed on unchanged in AdPlaybackPositionChangedEventArgs.
            OnAdPlaybackPositionChangedHandler?.Invoke(sender, new AdPlaybackPositionChangedEventArgs(p0));
        }

        public void OnAdSkipped()
        {
            OnAdSkippedHandler?.Invoke(sender, new EventArgs());
        }

        public void OnAdStarted(global::Com.Solralor.Android.Adverts.Ad? p0)
        {
            OnAdStartedHandler?.Invoke(sender, new AdStartedEventArgs(p0));
        }

        /// <summary>
        /// Returns true only when all five handler fields are null, meaning the implementor would
        /// raise no events at all.
        /// </summary>
        internal static bool __IsEmpty(IListenerImplementor value)
        {
            return value.OnAdCompletedHandler == null
                && value.OnAdErrorHandler == null
                && value.OnAdPlaybackPositionChangedHandler == null
                && value.OnAdSkippedHandler == null
                && value.OnAdStartedHandler == null;
        }

        /// <summary>
        /// Object given as the sender of every event raised by this implementor.
        /// </summary>
        private object sender;
        public EventHandler? OnAdCompletedHandler;
        public EventHandler<AdErrorEventArgs>? OnAdErrorHandler;
        public EventHandler<AdPlaybackPositionChangedEventArgs>? OnAdPlaybackPositionChangedHandler;
        public EventHandler? OnAdSkippedHandler;
        public EventHandler<AdStartedEventArgs>? OnAdStartedHandler;
    }
        /// <summary>
        /// Carries the error from OnAdError. P0 is read-only and may be null.
        /// </summary>
        public class AdErrorEventArgs : global::System.EventArgs {
            public AdErrorEventArgs (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0)
            {
                this.p0 = p0;
            }

            private global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0;
            public global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// Carries the long from OnAdPlaybackPositionChanged exactly as Java supplied it.
        /// </summary>
        public class AdPlaybackPositionChangedEventArgs : global::System.EventArgs {
            public AdPlaybackPositionChangedEventArgs (long p0)
            {
                this.p0 = p0;
            }

            private long p0;
            public long P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// Carries the Ad from OnAdStarted. P0 is read-only and may be null.
        /// </summary>
        public class AdStartedEventArgs : global::System.EventArgs {
            public AdStartedEventArgs (global::Com.Solralor.Android.Adverts.Ad? p0)
            {
                this.p0 = p0;
            }

            private global::Com.Solralor.Android.Adverts.Ad? p0;
            public global::Com.Solralor.Android.Adverts.Ad? P0 {
                get { return p0; }
            }
        }
}
