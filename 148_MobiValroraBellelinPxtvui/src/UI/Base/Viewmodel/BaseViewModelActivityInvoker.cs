/*
 * Gives the abstract view-model activity wrapper a concrete class, so a Java object of that class
 * can be wrapped when no more specific C# type exists. Its two abstract properties are implemented
 * by calling the Java getters through abstract-method calls, which dispatch on the Java object's
 * real class. Each returned Java object is wrapped, and the wrapper takes over its local
 * reference.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity", DoNotGenerateAcw=true)]
	internal class BaseViewModelActivityInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Only wraps existing Java objects; transfer decides who owns the reference.
		/// </summary>
		public BaseViewModelActivityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type but naming the base's Java class, so lookups resolve against
		/// that class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity", typeof (BaseViewModelActivityInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				// Calls the Java object's getViewModelClass and wraps the returned Class, freeing
				// its local reference through the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModelActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// Calls the Java object's getAnalyticsTrackState and wraps the returned
				// TrackState, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
