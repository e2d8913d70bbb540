/*
 * Binds an abstract Java view model whose one abstract method, RetryDeviceRegistration, may be
 * implemented in managed code or in Java. When Java calls the method on a managed subclass, the
 * registered handler routes it through n_RetryDeviceRegistration to the managed override. When a
 * Java object reaches managed code, DeviceRegistrationErrorViewModelInvoker wraps it, and its
 * override calls the Java implementation. Both classes register under the same Java class name.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorViewModel", DoNotGenerateAcw=true)]
	public abstract class DeviceRegistrationErrorViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorViewModel", typeof (DeviceRegistrationErrorViewModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected DeviceRegistrationErrorViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorViewModel']/constructor[@name='DeviceRegistrationErrorViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceRegistrationErrorViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means Java created the object and only the managed peer is being
			// built.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Cached on first use; the Register attribute on RetryDeviceRegistration names this method
		/// as its handler.
		/// </summary>
		static Delegate GetRetryDeviceRegistrationHandler ()
		{
			if (cb_retryDeviceRegistration == null)
				cb_retryDeviceRegistration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RetryDeviceRegistration);
			return cb_retryDeviceRegistration;
		}

		static void n_RetryDeviceRegistration (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without owning the borrowed reference, then runs the
			// managed override.
			DeviceRegistrationErrorViewModel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration.DeviceRegistrationErrorViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RetryDeviceRegistration ();
		}


#pragma warning disable 0169

		/// <summary>
		/// Holds the handler delegate once GetRetryDeviceRegistrationHandler has built it.
		/// </summary>
		static Delegate cb_retryDeviceRegistration;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorViewModel']/method[@name='retryDeviceRegistration' and count(parameter)=0]"
		[Register ("retryDeviceRegistration", "()V", "GetRetryDeviceRegistrationHandler")]
		public abstract void RetryDeviceRegistration ();

	}

	/// <summary>
	/// Registered under the abstract class's own Java name, so it wraps Java instances whose
	/// implementation lives on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorViewModel", DoNotGenerateAcw=true)]
	internal class DeviceRegistrationErrorViewModelInvoker : DeviceRegistrationErrorViewModel {
		/// <summary>
		/// Wraps an existing Java object; it is never used to create one.
		/// </summary>
		public DeviceRegistrationErrorViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member cache keyed to the invoker's managed type but the same Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorViewModel", typeof (DeviceRegistrationErrorViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type so the runtime treats calls on it as calls to a plain wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorViewModel']/method[@name='retryDeviceRegistration' and count(parameter)=0]"
		[Register ("retryDeviceRegistration", "()V", "GetRetryDeviceRegistrationHandler")]
		public override unsafe void RetryDeviceRegistration ()
		{
			// Dispatches on the Java object's class, reaching the Java implementation; the method
			// takes no arguments, so null is passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("retryDeviceRegistration.()V", this, null);
		}

	}
}
