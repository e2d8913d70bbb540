/*
 * Wraps a Java ChangePinViewModel object whose class is abstract, so it can be used through the
 * managed abstract type. Each override forwards to the Java method with the same signature through
 * the shared member table. Arguments are turned into JNI values, and any returned reference is
 * wrapped as a managed object. Instances are built from an existing native handle plus the
 * ownership mode passed to the constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/ChangePinViewModel", DoNotGenerateAcw=true)]
	internal class ChangePinViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.ChangePinViewModel {
		/// <summary>
		/// This table is keyed by the Java class name and resolves the method IDs used by both
		/// overrides. It is also returned as the peer members, so base-class lookups resolve
		/// against the same class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/ChangePinViewModel", typeof (ChangePinViewModelInvoker));

		/// <summary>
		/// The transfer flag decides whether this wrapper takes over, copies or leaves alone the
		/// incoming handle.
		/// </summary>
		public ChangePinViewModelInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']/method[@name='pinResult' and count(parameter)=0]"
		[Register ("pinResult", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "GetPinResultHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent PinResult ()
		{
			const string __id = "pinResult.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
			// Dispatch is virtual on the Java object, so whatever subclass it really is runs its
			// own pinResult.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// releasing it.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']/method[@name='submitPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("submitPin", "(Ljava/lang/String;)V", "GetSubmitPin_Ljava_lang_String_Handler")]
		public override unsafe void SubmitPin (string? pin)
		{
			const string __id = "submitPin.(Ljava/lang/String;)V";
			// The Java string is a local reference, so it has to be freed once the call is done.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting it in finally frees the reference even when the Java method throws, so
				// repeated calls don't pile up local references.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
