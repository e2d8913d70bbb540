/*
 * Wraps a Java object whose class extends the abstract BaseFragmentViewModelFragment when no
 * managed subclass is registered for that class, so its abstract members can still be called from
 * C#. Each override looks up its Java method in the shared _members table by a name-and-signature
 * id and calls the object's own Java implementation through InvokeAbstract*Method.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists, so no Java wrapper class is
	/// generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragmentViewModelFragment", DoNotGenerateAcw=true)]
	internal class BaseFragmentViewModelFragmentInvoker : BaseFragmentViewModelFragment {
		/// <summary>
		/// Keyed to the Java class name, so every InstanceMethods lookup below resolves against
		/// that class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragmentViewModelFragment", typeof (BaseFragmentViewModelFragmentInvoker));

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java handle; transfer says who
		/// owns that reference.
		/// </summary>
		public BaseFragmentViewModelFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";

				// The call returns a JNI local reference, which GetObject then takes over with
				// TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override bool HasTrackingEnabled {
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";

				// A primitive result carries no reference, so nothing needs releasing.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
