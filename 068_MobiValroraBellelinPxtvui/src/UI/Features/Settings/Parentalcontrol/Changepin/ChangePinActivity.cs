/*
 * Exposes a Java activity for changing a parental-control PIN to managed code as a sealed peer, so
 * each member forwards across JNI to the Java object instead of running logic of its own. One
 * static JniPeerMembers instance, keyed by the Java class name, caches the class and method IDs
 * used by the constructor, both property getters and InputPin. The parameterless constructor has
 * to create and attach the Java object before any of those members run, because each call passes
 * this peer's handle to JNI. No Register attribute here names a managed callback, so Java has no
 * route back into a C# override of these members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinActivity']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/ChangePinActivity", DoNotGenerateAcw=true)]
	public sealed class ChangePinActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputControl.IPinInputListener {
		/// <summary>
		/// Every class and method ID lookup goes through this cache, so the Java class name here
		/// has to match the registered Java class for any call to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/ChangePinActivity", typeof (ChangePinActivity));

		/// <summary>
		/// Raw JNI class handle, shared by every instance through the static cache.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Interop runtime which class this binding
		/// declares, so it can tell a plain peer from a managed subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, and transfer says
		/// whether this peer takes over the reference it is given.
		/// </summary>
		internal ChangePinActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinActivity']/constructor[@name='ChangePinActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChangePinActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side created the object first and is now attaching
			// this managed peer, so the method returns without building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance allocates the Java object for the runtime type of this,
				// using the no-argument constructor signature.
				o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is set before FinishCreateInstance because that call needs this
				// peer's reference to run the Java constructor, and TransferLocalRef lets the peer
				// own the reference and release the local one.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					// The call dispatches through the Java object's own method table, so the Java
					// implementation decides the state, and the null argument pointer matches the
					// empty parameter list in __id.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// frees it, so repeated reads do not pile up local references.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					// This follows the same pattern as AnalyticsTrackState: the Java getter
					// chooses the class, and the wrapper owns the returned reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinActivity']/method[@name='inputPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("inputPin", "(Ljava/lang/String;)V", "")]
		public unsafe void InputPin (string? pin)
		{
			const string __id = "inputPin.(Ljava/lang/String;)V";
			// The managed string is copied into a new Java string, which is a local reference that
			// the finally block frees.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				// One stack slot holds the single String parameter named in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// This runs in finally, so the local reference is released even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
