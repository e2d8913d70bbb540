/*
 * Exposes the Java MatchesFragment class to managed code as a subclass of BaseSportsFragment. The
 * public constructor creates the Java object only when no handle is set yet, and NewInstance calls
 * the Java static factory with a click listener. Each overridden member (analytics track state,
 * tracking flag, tracked video type, data loading) works in both directions. The property or
 * method invokes the Java virtual method through the shared _members. A static getter builds a
 * cached delegate so Java calls to the same method reach the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace  Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchesFragment", DoNotGenerateAcw=true)]
    public class MatchesFragment : BaseSportsFragment
    {
        /// <summary>
        /// The new modifier hides the base class's class_ref; this one is the handle of the Java
        /// MatchesFragment class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Unlike a per-object class lookup, both threshold members come from _members, so they are
        /// the same for every instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this peer takes over
        /// the given reference.
        /// </summary>
        protected MatchesFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe MatchesFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set when the body runs, the Java object exists and no second
            // one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {

                JniObjectReference o;
                // It passes the runtime type of this, so a managed subclass has its own Java class
                // instantiated rather than MatchesFragment.
                o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // The handle must be stored before FinishCreateInstance, which runs the Java
                // constructor on it.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Each cb_ field holds its delegate once the matching getter first builds it; later
        /// requests reuse it.
        /// </summary>
        static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
        static Delegate GetGetAnalyticsTrackStateHandler ()
        {
            if (cb_getAnalyticsTrackState == null)
                cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
            return cb_getAnalyticsTrackState;
        }

        /// <summary>
        /// The managed result is turned into a new local JNI reference, which Java receives as the
        /// return value.
        /// </summary>
        static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.MatchesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
        }
#pragma warning restore 0169

        public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
            [Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get {
                // This is a virtual call, so a Java override of getAnalyticsTrackState is the one
                // that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null);
                // The returned local reference is handed to the resulting peer (TransferLocalRef),
                // which then owns it.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_hasTrackingEnabled;
#pragma warning disable 0169
        static Delegate GetHasTrackingEnabledHandler ()
        {
            if (cb_hasTrackingEnabled == null)
                cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTrackingEnabled);
            return cb_hasTrackingEnabled;
        }

        /// <summary>
        /// A bool crosses JNI as is, so no handle conversion is needed here.
        /// </summary>
        static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.MatchesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasTrackingEnabled;
        }
#pragma warning restore 0169

        protected override unsafe bool HasTrackingEnabled {
            [Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
            get {
                // This is a virtual Java call with no arguments, and the boolean comes back
                // directly.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasTrackingEnabled.()Z", this, null);
                return __rm;
            }
        }

        static Delegate cb_getTrackingVideoType;
#pragma warning disable 0169
        static Delegate GetGetTrackingVideoTypeHandler ()
        {
            if (cb_getTrackingVideoType == null)
                cb_getTrackingVideoType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingVideoType);
            return cb_getTrackingVideoType;
        }

        /// <summary>
        /// Like n_GetAnalyticsTrackState, this borrows the caller's handle and returns a fresh
        /// local reference to the managed result.
        /// </summary>
        static IntPtr n_GetTrackingVideoType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.MatchesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TrackingVideoType);
        }
#pragma warning restore 0169

        protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType TrackingVideoType {
            [Register ("getTrackingVideoType", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", "GetGetTrackingVideoTypeHandler")]
            get {
                // The Java result's local reference is owned by the returned WorldCupVideoType
                // peer.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTrackingVideoType.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_loadData;
#pragma warning disable 0169
        static Delegate GetLoadDataHandler ()
        {
            if (cb_loadData == null)
                cb_loadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadData);
            return cb_loadData;
        }

        /// <summary>
        /// Java-to-managed entry for loadData; it borrows the handle and dispatches to the managed
        /// override.
        /// </summary>
        static void n_LoadData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.MatchesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadData ();
        }
#pragma warning restore 0169

        [Register ("loadData", "()V", "GetLoadDataHandler")]
        protected override unsafe void LoadData ()
        {
            // Dispatches virtually to the Java loadData with no arguments and no result.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("loadData.()V", this, null);
        }

        [Register ("newInstance", "(Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListener;)Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchesFragment;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.MatchesFragment NewInstance (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener matchClickListener)
        {
            // The key is the method name and the JNI signature joined by a dot, which is the
            // format _members uses to look up and cache the static method.
            const string __id = "newInstance.(Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListener;)Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchesFragment;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null listener is passed to the Java factory as a null reference.
                __args [0] = new JniArgumentValue ((matchClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matchClickListener).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The factory's local reference is transferred to the returned MatchesFragment
                // peer.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.MatchesFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Binds the JNI class name to this type; every call above looks up its Java method through
        /// this object.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchesFragment", typeof (MatchesFragment));
    }
}
