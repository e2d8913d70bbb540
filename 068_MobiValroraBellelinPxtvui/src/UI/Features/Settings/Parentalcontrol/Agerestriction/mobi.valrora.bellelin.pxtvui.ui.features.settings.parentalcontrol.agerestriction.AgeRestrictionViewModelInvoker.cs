/*
 * Lets managed code call an AgeRestrictionViewModel that exists only as a Java object. When such
 * an object reaches .NET, this concrete subclass wraps its handle and forwards each abstract
 * member to the Java implementation. It registers the same Java class name as the abstract type
 * but keeps its own member table, keyed to the invoker type.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Agerestriction
{
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/agerestriction/AgeRestrictionViewModel", DoNotGenerateAcw=true)]
    internal class AgeRestrictionViewModelInvoker : AgeRestrictionViewModel {

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/agerestriction/AgeRestrictionViewModel", typeof (AgeRestrictionViewModelInvoker));

        /// <summary>
        /// This is the only constructor, and it adopts an existing Java object rather than creating
        /// one.
        /// </summary>
        public AgeRestrictionViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register("load", "()V", "GetLoadHandler")]
        public override unsafe void Load ()
        {
            // InvokeAbstractVoidMethod dispatches virtually, so the Java object's concrete
            // implementation runs.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("load.()V", this, null);
        }

        [Register("minimumAge", "()Landroidx/lifecycle/LiveData;", "GetMinimumAgeHandler")]
        public override unsafe global::AndroidX.Lifecycle.LiveData MinimumAge ()
        {
            // The returned local reference is taken over by GetObject; a Java null yields a null
            // LiveData.
            return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("minimumAge.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("setMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
        protected override unsafe void SetMinimumAge (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge minimumAge)
        {
            const string __id = "setMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null minimumAge is sent as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((minimumAge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minimumAge).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the argument's peer alive until the Java call has finished using its
                // handle.
                global::System.GC.KeepAlive (minimumAge);
            }
        }

        [Register("submitMimimumAge", "()V", "GetSubmitMimimumAgeHandler")]
        protected override unsafe void SubmitMimimumAge ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("submitMimimumAge.()V", this, null);
        }

    }
}
