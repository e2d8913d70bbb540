/*
 * Gives the abstract base fragment wrapper a concrete class, so the runtime can wrap a Java object
 * of that class when no more specific C# type exists. Its only added member, Create, forwards to
 * Java's create through an abstract-method call that dispatches on the Java object's real class.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragment", DoNotGenerateAcw=true)]
	internal class BaseFragmentInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragment {
		/// <summary>
		/// Only wraps existing Java objects; transfer decides who owns the reference.
		/// </summary>
		public BaseFragmentInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragment", typeof (BaseFragmentInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((savedInstanceState == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// Dispatches on the object's real Java class; a null Bundle is passed as a null
				// reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("create.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the Bundle wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

	}
}
