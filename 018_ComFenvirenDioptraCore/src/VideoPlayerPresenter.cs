/*
 * Wraps a Java VideoPlayerPresenter that is built from a controller, a playback object and a
 * scheduler provider, and exposes those three back through getters. The six lifecycle methods
 * OnCreate through OnStop run in both directions. A managed call goes to the Java method. When
 * Java calls them on a managed subclass, the matching n_ callback finds the managed wrapper and
 * runs its override. Each GetOn…Handler builds that callback delegate on first use and stores it
 * in a static cb_ field. SetFullscreen forwards a flag to Java without dispatch. A nested
 * WhenMappings type wraps a Java nested class of the same name.
 */
using System;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
    [global::Android.Runtime.Register("com/fenviren/dioptra/core/VideoPlayerPresenter", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "CONTROLLER extends com.fenviren.dioptra.core.MediaControls", "SOURCE_TYPE", "PLAYBACK extends com.fenviren.dioptra.core.VideoPlayback<SOURCE_TYPE>" })]
    public class VideoPlayerPresenter : global::Java.Lang.Object, ILifecycle {
        // Static caches for the six lifecycle callback delegates; each one stays null until its
        // handler getter first runs.
        static Delegate cb_onCreate;
        static Delegate cb_onDestroy;
        static Delegate cb_onPause;
        static Delegate cb_onResume;
        static Delegate cb_onStart;
        static Delegate cb_onStop;

        // JNI handle of the Java presenter class, taken from the shared member table.
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Points the base class at this type's member table, Java class and managed type so that
        // calls resolve against VideoPlayerPresenter.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        // Wraps an existing Java presenter, for example one that Java passes into managed code.
        protected VideoPlayerPresenter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        // Controller and playback are typed only as Java.Lang.Object here, but the descriptor
        // passes them as MediaControls and VideoPlayback references.
        [global::Android.Runtime.Register(".ctor", "(Lcom/fenviren/dioptra/core/MediaControls;Lcom/fenviren/dioptra/core/VideoPlayback;Lcom/fenviren/dioptra/core/SchedulerProvider;)V", "")]
        public unsafe VideoPlayerPresenter(global::Java.Lang.Object controller, global::Java.Lang.Object playback, ISchedulerProvider schedulerProvider) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string __id = "(Lcom/fenviren/dioptra/core/MediaControls;Lcom/fenviren/dioptra/core/VideoPlayback;Lcom/fenviren/dioptra/core/SchedulerProvider;)V";

            // Returns at once if the runtime has already given this wrapper a Java handle, so no
            // second presenter is created.
            if (Handle != IntPtr.Zero)
                return;

            // Controller and playback each get a local reference that the finally block deletes;
            // the scheduler provider is passed by its existing handle.
            IntPtr native_controller = JNIEnv.ToLocalJniHandle(controller);
            IntPtr native_playback = JNIEnv.ToLocalJniHandle(playback);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_controller);
                __args[1] = new JniArgumentValue(native_playback);
                // The cast means any ISchedulerProvider implementation must derive from
                // Java.Lang.Object or it throws InvalidCastException; null is sent to Java as
                // null.
                __args[2] = new JniArgumentValue((schedulerProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)schedulerProvider).Handle);
                // The Java presenter is created in two steps around SetHandle, so the wrapper owns
                // the new handle before FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_controller);
                JNIEnv.DeleteLocalRef(native_playback);
                // Keeps all three arguments alive until the JNI constructor call has finished with
                // their handles.
                global::System.GC.KeepAlive(controller);
                global::System.GC.KeepAlive(playback);
                global::System.GC.KeepAlive(schedulerProvider);
            }
        }

        // Returned as plain Java.Lang.Object, so callers must cast it to their controller type.
        public Java.Lang.Object Controller {
            [global::Android.Runtime.Register("getController", "()Lcom/fenviren/dioptra/core/MediaControls;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getController.()Lcom/fenviren/dioptra/core/MediaControls;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
}
// Returns the playback object given to the constructor, typed as plain Java.Lang.Object.
public Java.Lang.Object Playback {
            [global::Android.Runtime.Register("getPlayback", "()Lcom/fenviren/dioptra/core/VideoPlayback;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getPlayback.()Lcom/fenviren/dioptra/core/VideoPlayback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
}
// Unlike the two getters above, this one wraps the result as the ISchedulerProvider interface.
public ISchedulerProvider SchedulerProvider {
            [global::Android.Runtime.Register("getSchedulerProvider", "()Lcom/fenviren/dioptra/core/SchedulerProvider;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.ISchedulerProvider>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSchedulerProvider.()Lcom/fenviren/dioptra/core/SchedulerProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // The "GetOnCreateHandler" name in OnCreate's Register attribute points to this method; it
        // builds the delegate on first use and returns the cached copy after that.
        static Delegate GetOnCreateHandler() {
            if (cb_onCreate == null)
                cb_onCreate = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnCreate));
            return cb_onCreate;
        }

        // Entry point when Java calls onCreate. DoNotTransfer is used because the caller still
        // owns native__this, and the found wrapper's virtual OnCreate runs, including any managed
        // override.
        static void n_OnCreate(IntPtr jnienv, IntPtr native__this) {
            var __this = global::Java.Lang.Object.GetObject<VideoPlayerPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCreate();
        }

        [global::Android.Runtime.Register("onCreate", "()V", "GetOnCreateHandler")]
        public virtual void OnCreate() {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onCreate.()V", this, null);
        }

        // Same lazy, cached scheme as GetOnCreateHandler, for onDestroy.
        static Delegate GetOnDestroyHandler() {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnDestroy));
            return cb_onDestroy;
        }

        // Called by Java on onDestroy; hands control to the managed OnDestroy of the wrapped
        // object.
        static void n_OnDestroy(IntPtr jnienv, IntPtr native__this) {
            var __this = global::Java.Lang.Object.GetObject<VideoPlayerPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDestroy();
        }

        [global::Android.Runtime.Register("onDestroy", "()V", "GetOnDestroyHandler")]
        public virtual void OnDestroy() {
            // Calls Java onDestroy and follows the same dispatch rule as OnCreate.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onDestroy.()V", this, null);
        }

        // Lazily builds and caches the onPause callback delegate.
        static Delegate GetOnPauseHandler() {
            if (cb_onPause == null)
                cb_onPause = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnPause));
            return cb_onPause;
        }

        // Java-to-managed bridge for onPause, running the virtual OnPause on the existing wrapper.
        static void n_OnPause(IntPtr jnienv, IntPtr native__this) {
            var __this = global::Java.Lang.Object.GetObject<VideoPlayerPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPause();
        }

        [global::Android.Runtime.Register("onPause", "()V", "GetOnPauseHandler")]
        public virtual void OnPause() {
            // Calls Java onPause, with virtual or nonvirtual dispatch chosen as in OnCreate.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPause.()V", this, null);
        }

        // Lazily builds and caches the onResume callback delegate.
        static Delegate GetOnResumeHandler() {
            if (cb_onResume == null)
                cb_onResume = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnResume));
            return cb_onResume;
        }

        // Java-to-managed bridge for onResume.
        static void n_OnResume(IntPtr jnienv, IntPtr native__this) {
            var __this = global::Java.Lang.Object.GetObject<VideoPlayerPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnResume();
        }

        [global::Android.Runtime.Register("onResume", "()V", "GetOnResumeHandler")]
        public virtual void OnResume() {
            // Calls Java onResume, with the same dispatch rule as the other lifecycle methods.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onResume.()V", this, null);
        }

        // Lazily builds and caches the onStart callback delegate.
        static Delegate GetOnStartHandler() {
            if (cb_onStart == null)
                cb_onStart = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnStart));
            return cb_onStart;
        }

        // Java-to-managed bridge for onStart.
        static void n_OnStart(IntPtr jnienv, IntPtr native__this) {
            var __this = global::Java.Lang.Object.GetObject<VideoPlayerPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnStart();
        }

        [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler")]
        public virtual void OnStart() {
            // Calls Java onStart, with the same dispatch rule as the other lifecycle methods.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onStart.()V", this, null);
        }

        // Lazily builds and caches the onStop callback delegate.
        static Delegate GetOnStopHandler() {
            if (cb_onStop == null)
                cb_onStop = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnStop));
            return cb_onStop;
        }

        // Java-to-managed bridge for onStop.
        static void n_OnStop(IntPtr jnienv, IntPtr native__this) {
            var __this = global::Java.Lang.Object.GetObject<VideoPlayerPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnStop();
        }

        [global::Android.Runtime.Register("onStop", "()V", "GetOnStopHandler")]
        public virtual void OnStop() {
            // Calls Java onStop, with the same dispatch rule as the other lifecycle methods.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onStop.()V", this, null);
        }

        // Not virtual and has no handler, so a managed override is never called from Java; the
        // flag goes to Java as one boolean argument.
        [global::Android.Runtime.Register("setFullscreen", "(Z)V", "")]
        public unsafe void SetFullscreen(bool isFullscreen) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(isFullscreen);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFullscreen.(Z)V", this, __args);
        }

        // Static member table for the presenter class; the constructor, getters and every
        // lifecycle call resolve their Java methods through it.
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fenviren/dioptra/core/VideoPlayerPresenter", typeof(VideoPlayerPresenter));

        // Wraps the Java nested class VideoPlayerPresenter$WhenMappings. Its only constructor is
        // internal and wraps an existing reference, so managed code outside the assembly cannot
        // create one.
        [global::Android.Runtime.Register("com/fenviren/dioptra/core/VideoPlayerPresenter$WhenMappings", DoNotGenerateAcw = true)]
        public sealed class WhenMappings : global::Java.Lang.Object {
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// Member table for the nested class, separate from the outer presenter's table.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fenviren/dioptra/core/VideoPlayerPresenter$WhenMappings", typeof(WhenMappings));
        }
    }
}
