/*
 * Abstract managed wrapper for a Java splash view model that derives from a base view model. Start
 * maps to a virtual Java method that managed code may override, and Java reaches such an override
 * through n_Start. StartUi is abstract, so a managed subclass must implement it, and Java reaches
 * that implementation through n_StartUi. SplashViewModelInvoker is the concrete type used to wrap
 * a Java instance of the abstract class when no managed subclass exists; its StartUi forwards to
 * the Java implementation.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash
{
	// Metadata.xml XPath class reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashViewModel", DoNotGenerateAcw=true)]
	public abstract class SplashViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
	{
		/// <summary>
		/// Keys every method lookup for this class by name and JNI signature; class_ref and
		/// ThresholdClass return its class handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashViewModel", typeof (SplashViewModel));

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

		protected SplashViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate built by GetStartHandler; it stays null until Java first dispatches
		/// start to managed code.
		/// </summary>
		static Delegate cb_start;

		// Metadata.xml XPath constructor reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/constructor[@name='SplashViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe SplashViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have attached a Java object; in that case this
			// constructor creates nothing.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;

			// Allocation uses the runtime type, and the handle is set before the Java constructor
			// runs, so callbacks during Java construction resolve to this object.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Java-to-managed entry for start. The object is found without taking over the reference,
		/// so a managed override of Start runs in place of the Java body.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}

		// Metadata.xml XPath method reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// Virtual dispatch runs the most-derived Java start; a managed subclass that overrides
			// Start replaces this call entirely.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
		}

		static Delegate cb_startUi;

		/// <summary>
		/// Built on first request and reused afterwards, like the start handler.
		/// </summary>
		static Delegate GetStartUiHandler ()
		{
			if (cb_startUi == null)
				cb_startUi = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartUi);
			return cb_startUi;
		}

		static void n_StartUi (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartUi ();
		}

		// Metadata.xml XPath method reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='startUi' and count(parameter)=0]"
		[global::Android.Runtime.Register("startUi", "()V", "GetStartUiHandler")]
		protected abstract void StartUi ();
	}

	/// <summary>
	/// Registered under the same Java class name with DoNotGenerateAcw, so no extra Java class is
	/// produced for the invoker.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashViewModel", DoNotGenerateAcw=true)]
	internal class SplashViewModelInvoker : SplashViewModel {
		public SplashViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type, so ThresholdType reports the invoker rather
		/// than the abstract base.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashViewModel", typeof (SplashViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/android-apilevel/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='startUi' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startUi", "()V", "GetStartUiHandler")]
		protected override unsafe void StartUi ()
		{
			// There is no managed body to run, so the call goes to the Java implementation of
			// startUi on the wrapped object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("startUi.()V", this, null);
		}

	}
}
