/*
 * Gives the runtime a concrete type to use when a Java change-PIN view model that has no managed
 * subclass must be handed to C# as the abstract ChangePinViewModel. Each override sends the call
 * to the Java object's own implementation through JNI, so this class adds no behavior. Its
 * separate peer cache is keyed to the same Java class but reports this invoker as its managed
 * type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/ChangePinViewModel", DoNotGenerateAcw=true)]
	internal class ChangePinViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.ChangePinViewModel {
		/// <summary>
		/// This class has no constructor that creates a Java object, so it only ever wraps existing
		/// ones.
		/// </summary>
		public ChangePinViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Registering with typeof(ChangePinViewModelInvoker) makes ThresholdType match this class,
		/// so calls resolve against it rather than against the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/ChangePinViewModel", typeof (ChangePinViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']/method[@name='pinResult' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pinResult", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "GetPinResultHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent PinResult ()
		{
			const string __id = "pinResult.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
			try {
				// The call dispatches virtually on the Java side to whatever implements pinResult,
				// and the wrapper takes over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']/method[@name='submitPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("submitPin", "(Ljava/lang/String;)V", "GetSubmitPin_Ljava_lang_String_Handler")]
		public override unsafe void SubmitPin (string? pin)
		{
			const string __id = "submitPin.(Ljava/lang/String;)V";
			// A new Java string holds the PIN for the call and is freed in finally, even when the
			// call throws.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
