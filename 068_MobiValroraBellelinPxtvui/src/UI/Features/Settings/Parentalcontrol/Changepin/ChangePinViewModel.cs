/*
 * Lets a managed class act as the Java change-PIN view model: subclasses implement PinResult and
 * SubmitPin, and Java calls reach them through native callbacks registered under the connector
 * names in each Register attribute. On first registration, each Get…Handler method builds a
 * delegate around its n_ method and caches it in a static field. Each n_ method turns the raw JNI
 * receiver into its managed peer, converts any arguments and calls the abstract member, and for
 * PinResult it hands the result back as a local JNI reference. The parameterless constructor
 * creates and binds the Java object only when no handle exists yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/ChangePinViewModel", DoNotGenerateAcw=true)]
	public abstract class ChangePinViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Static cache of JNI class and method IDs for this Java class, shared by every instance
		/// and subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/changepin/ChangePinViewModel", typeof (ChangePinViewModel));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the runtime entry point for wrapping an existing Java object, and because the
		/// class is abstract it is reached only through a concrete subclass.
		/// </summary>
		protected ChangePinViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']/constructor[@name='ChangePinViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChangePinViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the Java side has already built the object and is attaching
			// this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle has to be in place before FinishCreateInstance, which runs the Java
				// constructor on this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']/method[@name='pinResult' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pinResult", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "GetPinResultHandler")]
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent PinResult ();
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.changepin']/class[@name='ChangePinViewModel']/method[@name='submitPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("submitPin", "(Ljava/lang/String;)V", "GetSubmitPin_Ljava_lang_String_Handler")]
		public abstract void SubmitPin (string? pin);
		
		/// <summary>
		/// Cached delegate for PinResult, which starts null, is filled on first request and is then
		/// reused for every later registration.
		/// </summary>
		static Delegate? cb_pinResult;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the connector name in the Register attribute of
		/// PinResult, which is why no C# code calls it.
		/// </summary>
		static Delegate GetPinResultHandler ()
		{
			if (cb_pinResult == null)
				cb_pinResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PinResult);
			return cb_pinResult;
		}

		static IntPtr n_PinResult (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the calling Java
			// frame, so the peer lookup must not free it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.ChangePinViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.ChangePinViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the SingleLiveEvent that the
			// override returned.
			return JNIEnv.ToLocalJniHandle (__this.PinResult ());
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for SubmitPin, built on first request in the same way as the PinResult
		/// delegate.
		/// </summary>
		static Delegate? cb_submitPin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSubmitPin_Ljava_lang_String_Handler ()
		{
			if (cb_submitPin_Ljava_lang_String_ == null)
				cb_submitPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SubmitPin_Ljava_lang_String_);
			return cb_submitPin_Ljava_lang_String_;
		}

		static void n_SubmitPin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.ChangePinViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.ChangePinViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller still owns the string, so its contents are only read into a managed
			// copy and the reference is not freed.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// Runs the managed subclass's override with the converted PIN.
			__this.SubmitPin (pin);
		}
#pragma warning restore 0169
	}
}
