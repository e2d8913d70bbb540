/*
 * Managed wrapper for a Java splash activity that extends a base view-model activity. Its
 * overrides of the tracking-state and view-model-class getters get their values by calling the
 * Java methods virtually. The n_ callbacks let Java reach those getters on the managed object, so
 * a managed subclass can supply the values. Two static helpers call static Java methods that build
 * intents: one from a context alone and one from a context plus an incoming intent. Every Java
 * call goes through the shared _members table, which keys methods by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash
{
    // Metadata.xml XPath class reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashActivity", DoNotGenerateAcw = true)]
    public class SplashActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity
    {
        /// <summary>
        /// Maps this type to the Java class. class_ref and ThresholdClass both return this shared
        /// class handle, not a per-instance class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashActivity", typeof(SplashActivity));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object already exists. It wraps the given reference, and transfer says
        /// whether this wrapper takes over that reference.
        /// </summary>
        protected SplashActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the delegate built by GetGetAnalyticsTrackStateHandler; it stays null until Java
        /// first needs the managed getter.
        /// </summary>
        static Delegate cb_getAnalyticsTrackState;

        // Metadata.xml XPath method reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
        protected override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState
        {
            [global::Android.Runtime.Register("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get
            {
                // The Java getter is called virtually, so an override in a Java subclass is
                // honoured. The returned local reference is handed to the wrapper with
                // TransferLocalRef, so it is released along with the wrapper.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetAnalyticsTrackStateHandler()
        {
            if (cb_getAnalyticsTrackState == null)
                cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAnalyticsTrackState);
            return cb_getAnalyticsTrackState;
        }

        /// <summary>
        /// Java-to-managed path. The activity is looked up without taking over the reference, and
        /// the property value goes back to the Java caller as a new local reference.
        /// </summary>
        static IntPtr n_GetAnalyticsTrackState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AnalyticsTrackState);
        }

        static Delegate cb_getViewModelClass;

        // Metadata.xml XPath method reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
        protected override global::Java.Lang.Class ViewModelClass
        {
            [global::Android.Runtime.Register("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
            get
            {
                // Same virtual dispatch as the tracking-state getter, here returning a Java Class
                // object that names the view model to use.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(_members.InstanceMethods.InvokeVirtualObjectMethod("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetViewModelClassHandler()
        {
            if (cb_getViewModelClass == null)
                cb_getViewModelClass = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetViewModelClass);
            return cb_getViewModelClass;
        }

        /// <summary>
        /// Returns the managed ViewModelClass to Java as a fresh local reference; a null value
        /// becomes a null handle.
        /// </summary>
        static IntPtr n_GetViewModelClass(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ViewModelClass);
        }

        // Metadata.xml XPath constructor reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/constructor[@name='SplashActivity' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe SplashActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached to this wrapper, no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference o;

            // Allocates a Java object for the actual runtime type from GetType, so a managed
            // subclass gets its own Java peer. The handle is set before FinishCreateInstance runs
            // the Java constructor, so calls back into managed code during construction find this
            // object.
            o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        // Metadata.xml XPath method reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='getDeepLinkIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
        [global::Android.Runtime.Register("getDeepLinkIntent", "(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/Intent;", "")]
        public unsafe static global::Android.Content.Intent GetDeepLinkIntent(global::Android.Content.Context context, global::Android.Content.Intent intent)
        {
            try {
                // Arguments are placed in the order of the Java signature, context first; a null
                // argument is sent as a null handle.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Static call, so no instance is involved. The returned local reference is given
                // to the Intent wrapper.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getDeepLinkIntent.(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/Intent;", __args);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps context and intent reachable until the Java call returns, so the handles
                // copied into __args stay valid even if the garbage collector runs during the
                // call.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (intent);
            }
        }

        // Metadata.xml XPath method reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='getIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
        public unsafe static global::Android.Content.Intent GetIntent(global::Android.Content.Context context)
        {
            // Single-argument variant: builds an intent from the context alone, and passes null on
            // if the context is null.
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getIntent.(Landroid/content/Context;)Landroid/content/Intent;", __args);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

    }
}
