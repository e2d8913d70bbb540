/*
 * Managed peer for a sealed Java activity built on the view-model base activity. The public
 * constructor creates the Java object only when no handle exists yet. The two overridden getters
 * ask the Java object for its analytics track state and its view-model class, and wrap the
 * returned references as managed objects.
 */
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Tailormadeconsent
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/tailormadeconsent/TailorMadeConsentActivity", DoNotGenerateAcw = true)]
    public sealed class TailorMadeConsentActivity : BaseViewModelActivity
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/tailormadeconsent/TailorMadeConsentActivity", typeof(TailorMadeConsentActivity));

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
        /// Used when the runtime wraps a Java activity that already exists; the handle and
        /// ownership mode go straight to the base class.
        /// </summary>
        internal TailorMadeConsentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TailorMadeConsentActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java side started the construction and is only attaching
            // this peer, so creating a second Java object would be wrong.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // StartCreateInstance allocates the Java object for the no-argument constructor.
            // SetHandle must follow before FinishCreateInstance runs that constructor, so that
            // callbacks made during construction can find this peer.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        protected override unsafe TrackState AnalyticsTrackState
        {
            [Register("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
            get
            {
                // The encoded member is "method name.JNI descriptor": a no-argument method that
                // returns a TrackState object.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null);
                // TransferLocalRef passes the returned local reference to the wrapper, which then
                // takes over releasing it.
                return Java.Lang.Object.GetObject<TrackState>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        protected override unsafe Java.Lang.Class ViewModelClass
        {
            [Register("getViewModelClass", "()Ljava/lang/Class;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getViewModelClass.()Ljava/lang/Class;", this, null);
                // The Java Class returned here identifies which view-model type the base activity
                // works with.
                return Java.Lang.Object.GetObject<Java.Lang.Class>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
