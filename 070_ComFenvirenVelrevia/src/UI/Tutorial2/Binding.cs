/*
 * Exposes Java tutorial and settings classes to managed code. Each bound class keeps a static
 * JniPeerMembers table keyed by its JNI class name, and most of its members forward to the
 * matching Java member by a name-plus-signature string. LandscapeTutorialView is the entry point.
 * A caller can give it Pages (each TutorialPageInfo is a TutorialScreen, an int text value and a
 * list of HighlightViewInfo), a ViewRenderer and a Callbacks listener, and can call Start. Events
 * come back through ICallbacks, whose invoker routes Java calls into managed listeners and managed
 * calls into Java listeners; the two settings types wrap an AudioTrack and ask Java for a
 * description string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using Java.Interop;
using Com.Fenviren.Velrevia.Domain.Entity;
using Com.Fenviren.Velrevia.UI.Util.Viewrenderer;
using AudioTrack = Com.Fenviren.Dioptra.Core.AudioTrack;

namespace Com.Fenviren.Velrevia.UI.Tutorial2
{
    /// <summary>
    /// Managed peer of a Java ConstraintLayout subclass. DoNotGenerateAcw means no Java wrapper
    /// class is produced for it, so the Java class registered under this name must already exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView", DoNotGenerateAcw=true)]
    public sealed class LandscapeTutorialView : global::AndroidX.ConstraintLayout.Widget.ConstraintLayout {

        /// <summary>
        /// Handle of the Java class resolved through _members, returned as ThresholdClass below.
        /// </summary>
        internal static IntPtr class_ref {
            get {
            	return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's table so that base-class calls resolve members against this Java
        /// class rather than against ConstraintLayout.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        	get { return _members; }
        }

        /// <summary>
        /// The base gets IntPtr.Zero so no Java object exists yet; the body below creates it.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe LandscapeTutorialView (global::Android.Content.Context context)
        	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		// A non-zero Handle means the Java object already exists, as when Java constructs the
    		// view and the runtime builds this managed peer, so a second Java instance must not be
    		// created.
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
    			// The argument array lives on the stack only for this call; a null context is sent
    			// as a null Java reference.
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
    			// Creation is split in two so that SetHandle can bind this managed object to the
    			// new Java object between the calls; the signature string must be the same in both
    			// calls.
    			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
    			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
    		} finally {
    			// Keeps the context wrapper, and so its Java reference, from being collected until
    			// the JNI call has returned.
    			GC.KeepAlive (context);
    		}
        }

        /// <summary>
        /// Same creation sequence with an attribute set added; a null attrs is passed as a null
        /// reference.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe LandscapeTutorialView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
        	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
    			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
    			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
    			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
    		} finally {
    			GC.KeepAlive (context);
    			GC.KeepAlive (attrs);
    		}
        }

        /// <summary>
        /// Adds defStyleAttr as a plain int, which holds no reference and so needs no KeepAlive.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe LandscapeTutorialView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
        	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
    			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
    			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
    			__args [2] = new JniArgumentValue (defStyleAttr);
    			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
    			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
    		} finally {
    			GC.KeepAlive (context);
    			GC.KeepAlive (attrs);
    		}
        }

        /// <summary>
        /// Calls Java start() on this class's own implementation with no arguments; the class is
        /// sealed, so there is no managed override to dispatch to.
        /// </summary>
        [Register ("start", "()V", "")]
        public unsafe void Start ()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("start.()V", this, null);
        }

        /// <summary>
        /// Listener for the view's close, skip and page-shown events. The third Register argument
        /// names the invoker type used to wrap Java objects that implement it.
        /// </summary>
        [Register ("com/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView$Callbacks", "", "Com.Fenviren.Velrevia.UI.Tutorial2.LandscapeTutorialView/ICallbacksInvoker")]
        public interface ICallbacks : IJavaObject, IJavaPeerable
        {
            /// <summary>
            /// The connector string names the static method in ICallbacksInvoker that supplies the
            /// native delegate when a managed class implements this interface.
            /// </summary>
            [Register ("onClose", "()V", "GetOnCloseHandler:Com.Fenviren.Velrevia.UI.Tutorial2.LandscapeTutorialView/ICallbacksInvoker, VelreVia.Bindings")]
            void OnClose ();

            [Register ("onSkip", "()V", "GetOnSkipHandler:Com.Fenviren.Velrevia.UI.Tutorial2.LandscapeTutorialView/ICallbacksInvoker, VelreVia.Bindings")]
            void OnSkip ();

            /// <summary>
            /// Receives the TutorialScreen of the page just shown; a null Java argument arrives
            /// here as null.
            /// </summary>
            [Register ("onTutorialPageShowed", "(Lcom/fenviren/velrevia/domain/entity/TutorialScreen;)V", "GetOnTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_Handler:Com.Fenviren.Velrevia.UI.Tutorial2.LandscapeTutorialView/ICallbacksInvoker, VelreVia.Bindings")]
            void OnTutorialPageShowed (Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen screen);

        }

        /// <summary>
        /// Wraps a Java object that implements Callbacks so managed code can call it, and holds the
        /// static entry points through which Java reaches managed implementations.
        /// </summary>
        [global::Android.Runtime.Register ("com/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView$Callbacks", DoNotGenerateAcw=true)]
        internal class ICallbacksInvoker : global::Java.Lang.Object, ICallbacks {
            /// <summary>
            /// Handle of the interface class itself, used only by Validate; it is not the
            /// per-instance class_ref field below.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Reports the wrapped object's concrete class, taken from the instance field rather
            /// than from the interface.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's concrete Java class, owned by this invoker
            /// and released in Dispose; method IDs are looked up against it.
            /// </summary>
            IntPtr class_ref;

            public static ICallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ICallbacks> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so a wrong object fails at once
            /// with an InvalidCastException naming both types rather than later at a method call.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.ui.tutorial2.LandscapeTutorialView.Callbacks"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and zeroes it, so a repeated Dispose does not
            /// delete it twice, and then lets the base release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

    /// <summary>
    /// GetObjectClass returns a local reference, valid only in the current JNI frame, so it is
    /// promoted to a global one and the local one is freed.
    /// </summary>
    public ICallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
    }

            /// <summary>
            /// Delegate created on first request and then reused, so the same callback is handed
            /// out each time.
            /// </summary>
            static Delegate cb_onClose;
            /// <summary>
            /// Wraps n_OnClose through JNINativeWrapper, which puts the runtime's exception
            /// handling around the managed call.
            /// </summary>
            static Delegate GetOnCloseHandler ()
            {
                if (cb_onClose == null)
                    cb_onClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClose);
                return cb_onClose;
            }

            /// <summary>
            /// Java-to-managed entry: looks up the managed object for the Java this reference
            /// without taking ownership of it, then forwards to its OnClose.
            /// </summary>
            static void n_OnClose (IntPtr jnienv, IntPtr native__this)
            {
                ICallbacks __this = global::Java.Lang.Object.GetObject<ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnClose ();
            }

        /// <summary>
        /// Method ID cached for this invoker after the first call; zero means it has not been
        /// looked up yet.
        /// </summary>
        IntPtr id_onClose;
            /// <summary>
            /// Managed-to-Java path: resolves onClose()V on the concrete class once, then calls it
            /// on the wrapped object.
            /// </summary>
            public void OnClose ()
            {
                if (id_onClose == IntPtr.Zero)
                    id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onClose);
            }

            /// <summary>
            /// Same lazy pattern as onClose, for onSkip.
            /// </summary>
            static Delegate cb_onSkip;
            static Delegate GetOnSkipHandler ()
            {
                if (cb_onSkip == null)
                    cb_onSkip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSkip);
                return cb_onSkip;
            }

            static void n_OnSkip (IntPtr jnienv, IntPtr native__this)
            {
                ICallbacks __this = global::Java.Lang.Object.GetObject<ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnSkip ();
            }

        IntPtr id_onSkip;
            public void OnSkip ()
            {
                if (id_onSkip == IntPtr.Zero)
                    id_onSkip = JNIEnv.GetMethodID (class_ref, "onSkip", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onSkip);
            }

            /// <summary>
            /// Delegate for the one-argument callback; the PPL marshal type adds a third pointer
            /// for the screen reference.
            /// </summary>
            static Delegate cb_onTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_;
            static Delegate GetOnTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_Handler ()
            {
                if (cb_onTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_ == null)
                    cb_onTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_);
                return cb_onTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_;
            }

            /// <summary>
            /// The listener and the screen are both looked up with DoNotTransfer, because the
            /// references belong to the calling Java frame.
            /// </summary>
            static void n_OnTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screen)
            {
                ICallbacks __this = global::Java.Lang.Object.GetObject<ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen screen = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> (native_screen, JniHandleOwnership.DoNotTransfer);
                __this.OnTutorialPageShowed (screen);
            }

        IntPtr id_onTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_;
            /// <summary>
            /// The screen goes into a JValue; null becomes a null Java reference, so the Java
            /// listener receives null.
            /// </summary>
            public unsafe void OnTutorialPageShowed (Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen screen)
            {
                if (id_onTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_ == IntPtr.Zero)
                    id_onTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_ = JNIEnv.GetMethodID (class_ref, "onTutorialPageShowed", "(Lcom/fenviren/velrevia/domain/entity/TutorialScreen;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue ((screen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screen).Handle);
                JNIEnv.CallVoidMethod (Handle, id_onTutorialPageShowed_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_, __args);
            }

            /// <summary>
            /// Member table for the Callbacks interface; java_class_ref above reads its class
            /// handle.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView$Callbacks", typeof (ICallbacksInvoker));
        }

        /// <summary>
        /// Reads and writes the view's listener through Java getCallbacks and setCallbacks.
        /// </summary>
        public unsafe LandscapeTutorialView.ICallbacks Callbacks {
            [Register ("getCallbacks", "()Lcom/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView$Callbacks;", "")]
            get {
                const string __id = "getCallbacks.()Lcom/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView$Callbacks;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets the wrapper own and free the local reference returned by
                // the call; a null result yields null.
                return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Tutorial2.LandscapeTutorialView.ICallbacks>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCallbacks", "(Lcom/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView$Callbacks;)V", "")]
            set {
                const string __id = "setCallbacks.(Lcom/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView$Callbacks;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Setting null passes a null reference to setCallbacks.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Page list of the tutorial, read and written as a java.util.List of TutorialPageInfo.
        /// </summary>
        public unsafe IList<Com.Fenviren.Velrevia.UI.Tutorial2.TutorialPageInfo> Pages {
            [Register ("getPages", "()Ljava/util/List;", "")]
            get {
                const string __id = "getPages.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Wraps the returned Java list handle as a JavaList of TutorialPageInfo, taking
                // ownership of the local reference.
                return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.UI.Tutorial2.TutorialPageInfo>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setPages", "(Ljava/util/List;)V", "")]
            set {
                const string __id = "setPages.(Ljava/util/List;)V";
                // The managed list becomes a Java list local reference before the call, and
                // finally deletes that reference whether or not the call throws.
                var native_value = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.UI.Tutorial2.TutorialPageInfo>.ToLocalJniHandle (value);try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Renderer object handed to the Java view; null is passed as a null reference.
        /// </summary>
        public unsafe global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer ViewRenderer {
            [Register ("getViewRenderer", "()Lcom/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer;", "")]
            get {
                const string __id = "getViewRenderer.()Lcom/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Wraps the returned object as IViewRenderer and takes ownership of the local
                // reference.
                return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setViewRenderer", "(Lcom/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer;)V", "")]
            set {
                const string __id = "setViewRenderer.(Lcom/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type these
        /// members belong to, so calls on this exact class can be told apart from calls on a
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return LandscapeTutorialView.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java view; transfer says whether this wrapper
        /// takes ownership of that reference.
        /// </summary>
        internal LandscapeTutorialView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static member table for this class; each call above resolves its Java method by the
        /// name-plus-signature string against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/tutorial2/LandscapeTutorialView", typeof (LandscapeTutorialView));
    }
}

namespace Com.Fenviren.Velrevia.UI.Tutorial2 {

    /// <summary>
    /// Java value for one tutorial page with a screen, an int text value and the views to
    /// highlight, read back through getters only.
    /// </summary>
    [global::Android.Runtime.Register ("com/fenviren/velrevia/ui/tutorial2/TutorialPageInfo", DoNotGenerateAcw=true)]
    public sealed class TutorialPageInfo : global::Java.Lang.Object {

        internal static IntPtr class_ref {
            get {
            	return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        	get { return _members; }
        }

        /// <summary>
        /// The text argument is an int and is passed through unchanged.
        /// </summary>
        [Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/TutorialScreen;ILjava/util/List;)V", "")]
        public unsafe TutorialPageInfo (Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen screen, int text, global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.UI.Tutorial2.HighlightViewInfo> viewInfos)
        	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		if (Handle != IntPtr.Zero)
    			return;

    		// viewInfos is converted to a Java list local reference before the try, and the
    		// finally block frees it after the constructor has run.
    		var native_viewInfos = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Tutorial2.HighlightViewInfo>.ToLocalJniHandle (viewInfos);
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
    			__args [0] = new JniArgumentValue ((screen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screen).Handle);
    			__args [1] = new JniArgumentValue (text);
    			__args [2] = new JniArgumentValue (native_viewInfos);
    			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/TutorialScreen;ILjava/util/List;)V", GetType (), __args);
    			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/TutorialScreen;ILjava/util/List;)V", this, __args);
    		} finally {
    			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_viewInfos);
    			GC.KeepAlive (screen);
    			GC.KeepAlive (viewInfos);
    		}
        }

        /// <summary>
        /// Returns the page's screen, taking ownership of the returned local reference.
        /// </summary>
        public unsafe Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen Screen {
            [Register ("getScreen", "()Lcom/fenviren/velrevia/domain/entity/TutorialScreen;", "")]
            get {
                const string __id = "getScreen.()Lcom/fenviren/velrevia/domain/entity/TutorialScreen;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the int passed to the constructor's text argument, read from Java on every
        /// access.
        /// </summary>
        public unsafe int Text {
            [Register ("getText", "()I", "")]
            get {
                const string __id = "getText.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Returns the highlight list wrapped as a JavaList of HighlightViewInfo.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<Com.Fenviren.Velrevia.UI.Tutorial2.HighlightViewInfo> ViewInfos {
            [Register ("getViewInfos", "()Ljava/util/List;", "")]
            get {
                const string __id = "getViewInfos.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.UI.Tutorial2.HighlightViewInfo>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return TutorialPageInfo.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Raw-handle constructor the runtime uses to wrap an existing Java TutorialPageInfo.
        /// </summary>
        internal TutorialPageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/tutorial2/TutorialPageInfo", typeof (TutorialPageInfo));
    }
}

namespace Com.Fenviren.Velrevia.UI.Tutorial2 {
    /// <summary>
    /// Java value holding a parent id and a view id. Unlike the other types here it is not sealed,
    /// so its raw-handle constructor is protected for subclasses.
    /// </summary>
    [global::Android.Runtime.Register ("com/fenviren/velrevia/ui/tutorial2/ViewInfo", DoNotGenerateAcw = true)]
    public class ViewInfo : global::Java.Lang.Object {

        internal static IntPtr class_ref {
            get {
            	return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        	get { return _members; }
        }

        /// <summary>
        /// Both arguments are ints, so no managed object needs KeepAlive and no try/finally is
        /// needed.
        /// </summary>
        [Register (".ctor", "(II)V", "")]
        public unsafe ViewInfo (int parentId, int viewId)
        	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		if (Handle != IntPtr.Zero)
    			return;

    		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    		__args [0] = new JniArgumentValue (parentId);
    		__args [1] = new JniArgumentValue (viewId);
    		var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
    		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    		_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
        }

        /// <summary>
        /// Each getter calls Java through a non-virtual int call, so the value is read from Java on
        /// every access.
        /// </summary>
        public unsafe int ParentId {
            [Register ("getParentId", "()I", "")]
            get {
                const string __id = "getParentId.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }

        public unsafe int ViewId {
            [Register ("getViewId", "()I", "")]
            get {
                const string __id = "getViewId.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return ViewInfo.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Raw-handle constructor for the runtime and for subclasses.
        /// </summary>
        protected ViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/tutorial2/ViewInfo", typeof (ViewInfo));
    }
}

namespace Com.Fenviren.Velrevia.UI.Settings {
    /// <summary>
    /// A SettingsCategoryItem built from one AudioTrack; its description comes from Java.
    /// </summary>
    [global::Android.Runtime.Register ("com/fenviren/velrevia/ui/settings/AudioSettingsCategory", DoNotGenerateAcw=true)]
    public sealed class AudioSettingsCategory : global::Com.Fenviren.Velrevia.UI.Settings.SettingsCategoryItem {

        internal static IntPtr class_ref {
            get {
            	return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        	get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return AudioSettingsCategory.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Raw-handle constructor the runtime uses to wrap an existing Java object.
        /// </summary>
        internal AudioSettingsCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates the Java object from an AudioTrack; a null track is passed as a null reference.
        /// </summary>
        [Register (".ctor", "(Lcom/fenviren/dioptra/core/AudioTrack;)V", "")]
        public unsafe AudioSettingsCategory (global::Com.Fenviren.Dioptra.Core.AudioTrack track)
        	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			__args [0] = new JniArgumentValue ((track == null) ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle);
    			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/dioptra/core/AudioTrack;)V", GetType (), __args);
    			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/dioptra/core/AudioTrack;)V", this, __args);
    		} finally {
    			GC.KeepAlive (track);
    		}
        }

        /// <summary>
        /// Calls Java buildDescription with virtual dispatch on the Java object, then turns the
        /// returned local string reference into a managed string and frees it.
        /// </summary>
        [Register ("buildDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public override unsafe string BuildDescription (global::Android.Content.Context context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("buildDescription.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }
        /// <summary>
        /// Member table that BuildDescription and the constructors resolve against.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/settings/AudioSettingsCategory", typeof (AudioSettingsCategory));
    }
}

namespace Com.Fenviren.Velrevia.UI.Settings {
    /// <summary>
    /// A SettingsItem for one AudioTrack together with a flag for whether it is selected.
    /// </summary>
    [global::Android.Runtime.Register ("com/fenviren/velrevia/ui/settings/AudioTrackSettingsItem", DoNotGenerateAcw=true)]
    public sealed class AudioTrackSettingsItem : global::Com.Fenviren.Velrevia.UI.Settings.SettingsItem {

        internal static IntPtr class_ref {
            get {
            	return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        	get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return AudioTrackSettingsItem.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal AudioTrackSettingsItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creation sequence as above with two arguments.
        /// </summary>
        [Register (".ctor", "(Lcom/fenviren/dioptra/core/AudioTrack;Z)V", "")]
        public unsafe AudioTrackSettingsItem (global::Com.Fenviren.Dioptra.Core.AudioTrack track, bool isSelected)
        	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue ((track == null) ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle);
    			// The bool is sent as a JNI boolean, matching Z in the signature; only track needs
    			// KeepAlive.
    			__args [1] = new JniArgumentValue (isSelected);
    			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/dioptra/core/AudioTrack;Z)V", GetType (), __args);
    			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/dioptra/core/AudioTrack;Z)V", this, __args);
    		} finally {
    			GC.KeepAlive (track);
    		}
        }

        /// <summary>
        /// Same virtual Java call as in AudioSettingsCategory; a null Java string yields null.
        /// </summary>
        [Register ("buildDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public override unsafe string BuildDescription (global::Android.Content.Context context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("buildDescription.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }
        /// <summary>
        /// Member table for AudioTrackSettingsItem, keyed by its JNI class name.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/settings/AudioTrackSettingsItem", typeof (AudioTrackSettingsItem));
    }
}
