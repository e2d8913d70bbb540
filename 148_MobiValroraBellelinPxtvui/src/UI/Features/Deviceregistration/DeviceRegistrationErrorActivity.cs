/*
 * Lets C# code treat a Java activity class as a BaseViewModelActivity subclass, with calls
 * crossing JNI in both directions. Reading AnalyticsTrackState or ViewModelClass from C# calls the
 * matching Java getter, while the cached delegates and n_ methods let Java reach a C# override of
 * those getters. GetIntent calls a static Java method that takes a context and an error type and
 * returns an Intent. Every call finds its Java method through the one static _members table by a
 * "name.signature" key, so each key must match the Java class exactly or the lookup fails at run
 * time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorActivity']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorActivity", DoNotGenerateAcw=true)]
    public partial class DeviceRegistrationErrorActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity
    {
        /// <summary>
        /// Cached delegate for Java calls to getAnalyticsTrackState; null until
        /// GetGetAnalyticsTrackStateHandler first runs, then reused.
        /// </summary>
        static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the getter's Register attribute rather than called from C#.
        /// </summary>
        static Delegate GetGetAnalyticsTrackStateHandler()
        {
            if (cb_getAnalyticsTrackState is null)
                cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAnalyticsTrackState);
            return cb_getAnalyticsTrackState;
        }

        /// <summary>
        /// Java enters here: the peer is found without taking ownership of native__this, the
        /// property is read so a C# override runs, and the result goes back as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetAnalyticsTrackState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration.DeviceRegistrationErrorActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.AnalyticsTrackState);
        }
#pragma warning restore 0169

        protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
            [global::Android.Runtime.Register("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get {
                // Lookup key: JNI method name, a dot, then a signature with no arguments and a
                // TrackState result.
                const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
                try {
                    // Virtual when this object is exactly this type; for a C# subclass the call is
                    // non-virtual, so an override calling base reaches Java instead of looping.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef gives the returned local reference to GetObject, which
                    // releases it, so repeated reads do not pile up local references.
                    return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }

        static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
        static Delegate GetGetViewModelClassHandler()
        {
            if (cb_getViewModelClass is null)
                cb_getViewModelClass = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetViewModelClass);
            return cb_getViewModelClass;
        }

        static IntPtr n_GetViewModelClass(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration.DeviceRegistrationErrorActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.ViewModelClass);
        }
#pragma warning restore 0169

        protected override unsafe global::Java.Lang.Class ViewModelClass
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
            [global::Android.Runtime.Register("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
            get {
                const string __id = "getViewModelClass.()Ljava/lang/Class;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorActivity']/method[@name='getIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
        [global::Android.Runtime.Register("getIntent", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Landroid/content/Intent;", "")]
        public static unsafe global::Android.Content.Intent? GetIntent(global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
        {
            // Static, so there is no this and no connector; Java cannot route this call to a C#
            // override.
            const string __id = "getIntent.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Landroid/content/Intent;";
            try {
                // Two argument slots on the stack, filled in signature order: Context first, then
                // ErrorType.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (errorType == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps both wrappers reachable until the Java call returns, so their Java
                // references stay valid throughout.
                GC.KeepAlive (context);
                GC.KeepAlive (errorType);
            }
        }

        /// <summary>
        /// JNI handle of this Java class; new hides the base class member so code here gets this
        /// class rather than the base one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type; method ids and the constructor are
        /// looked up and cached here on first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorActivity", typeof (DeviceRegistrationErrorActivity));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether the wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected DeviceRegistrationErrorActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DeviceRegistrationErrorActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object came first and this peer is being attached
            // to it, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Uses GetType() rather than this class, so a C# subclass gets an instance of its
                // own Java class.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle must be set before FinishCreateInstance, which runs the Java
                // no-argument constructor on this object.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }
}
