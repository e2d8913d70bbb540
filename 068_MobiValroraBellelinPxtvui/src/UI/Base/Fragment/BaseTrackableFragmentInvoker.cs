/*
 * Wraps Java instances of the abstract BaseTrackableFragment whose class has no managed subclass,
 * filling in AnalyticsTrackState, HasTrackingEnabled and Create by calling the Java object's own
 * implementations. Each member builds a name-and-signature id and dispatches through
 * InvokeAbstract*Method on _members, so the concrete Java override is what runs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseTrackableFragment", DoNotGenerateAcw=true)]
	internal class BaseTrackableFragmentInvoker : BaseTrackableFragment {
		/// <summary>
		/// Keyed to the base Java class name, with this invoker type as the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseTrackableFragment", typeof (BaseTrackableFragmentInvoker));

		/// <summary>
		/// The runtime calls this constructor to wrap a Java-created handle.
		/// </summary>
		public BaseTrackableFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

				// The local reference returned here is owned and then released by GetObject via
				// TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override bool HasTrackingEnabled {
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";

				// No reference is involved for a boolean result.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"

		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle p0)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0, and with it the handle just passed, from being collected before the
				// Java call returns.
				GC.KeepAlive (p0);
			}
		}

	}
}
