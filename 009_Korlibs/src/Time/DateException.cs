/*
 * Lets .NET code construct korlibs/time/DateException, a Java RuntimeException subclass, through a
 * peer whose static _members table names the Java class for every lookup and constructor call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='DateException']"
	[global::Android.Runtime.Register("korlibs/time/DateException", DoNotGenerateAcw=true)]
	public sealed partial class DateException : global::Java.Lang.RuntimeException {
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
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
		/// Static table naming korlibs/time/DateException. The constructor below resolves its Java
		/// constructor through it by the (Ljava/lang/String;)V descriptor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/DateException", typeof (global::Korlibs.Time.DateException));

		internal DateException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='DateException']/constructor[@name='DateException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DateException (string msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is read through the Throwable cast. A nonzero value means a Java
			// exception object is already attached to this peer, so no second one is created.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;
		
			// msg becomes a Java string local reference before the call. The finally block deletes
			// it even when construction throws, so repeated failures do not pile up local
			// references.
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				// Start, SetHandle and Finish run in this order so that the message reaches the
				// Java constructor of the object this peer has just adopted.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}
		
	}
}
