/*
 * Wraps a Java exception type for playback errors so managed code can raise, catch and inspect it.
 * Its extra datum is a recoverable flag. The three-argument constructor sends a message, an
 * optional cause and that flag to the Java constructor. IsRecoverable reads the flag back through
 * a Java call on every access. The no-argument constructor creates the Java exception with none of
 * these values supplied.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Playback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.playback']/class[@name='VelreViaPlaybackException']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/playback/VelreViaPlaybackException", DoNotGenerateAcw = true)]
	public sealed partial class VelreViaPlaybackException : global::Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/playback/VelreViaPlaybackException", typeof (VelreViaPlaybackException));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal VelreViaPlaybackException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.playback']/class[@name='VelreViaPlaybackException']/method[@name='isRecoverable' and count(parameter)=0]"
		public unsafe bool IsRecoverable {
			[Register ("isRecoverable", "()Z", "")]
			get {
				const string __id = "isRecoverable.()Z";
				
					// Nonvirtual call: it invokes the isRecoverable declared on this Java class
					// itself, not an override from a Java subclass.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.playback']/class[@name='VelreViaPlaybackException']/constructor[@name='VelreViaPlaybackException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VelreViaPlaybackException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);

			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.playback']/class[@name='VelreViaPlaybackException']/constructor[@name='VelreViaPlaybackException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;Z)V", "")]
		public unsafe VelreViaPlaybackException (string message, global::Java.Lang.Throwable cause, bool isRecoverable)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a JNI local string, owned by this constructor until the finally
			// block deletes it.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause is passed to Java as a null reference. Otherwise the cause's own
				// handle is sent.
				__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : ((global::Java.Lang.Object) cause).Handle);
				__args [2] = new JniArgumentValue (isRecoverable);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;Z)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Both phases use the same signature and argument block. The handle has to be set
				// between them.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// KeepAlive keeps the managed cause reachable until this point, so its handle
				// stays valid for the whole time Java may read it.
				global::System.GC.KeepAlive (cause);
			}
		}

	}
}
