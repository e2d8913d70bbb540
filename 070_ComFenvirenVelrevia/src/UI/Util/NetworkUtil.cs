/*
 * Wraps a Java class that is built around an Android ConnectivityManager and exposes one boolean
 * read-only property. The public constructor creates the Java object and binds it to this managed
 * instance. IsNetworkConnected then calls the Java method on that object, so it needs a fully
 * constructed instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='NetworkUtil']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/NetworkUtil", DoNotGenerateAcw=true)]
	public sealed partial class NetworkUtil : global::Java.Lang.Object {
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

		internal NetworkUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/util/NetworkUtil", typeof (NetworkUtil));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='NetworkUtil']/constructor[@name='NetworkUtil' and count(parameter)=1 and parameter[1][@type='android.net.ConnectivityManager']]"
		[Register (".ctor", "(Landroid/net/ConnectivityManager;)V", "")]
		public unsafe NetworkUtil (global::Android.Net.ConnectivityManager cm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this managed object is already bound to a Java
			// instance; creating another Java object here would leave one of them unbound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				 var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cm).Handle);
				// Allocates the Java object for this runtime type; the Java constructor itself
				// runs in FinishCreateInstance below.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/net/ConnectivityManager;)V", ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor runs, so this managed peer is
				// already registered if Java calls back into it during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/net/ConnectivityManager;)V", this, __args);
			} finally {
				// cm must stay reachable until FinishCreateInstance has passed its handle to the
				// Java constructor.
				GC.KeepAlive (cm);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='NetworkUtil']/method[@name='isNetworkConnected' and count(parameter)=0]"
		public unsafe bool IsNetworkConnected {
			[Register ("isNetworkConnected", "()Z", "")]
			get {
				// The method takes no arguments, so null is passed; the nonvirtual call runs this
				// Java class's method on this instance and returns its boolean.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isNetworkConnected.()Z", this, null);
			}
		}

	}
}
