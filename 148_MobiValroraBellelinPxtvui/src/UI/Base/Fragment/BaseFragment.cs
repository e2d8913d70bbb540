/*
 * Wraps the Java base fragment, an AndroidX Fragment subclass, so C# code can derive from it and
 * call its helper. Java's create(Bundle) reaches the abstract Create through the registered
 * handler and n_Create_Landroid_os_Bundle_. VibrateForTryAgain calls straight into the Java
 * method. The no-argument constructor creates a Java object only when the instance has no handle
 * yet.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragment", DoNotGenerateAcw=true)]
	public abstract class BaseFragment : global::AndroidX.Fragment.App.Fragment {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the JNI
		/// reference.
		/// </summary>
		protected BaseFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table tying this type to the Java class; every call below finds its Java method
		/// here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragment", typeof (BaseFragment));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragment']/constructor[@name='BaseFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Creates the Java object for the runtime type, so a C# subclass gets its own Java
			// class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Storing the handle before the Java constructor runs lets callbacks during
			// construction find this wrapper.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static global::System.Delegate? cb_create_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the create callback delegate once and caches it for later requests.
		/// </summary>
		static global::System.Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ is null)
				cb_create_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		static void n_Create_Landroid_os_Bundle_ (nint jnienv, nint native__this, nint native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero pointer, meaning there is no saved state, becomes a null Bundle.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected abstract void Create (global::Android.OS.Bundle? savedInstanceState);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragment']/method[@name='vibrateForTryAgain' and count(parameter)=0]"
		[global::Android.Runtime.Register ("vibrateForTryAgain", "()V", "")]
		public unsafe void VibrateForTryAgain ()
		{
			// A non-virtual call registered with no handler, so Java callers always run the Java
			// body.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("vibrateForTryAgain.()V", this, null);
		}
	}
}
