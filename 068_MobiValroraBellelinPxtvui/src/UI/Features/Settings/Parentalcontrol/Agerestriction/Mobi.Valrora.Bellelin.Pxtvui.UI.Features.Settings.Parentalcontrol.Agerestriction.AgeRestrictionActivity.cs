/*
 * Binds the Java age-restriction settings activity to a .NET peer, so managed code can create it,
 * read its tracking state and view-model class, and pass it an age selection. Each member works in
 * two directions. Managed getters and methods call into Java through the shared _members table,
 * while the static n_ callbacks let Java reach managed overrides. Java finds those callbacks by
 * the connector names in each Register attribute, and each connector builds its delegate once and
 * keeps it in a cb_ field. A Java-side age selection therefore enters through
 * n_SelectAgeRestriction and lands on the virtual SelectAgeRestriction.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Agerestriction;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Agerestriction
{
    /// <summary>
    /// Ties this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper is
    /// built for it, because the Java class already exists.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/agerestriction/AgeRestrictionActivity", DoNotGenerateAcw = true)]
    public class AgeRestrictionActivity : BaseViewModelActivity, AgeRestrictionProgressIndicator.ISelectAgeRestrictionListener
    {
        /// <summary>
        /// Holds the JNI class reference and the method IDs looked up for this Java class; every
        /// call in the class resolves its method here by the name-and-signature string in its __id.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/agerestriction/AgeRestrictionActivity", typeof (AgeRestrictionActivity));

        /// <summary>
        /// Each field holds the callback delegate for one overridable member, filled on first use
        /// by its connector and shared by all instances.
        /// </summary>
        static Delegate cb_getAnalyticsTrackState;
        static Delegate cb_getViewModelClass;
        static Delegate cb_selectAgeRestriction_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the base peer machinery.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this peer takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected AgeRestrictionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register(".ctor", "()V", "")]
        public unsafe AgeRestrictionActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle means the Java object already exists, as when Java created the
            // activity and then activated this peer, so no second instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed instead of this class, so a managed subclass gets its own Java
            // type instantiated.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The handle is set before FinishCreateInstance runs the Java constructor, so
            // callbacks fired during construction can find this peer; TransferLocalRef hands the
            // local reference over to the peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// This is the connector named in the Register attribute of AnalyticsTrackState; the
        /// delegate is created once and then reused for every later registration.
        /// </summary>
        static Delegate GetGetAnalyticsTrackStateHandler ()
        {
            if (cb_getAnalyticsTrackState == null)
                cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAnalyticsTrackState));
            return cb_getAnalyticsTrackState;
        }

        static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this-reference belongs to the JNI call frame and
            // must not be released here.
            var __this = global::Java.Lang.Object.GetObject<AgeRestrictionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed property may be overridden, so its value is returned to Java as a new
            // local reference and becomes the Java method's result.
            return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
        }

        protected override unsafe TrackState AnalyticsTrackState {
            [Register("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get {
                const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
                // Calls the Java getter; the local reference it returns is handed to GetObject,
                // which takes it over and yields the managed TrackState peer.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetViewModelClassHandler ()
        {
            if (cb_getViewModelClass == null)
                cb_getViewModelClass = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewModelClass));
            return cb_getViewModelClass;
        }

        static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AgeRestrictionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
        }

        protected override unsafe global::Java.Lang.Class ViewModelClass {
            [Register("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
            get {
                const string __id = "getViewModelClass.()Ljava/lang/Class;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This connector backs SelectAgeRestriction, which is how this activity fulfils the
        /// progress indicator's listener interface.
        /// </summary>
        static Delegate GetSelectAgeRestriction_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
        {
            if (cb_selectAgeRestriction_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
                cb_selectAgeRestriction_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SelectAgeRestriction_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_));
            return cb_selectAgeRestriction_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
        }

        /// <summary>
        /// Runs when Java calls selectAgeRestriction on an object whose managed class overrides it;
        /// both incoming references stay owned by the JNI frame.
        /// </summary>
        static void n_SelectAgeRestriction_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minimumAge)
        {
            var __this = global::Java.Lang.Object.GetObject<AgeRestrictionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero native_minimumAge gives a null minimumAge, which is passed on unchanged.
            var minimumAge = global::Java.Lang.Object.GetObject<AdvisedMinimumAge> (native_minimumAge, JniHandleOwnership.DoNotTransfer);
            __this.SelectAgeRestriction (minimumAge);
        }

        [Register("selectAgeRestriction", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSelectAgeRestriction_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
        public virtual unsafe void SelectAgeRestriction (AdvisedMinimumAge minimumAge)
        {
            const string __id = "selectAgeRestriction.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument is sent as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((minimumAge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minimumAge).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the minimumAge peer reachable until the Java call returns, so its handle
                // cannot be released while Java is still using it.
                GC.KeepAlive (minimumAge);
            }
        }
    }
}
