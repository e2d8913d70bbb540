/*
 * Wraps a Java parental-control lock view model as a concrete ParentalControlLockViewModel when
 * its Java class has no managed subclass. Error and EnterPinSuccess fetch event objects from the
 * Java implementation, and SubmitPin sends a PIN to it. Each of these calls goes through JNI to
 * the Java object's own method table. The static peer cache is keyed to the Java view model class
 * but reports the invoker as its managed type, so calls resolve against this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/lock/ParentalControlLockViewModel", DoNotGenerateAcw=true)]
	internal class ParentalControlLockViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel {
		/// <summary>
		/// The class has no constructor that creates a Java object, so it only wraps existing ones.
		/// </summary>
		public ParentalControlLockViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// All three overrides use this cache to look up the Java method IDs by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/lock/ParentalControlLockViewModel", typeof (ParentalControlLockViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']/method[@name='error' and count(parameter)=0]"
		[global::Android.Runtime.Register ("error", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "GetErrorHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent Error ()
		{
			const string __id = "error.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
			try {
				// No arguments are passed, matching the empty parameter list in __id, and the Java
				// implementation decides which event object comes back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference and frees it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']/method[@name='enterPinSuccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enterPinSuccess", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "GetEnterPinSuccessHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent EnterPinSuccess ()
		{
			const string __id = "enterPinSuccess.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
			try {
				// This follows the same path as Error, but for the enterPinSuccess event object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockViewModel']/method[@name='submitPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("submitPin", "(Ljava/lang/String;)V", "GetSubmitPin_Ljava_lang_String_Handler")]
		protected override unsafe void SubmitPin (string? pin)
		{
			const string __id = "submitPin.(Ljava/lang/String;)V";
			// The PIN is copied into a new Java string, which is a local reference freed in
			// finally.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				// One stack slot holds the single String argument named in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// This runs even if the Java call throws, so the local reference never outlives
				// the call.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
