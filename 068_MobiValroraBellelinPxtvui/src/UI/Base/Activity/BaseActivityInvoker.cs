/*
 * Gives the runtime a concrete class for wrapping a Java BaseActivity object whose actual class
 * has no managed binding, and it implements the two abstract members by calling into Java. Its own
 * _members is keyed to this invoker type, so an invoker's runtime type matches its peer table, and
 * the InvokeAbstract* calls dispatch virtually to whatever Java class the object really has.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity", DoNotGenerateAcw=true)]
	internal class BaseActivityInvoker : BaseActivity {

		public BaseActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity", typeof (BaseActivityInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					// Virtual call into Java; the wrapper takes over the returned local reference,
					// and a null result gives null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle p0)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle goes to Java as a null reference; the KeepAlive below holds the
				// wrapper until the call returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
