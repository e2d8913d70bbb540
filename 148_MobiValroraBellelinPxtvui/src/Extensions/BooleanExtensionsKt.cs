/*
 * Exposes a static Java helper that takes a boxed java.lang.Boolean and returns a primitive bool,
 * so managed code can call it through JNI. One static member table resolves the Java class and the
 * method. IsFalse passes the argument's handle to the static method by name and signature, and
 * keeps the managed wrapper reachable until the call returns.
 */
global using Android.Runtime;
global using Java.Interop;
global using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions']/class[@name='BooleanExtensionsKt']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/extensions/BooleanExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class BooleanExtensionsKt : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to its Java class by JNI name. Every property and call below reads
		/// its class handle and method lookups from this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/BooleanExtensionsKt", typeof (BooleanExtensionsKt));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BooleanExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions']/class[@name='BooleanExtensionsKt']/method[@name='isFalse' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("isFalse", "(Ljava/lang/Boolean;)Z", "")]
		public static unsafe bool IsFalse (global::Java.Lang.Boolean? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null wrapper goes across as a null JNI reference; otherwise the wrapper's
				// handle is passed and the boxed value is not converted here.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The string joins the method name and its JNI signature, where Z marks the bool
				// return. Both must match the Java declaration for the lookup to succeed.
				return _members.StaticMethods.InvokeBooleanMethod ("isFalse.(Ljava/lang/Boolean;)Z", __args);
			} finally {
			// Keeps obj reachable until the Java call has returned, so its finalizer cannot
			// release the handle that was just passed.
			global::System.GC.KeepAlive (obj);
			}
		}

	}
}
