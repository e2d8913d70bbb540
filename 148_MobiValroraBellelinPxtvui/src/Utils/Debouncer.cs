/*
 * Gives managed code a handle on a Java Debouncer object. It constructs the Java object with an
 * interval and forwards attempt and cancel calls to it. No timing logic runs in managed code; this
 * class only marshals arguments and keeps the runnable reachable during the call. Attempt and
 * Cancel act on the Java object created by the public constructor or wrapped by the runtime.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils']/class[@name='Debouncer']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/Debouncer", DoNotGenerateAcw=true)]
	public sealed class Debouncer : global::Java.Lang.Object {
		/// <summary>
		/// This member ID cache for the Java Debouncer class is shared by the constructor and both
		/// methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/Debouncer", typeof (Debouncer));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps a Java Debouncer that already exists, while the public constructor creates a new
		/// one.
		/// </summary>
		internal Debouncer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils']/class[@name='Debouncer']/constructor[@name='Debouncer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe Debouncer (long interval) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists and is not created a
			// second time.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interval is passed as a Java long to match the (J)V constructor signature, and
			// its unit is defined by the Java class.
			__args [0] = new JniArgumentValue (interval);
			// StartCreateInstance creates the Java instance, SetHandle ties it to this wrapper,
			// and FinishCreateInstance completes construction. The handle must be set before the
			// finish step because that step acts on this.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils']/class[@name='Debouncer']/method[@name='attempt' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("attempt", "(Ljava/lang/Runnable;)V", "")]
		public unsafe void Attempt (global::Java.Lang.IRunnable runnable)
		{
			const string __id = "attempt.(Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null runnable is passed as a zero handle, which Java sees as null. A non-null
				// runnable must be a Java.Lang.Object so that it has a handle.
				__args [0] = new JniArgumentValue (((object) runnable) == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed runnable alive until the Java call returns, so its Java peer
				// is not collected while its handle is in use.
				global::System.GC.KeepAlive (runnable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils']/class[@name='Debouncer']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// Makes a nonvirtual call to the Java cancel() on this instance, with no arguments and
			// no result.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

	}
}
