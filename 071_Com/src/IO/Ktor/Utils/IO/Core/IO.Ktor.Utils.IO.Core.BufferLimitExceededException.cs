/*
 * Wraps the Java exception io/ktor/utils/io/core/BufferLimitExceededException as a .NET type
 * derived from Java.Lang.Exception. It can either wrap an existing Java throwable or build a new
 * one from a message, converting the string to Java and binding the managed object to the newly
 * made Java instance.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
namespace IO.Ktor.Utils.IO.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferLimitExceededException']"
	[global::Android.Runtime.Register ("io/ktor/utils/io/core/BufferLimitExceededException", DoNotGenerateAcw=true)]
	public sealed partial class BufferLimitExceededException : global::Java.Lang.Exception {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:DynamicallyAccessedMemberTypes.PublicConstructors", Justification = "Member is not instantiated in Java code.")]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:DynamicallyAccessedMemberTypes.PublicConstructors", Justification = "Member is not instantiated in Java code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java exception object needs a managed wrapper.
		/// </summary>
		internal BufferLimitExceededException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferLimitExceededException']/constructor[@name='BufferLimitExceededException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BufferLimitExceededException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already set, so a second Java object is never created
			// for this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the message to a JNI local string reference, released in the finally block.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Binds this object to the new Java reference before creation is finished, taking
				// over the local reference so it is not released twice.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary Java message string whether construction succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/utils/io/core/BufferLimitExceededException", typeof (BufferLimitExceededException));

	}
}
