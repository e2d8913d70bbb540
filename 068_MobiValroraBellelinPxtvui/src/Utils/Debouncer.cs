/*
 * Gives managed code a handle on a Java Debouncer object. The constructor passes a long interval
 * to Java, and Attempt and Cancel forward a Runnable or a no-argument call to that same Java
 * instance. The managed side keeps no state, so any state these calls act on lives in the Java
 * object behind the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils']/class[@name='Debouncer']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/Debouncer", DoNotGenerateAcw=true)]
	public sealed class Debouncer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/Debouncer", typeof (Debouncer));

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

		/// <summary>
		/// Lets the runtime wrap a Java Debouncer it already holds.
		/// </summary>
		internal Debouncer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils']/class[@name='Debouncer']/constructor[@name='Debouncer' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe Debouncer (long interval) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interval crosses as a Java long (signature J), with no conversion or range check
			// on this side.
			__args [0] = new JniArgumentValue (interval);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}


		[global::Android.Runtime.Register ("attempt", "(Ljava/lang/Runnable;)V", "")]
		public unsafe void Attempt (global::Java.Lang.IRunnable? runnable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				// A non-virtual call is enough because the class is sealed, so no managed override
				// can exist; a null runnable is passed as a Java null.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("attempt.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Holds the runnable's wrapper until Java has received it, so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (runnable);
			}
		}

		[global::Android.Runtime.Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			 // Cancel takes no arguments, hence the null argument array.
			 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancel.()V", this, null);
		}

	}
}
