/*
 * Lets .NET code create, and inspect, a Java exception type that carries a recoverability flag. It
 * can be built with no arguments, or with a message, a cause and the flag. The two-step JNI
 * construction is the same in both cases. IsRecoverable reads the flag back through a direct JNI
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Playback {
	[global::Android.Runtime.Register ("com/syrelor/velrevia/playback/VelreViaPlaybackException", DoNotGenerateAcw=true)]
	public sealed class VelreViaPlaybackException : global::Java.Lang.Exception {
		/// <summary>
		/// Binds this wrapper to the Java exception class; the "name.signature" keys below are
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/playback/VelreViaPlaybackException", typeof (VelreViaPlaybackException));

		internal static new IntPtr class_ref {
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
		/// Wraps a Java exception object that already exists, for example one that has reached .NET
		/// code.
		/// </summary>
		internal VelreViaPlaybackException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VelreViaPlaybackException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The no-argument Java constructor is called with a null argument array. SetHandle
				// binds the new object to this wrapper before FinishCreateInstance runs.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;Z)V", "")]
		public unsafe VelreViaPlaybackException (string? message, global::Java.Lang.Throwable? cause, bool isRecoverable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the message to a Java string before the call. The resulting local reference
			// is owned by this constructor.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((object?) cause == null ? IntPtr.Zero : ((global::Java.Lang.Object) cause).Handle);
				// The flag goes to Java as the boolean third parameter.
				__args [2] = new JniArgumentValue (isRecoverable);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;Z)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;Z)V", this, __args);
			} finally {
				// Releases the message's local reference once construction is done, and keeps
				// cause alive until Java no longer needs its handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (cause);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.playback']/class[@name='VelreViaPlaybackException']/method[@name='isRecoverable' and count(parameter)=0]"
		public unsafe bool IsRecoverable {
			[global::Android.Runtime.Register ("isRecoverable", "()Z", "")]
			get {
				const string __id = "isRecoverable.()Z";
				try {
					// Nonvirtual dispatch runs this Java class's own isRecoverable.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
