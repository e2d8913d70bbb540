/*
 * Gives the abstract fragment wrapper a concrete form that the runtime can create when it must
 * wrap a Java object of that class for which no more specific C# type exists. Each abstract member
 * is implemented by calling the same-named Java method through an InvokeAbstract call, which
 * dispatches on the Java object's real class.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment", DoNotGenerateAcw=true)]
	internal class BaseActivityViewModelFragmentInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment {
		/// <summary>
		/// Only wraps existing Java objects; transfer decides who owns the reference.
		/// </summary>
		public BaseActivityViewModelFragmentInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type but naming the same Java class as the base, so method lookups
		/// resolve against that class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment", typeof (BaseActivityViewModelFragmentInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				// Calls the Java object's own getViewModelClass and wraps the returned Class,
				// taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
		protected override unsafe bool HasTrackingEnabled {
			[global::Android.Runtime.Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				// Returns the Java boolean directly, so there is no reference to release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasTrackingEnabled.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// Wraps the returned TrackState Java object, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
