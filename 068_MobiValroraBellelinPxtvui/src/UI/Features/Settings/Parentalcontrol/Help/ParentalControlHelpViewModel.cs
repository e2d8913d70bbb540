/*
 * Lets a managed class implement the Java help-screen view model by overriding
 * CurrentAdvisedMinimumAge, which Java reaches through a registered native callback.
 * GetCurrentAdvisedMinimumAgeHandler builds and caches the delegate the first time the runtime
 * asks for it. n_CurrentAdvisedMinimumAge then maps the JNI receiver to its peer, calls the
 * override and returns the LiveData as a local reference. The parameterless constructor creates
 * the Java object only when none is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpViewModel']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/help/ParentalControlHelpViewModel", DoNotGenerateAcw=true)]
	public abstract class ParentalControlHelpViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Static ID cache shared by all instances and keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/help/ParentalControlHelpViewModel", typeof (ParentalControlHelpViewModel));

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
		/// The runtime uses this to wrap an existing Java object; it does not create a new one.
		/// </summary>
		protected ParentalControlHelpViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpViewModel']/constructor[@name='ParentalControlHelpViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ParentalControlHelpViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java created the object first, so nothing else is
			// built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is set before FinishCreateInstance, which needs this peer to run the
				// Java constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpViewModel']/method[@name='currentAdvisedMinimumAge' and count(parameter)=0]"
		[global::Android.Runtime.Register ("currentAdvisedMinimumAge", "()Landroidx/lifecycle/LiveData;", "GetCurrentAdvisedMinimumAgeHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData CurrentAdvisedMinimumAge ();

		/// <summary>
		/// Null until the first request, then reused for each later registration.
		/// </summary>
		static Delegate? cb_currentAdvisedMinimumAge;
#pragma warning disable 0169
		static Delegate GetCurrentAdvisedMinimumAgeHandler ()
		{
			if (cb_currentAdvisedMinimumAge == null)
				cb_currentAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CurrentAdvisedMinimumAge);
			return cb_currentAdvisedMinimumAge;
		}

		static IntPtr n_CurrentAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the Java caller and
			// is not freed here.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help.ParentalControlHelpViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help.ParentalControlHelpViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the subclass override and turns the LiveData into a local reference for Java
			// to receive.
			return JNIEnv.ToLocalJniHandle (__this.CurrentAdvisedMinimumAge ());
		}
#pragma warning restore 0169
	}
}
