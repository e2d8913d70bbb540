/*
 * Exposes two static Java helpers on coil/request/Svgs. One hands an ImageRequest.Builder and a
 * CSS string to Java and returns the builder it gets back. The other takes a Parameters object and
 * returns the string its Java counterpart gives. Both call static Java methods through
 * _members.StaticMethods, so no Svgs instance is needed. Both keep their wrapper arguments
 * reachable until the call returns.
 */
using System;
using Android.Runtime;

namespace Coil.Request {

	/// <java-name>coil/request/Svgs</java-name>
	[global::Android.Runtime.Register ("coil/request/Svgs", DoNotGenerateAcw=true)]
	public sealed partial class Svgs : global::Java.Lang.Object {
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/request/Svgs", typeof (Svgs));

		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; the type has no constructor that creates a new
		/// Java object.
		/// </summary>
		internal Svgs (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='Svgs']/method[@name='css' and count(parameter)=2 and parameter[1][@type='coil.request.ImageRequest.Builder'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("css", "(Lcoil/request/ImageRequest$Builder;Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", "")]
		public static unsafe global::Coil.Request.ImageRequest.Builder? Css (global::Coil.Request.ImageRequest.Builder? obj, string? css)
		{
			// The CSS text becomes a Java string whose local reference is released in finally once
			// the call is done.
			IntPtr native_css = global::Android.Runtime.JNIEnv.NewString (css);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_css);
				// This is a static call, so there is no receiver; the builder travels as the first
				// argument, matching the Java signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("css.(Lcoil/request/ImageRequest$Builder;Ljava/lang/String;)Lcoil/request/ImageRequest$Builder;", __args);
				// The returned builder is wrapped as an ImageRequest.Builder so that further
				// builder calls can chain on it.
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_css);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='Svgs']/method[@name='css' and count(parameter)=1 and parameter[1][@type='coil.request.Parameters']]"
		[global::Android.Runtime.Register ("css", "(Lcoil/request/Parameters;)Ljava/lang/String;", "")]
		public static unsafe string? Css (global::Coil.Request.Parameters? obj)
		{
			// This overload makes no Java string, so the finally block only has to keep obj
			// reachable.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("css.(Lcoil/request/Parameters;)Ljava/lang/String;", __args);
				// The Java string result becomes a managed string, and its local reference is
				// released.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

	}
}
