/*
 * Managed peer for a Java terms-explanation activity that C# code may subclass, so its two members
 * work in both directions. AnalyticsTrackState and Create call the Java implementations on the
 * object. GetGetAnalyticsTrackStateHandler and GetCreate_Landroid_os_Bundle_Handler give Java
 * cached delegates, so calls Java makes on a managed subclass reach its overrides through
 * n_GetAnalyticsTrackState and n_Create_Landroid_os_Bundle_. The public constructor creates the
 * Java activity unless a handle already exists.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Terms
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/terms/TermsExplanationActivity", DoNotGenerateAcw = true)]
    public class TermsExplanationActivity : BaseActivity
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/terms/TermsExplanationActivity", typeof(TermsExplanationActivity));

        /// <summary>
        /// Cached callback delegates, null until the runtime first asks the matching handler
        /// method; they are static and shared by all instances.
        /// </summary>
        private static Delegate cb_getAnalyticsTrackState;
        private static Delegate cb_create_Landroid_os_Bundle_;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java activity without creating a new one.
        /// </summary>
        protected TermsExplanationActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TermsExplanationActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the Java side is already constructing this object and only
            // attaching the managed peer.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Allocate, attach the handle, then run the Java constructor; attaching first lets
            // constructor callbacks find this peer.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate GetGetAnalyticsTrackStateHandler()
        {
            return cb_getAnalyticsTrackState ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAnalyticsTrackState));
        }

        /// <summary>
        /// Java's getAnalyticsTrackState call arrives here, resolves the managed activity, and
        /// returns its property as a fresh local reference for the caller.
        /// </summary>
        private static IntPtr n_GetAnalyticsTrackState(IntPtr jnienv, IntPtr native__this)
        {
            var activity = Java.Lang.Object.GetObject<TermsExplanationActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(activity.AnalyticsTrackState);
        }

        protected override unsafe TrackState AnalyticsTrackState
        {
            [Register("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get
            {
                // A virtual call, so a Java subclass's override of getAnalyticsTrackState is
                // honoured; the result's local reference is handed to the wrapper.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null);
                return Java.Lang.Object.GetObject<TrackState>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetCreate_Landroid_os_Bundle_Handler()
        {
            return cb_create_Landroid_os_Bundle_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Create_Landroid_os_Bundle_));
        }

        /// <summary>
        /// native_savedInstanceState is zero when the activity has no saved state; GetObject then
        /// yields null, and Create receives null.
        /// </summary>
        private static void n_Create_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
        {
            var activity = Java.Lang.Object.GetObject<TermsExplanationActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer, because both references belong to the JNI caller for the length of
            // this call.
            var savedInstanceState = Java.Lang.Object.GetObject<Bundle>(native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
            activity.Create(savedInstanceState);
        }

        /// <summary>
        /// The Register attribute links Java's create(Bundle) to
        /// GetCreate_Landroid_os_Bundle_Handler, so managed overrides of Create can be reached from
        /// Java.
        /// </summary>
        [Register("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
        protected override unsafe void Create(Bundle savedInstanceState)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null Bundle is passed as a zero handle, which Java receives as null.
                args[0] = new JniArgumentValue(savedInstanceState == null ? IntPtr.Zero : savedInstanceState.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("create.(Landroid/os/Bundle;)V", this, args);
            }
            finally
            {
                // Keeps the managed Bundle reachable until the Java call returns, so its handle
                // cannot be finalized while Java is still using it.
                GC.KeepAlive(savedInstanceState);
            }
        }
    }
}
