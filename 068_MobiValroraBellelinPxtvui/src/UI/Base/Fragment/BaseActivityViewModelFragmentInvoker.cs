/*
 * Gives the abstract Java fragment type a concrete managed wrapper so that an existing Java
 * instance can be used from C#. Each property getter calls the matching abstract Java method
 * through the shared `_members` lookup table and converts the JNI result to a managed value.
 */
using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using Java.Interop;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	[global::Android.Runtime.RegisterAttribute("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment", DoNotGenerateAcw = true)]
	internal class BaseActivityViewModelFragmentInvoker : BaseActivityViewModelFragment
	{
        /// <summary>
        /// Ties method lookups to the Java class name and to this wrapper type; every getter below
        /// resolves its Java method through this table.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment", typeof (BaseActivityViewModelFragmentInvoker));

		/// <summary>
		/// Wraps an existing Java object handle; `transfer` decides whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		public BaseActivityViewModelFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
        /// <summary>
        /// The Java call returns a local reference, and `TransferLocalRef` lets `GetObject` release
        /// it once the `Class` wrapper exists.
        /// </summary>
        protected override unsafe Class ViewModelClass {
            [Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
            get { return Java.Lang.Object.GetObject<Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Same pattern as `ViewModelClass`: the returned enum object is wrapped as a managed
        /// `TrackState`, and its local reference is released.
        /// </summary>
        public override unsafe TrackState AnalyticsTrackState {
            [Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get { return Java.Lang.Object.GetObject<TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// A JNI boolean is a plain value, so no reference has to be wrapped or released.
        /// </summary>
        protected override unsafe bool HasTrackingEnabled {
            [Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasTrackingEnabled.()Z", this, null); }
        }
	}
}
