/*
 * Declares the managed shape of an abstract Java view model for the age-restriction screen: load,
 * minimum age as LiveData, set it and submit it. A managed subclass fills in the four abstract
 * members, and AgeRestrictionViewModelInvoker fills them in for objects that exist only in Java.
 * When Java calls one of them on a managed subclass, the call goes through the connector named in
 * the Register attribute. That connector's cached delegate points at a static n_ method, which
 * finds the managed peer and dispatches to the override. SetMinimumAge and SubmitMimimumAge are
 * protected, so outside code calls only Load and MinimumAge directly.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Agerestriction
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/agerestriction/AgeRestrictionViewModel", DoNotGenerateAcw = true)]
    public abstract class AgeRestrictionViewModel : BaseViewModel
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/agerestriction/AgeRestrictionViewModel", typeof (AgeRestrictionViewModel));

        /// <summary>
        /// Each field is filled lazily by its matching Get...Handler connector and is shared by all
        /// instances.
        /// </summary>
        static Delegate cb_load;
        static Delegate cb_minimumAge;
        static Delegate cb_setMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
        static Delegate cb_submitMimimumAge;

        [Register("load", "()V", "GetLoadHandler")]
        public abstract void Load();

        /// <summary>
        /// Returns an untyped Java LiveData, so observers receive plain Java objects and must cast
        /// them themselves.
        /// </summary>
        [Register("minimumAge", "()Landroidx/lifecycle/LiveData;", "GetMinimumAgeHandler")]
        public abstract LiveData MinimumAge();

        [Register("setMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
        protected abstract void SetMinimumAge(AdvisedMinimumAge minimumAge);

        [Register("submitMimimumAge", "()V", "GetSubmitMimimumAgeHandler")]
        protected abstract void SubmitMimimumAge();

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; this is also the path the invoker uses.
        /// </summary>
        protected AgeRestrictionViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register(".ctor", "()V", "")]
        public unsafe AgeRestrictionViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // The handle is already set when Java created the object first and activated this
            // peer, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Since this class is abstract, GetType() is always a subclass, and its own Java type
            // is the one instantiated.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        static Delegate GetLoadHandler ()
        {
            if (cb_load == null)
                cb_load = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Load));
            return cb_load;
        }

        /// <summary>
        /// Java entry point for load; the this-reference is borrowed from the JNI frame, not taken
        /// over.
        /// </summary>
        static void n_Load (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AgeRestrictionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Load ();
        }

        static Delegate GetMinimumAgeHandler ()
        {
            if (cb_minimumAge == null)
                cb_minimumAge = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_MinimumAge));
            return cb_minimumAge;
        }

        static IntPtr n_MinimumAge (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AgeRestrictionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null result from the override becomes a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.MinimumAge ());
        }

        static Delegate GetSetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
        {
            if (cb_setMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
                cb_setMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_));
            return cb_setMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
        }

        static void n_SetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minimumAge)
        {
            var __this = global::Java.Lang.Object.GetObject<AgeRestrictionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero handle arrives as null and reaches SetMinimumAge as null.
            var minimumAge = global::Java.Lang.Object.GetObject<AdvisedMinimumAge> (native_minimumAge, JniHandleOwnership.DoNotTransfer);
            __this.SetMinimumAge (minimumAge);
        }

        static Delegate GetSubmitMimimumAgeHandler ()
        {
            if (cb_submitMimimumAge == null)
                cb_submitMimimumAge = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SubmitMimimumAge));
            return cb_submitMimimumAge;
        }

        /// <summary>
        /// Being inside the class, this static callback can reach the protected SubmitMimimumAge
        /// override.
        /// </summary>
        static void n_SubmitMimimumAge (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AgeRestrictionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SubmitMimimumAge ();
        }
    }
}
