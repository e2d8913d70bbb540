/*
 * Wraps a Java VideoPlayerView, a FrameLayout that is also a lifecycle observer. It can be built
 * in two ways: by layout inflation, from a context, attributes and an optional style, or directly,
 * from a context, a media controls view, a playback view and a presenter. Getters return those
 * views and the presenter. The virtual Source property works in both directions: managed get and
 * set call Java, and when Java calls getSource or setSource on a managed subclass, n_GetSource and
 * n_SetSource run the managed override. The static cb_ fields cache those two callback delegates.
 * SetFullscreen forwards a flag to Java without dispatch.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.Lifecycle;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
    [global::Android.Runtime.Register("com/fenviren/dioptra/core/VideoPlayerView", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "CV extends android.view.View & com.fenviren.dioptra.core.MediaControlsPresenterProvider<CONTROLLER>", "PV extends android.view.View & com.fenviren.dioptra.core.IVideoPlaybackPresenter<SOURCE_TYPE, PLAYBACK>", "CONTROLLER extends com.fenviren.dioptra.core.MediaControls", "SOURCE_TYPE", "PLAYBACK extends com.fenviren.dioptra.core.VideoPlayback<SOURCE_TYPE>", "PRESENTER extends com.fenviren.dioptra.core.VideoPlayerPresenter<CONTROLLER, SOURCE_TYPE, PLAYBACK>" })]
    public class VideoPlayerView : global::Android.Widget.FrameLayout, global::AndroidX.Lifecycle.ILifecycleObserver {
        // Static caches for the getSource and setSource callback delegates, each filled on first
        // request.
        static Delegate cb_getSource;
        static Delegate cb_setSource_Lcom_fenviren_dioptra_core_Source_;

        // JNI handle of the Java view class, from the shared member table.
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Points the base FrameLayout at this view's member table, Java class and managed type.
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

        // Wraps an existing Java view instance, such as one found by id in an inflated layout.
        protected VideoPlayerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        // Matches the standard two-argument view constructor used when a view is inflated from
        // XML.
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe VideoPlayerView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

            // Avoids building a second Java view when the runtime has already bound one to this
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Context and attrs are passed by their existing handles, so only KeepAlive is
                // needed afterwards; an IAttributeSet that is not a Java.Lang.Object makes the
                // cast throw.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
                // The Java view is created in two steps around SetHandle, so the wrapper owns the
                // handle before FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(attrs);
            }
        }

        // Same as the two-argument constructor, plus a style attribute passed by value as a JNI
        // int.
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe VideoPlayerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
                __args[2] = new JniArgumentValue(defStyleAttr);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(attrs);
            }
        }

        // The descriptor passes media and playback as Android Views and presenter as a
        // VideoPlayerPresenter, though all three are typed Java.Lang.Object here.
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/view/View;Landroid/view/View;Lcom/fenviren/dioptra/core/VideoPlayerPresenter;)V", "")]
        public unsafe VideoPlayerView(Context context, global::Java.Lang.Object media, global::Java.Lang.Object playback, global::Java.Lang.Object presenter) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string __id = "(Landroid/content/Context;Landroid/view/View;Landroid/view/View;Lcom/fenviren/dioptra/core/VideoPlayerPresenter;)V";

            if (Handle != IntPtr.Zero)
                return;

            // Media, playback and presenter each get a local reference that the finally block
            // deletes; context uses its existing handle.
            IntPtr native_media = JNIEnv.ToLocalJniHandle(media);
            IntPtr native_playback = JNIEnv.ToLocalJniHandle(playback);
            IntPtr native_presenter = JNIEnv.ToLocalJniHandle(presenter);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_media);
                __args[2] = new JniArgumentValue(native_playback);
                __args[3] = new JniArgumentValue(native_presenter);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_media);
                JNIEnv.DeleteLocalRef(native_playback);
                JNIEnv.DeleteLocalRef(native_presenter);
                // Keeps all four arguments alive until the Java constructor has finished with
                // their handles.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(media);
                global::System.GC.KeepAlive(playback);
                global::System.GC.KeepAlive(presenter);
            }
        }

        public Java.Lang.Object MediaControlsView {
            [global::Android.Runtime.Register("getMediaControlsView", "()Landroid/view/View;", "")]
            get {
                // The Java method returns a View, but it is wrapped here only as Java.Lang.Object.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getMediaControlsView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
}
public Java.Lang.Object Presenter {
            [global::Android.Runtime.Register("getPresenter", "()Lcom/fenviren/dioptra/core/VideoPlayerPresenter;", "")]
            get {
                // Returns the presenter as plain Java.Lang.Object; callers must cast it to
                // VideoPlayerPresenter.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getPresenter.()Lcom/fenviren/dioptra/core/VideoPlayerPresenter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Named in the getter's Register attribute; builds the delegate on first use and returns
        // the cached copy after that.
        static Delegate GetGetSourceHandler() {
            if (cb_getSource == null)
                cb_getSource = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSource));
            return cb_getSource;
        }

        // Runs when Java calls getSource on a managed subclass. It reads the managed Source
        // property and returns a new local reference for Java to use.
        static IntPtr n_GetSource(IntPtr jnienv, IntPtr native__this) {
            var __this = global::Java.Lang.Object.GetObject<VideoPlayerView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Source);
        }

        // Named in the setter's Register attribute; same lazy, cached scheme as
        // GetGetSourceHandler.
        static Delegate GetSetSource_Lcom_fenviren_dioptra_core_Source_Handler() {
            if (cb_setSource_Lcom_fenviren_dioptra_core_Source_ == null)
                cb_setSource_Lcom_fenviren_dioptra_core_Source_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetSource_Lcom_fenviren_dioptra_core_Source_));
            return cb_setSource_Lcom_fenviren_dioptra_core_Source_;
        }

        // Runs when Java calls setSource. Both handles stay owned by the Java caller
        // (DoNotTransfer), and assigning Source runs any managed override of the setter.
        static void n_SetSource_Lcom_fenviren_dioptra_core_Source_(IntPtr jnienv, IntPtr native__this, IntPtr native_value) {
            var __this = global::Java.Lang.Object.GetObject<VideoPlayerView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.Source>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.Source = value;
        }

// Virtual so managed subclasses can override it; the two handlers above send Java calls to those
// overrides.
public virtual unsafe Source Source {
            [global::Android.Runtime.Register("getSource", "()Lcom/fenviren/dioptra/core/Source;", "GetGetSourceHandler")]
            get {
                // Uses the same virtual-or-nonvirtual choice as the lifecycle methods, so
                // base.Source in an override reaches Java's getSource and does not recurse.
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.Source>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSource.()Lcom/fenviren/dioptra/core/Source;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
[global::Android.Runtime.Register("setSource", "(Lcom/fenviren/dioptra/core/Source;)V", "GetSetSource_Lcom_fenviren_dioptra_core_Source_Handler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value becomes a zero handle, which clears the source in Java as null.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setSource.(Lcom/fenviren/dioptra/core/Source;)V", this, __args);
                } finally {
                    // Keeps value alive until setSource has returned, since only its raw handle
                    // was passed.
                    global::System.GC.KeepAlive(value);
                }
            }
        }
public Java.Lang.Object VideoPlaybackView {
            [global::Android.Runtime.Register("getVideoPlaybackView", "()Landroid/view/View;", "")]
            get {
                // Like MediaControlsView, this returns the playback View as plain
                // Java.Lang.Object.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getVideoPlaybackView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // A nonvirtual call with no handler, so Java never sends this to a managed override.
        [global::Android.Runtime.Register("setFullscreen", "(Z)V", "")]
        public unsafe void SetFullscreen(bool isFullscreen) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(isFullscreen);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFullscreen.(Z)V", this, __args);
        }

        // Static member table for the view class, used by every constructor and accessor above.
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fenviren/dioptra/core/VideoPlayerView", typeof(VideoPlayerView));
    }
}
