/*
 * Wraps a Java byte-array content object, so managed code can build one from bytes, a content type
 * and a status, and can read the bytes back. Every member goes through the shared static _members
 * table, which resolves the Java class and caches method lookups under their name-and-signature
 * keys. The public constructor does four steps in order: it copies the managed array into a Java
 * array, creates the Java object, binds its handle to this instance, and then runs the Java
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.http.content']/class[@name='ByteArrayContent']"
	[Register ("io/ktor/http/content/ByteArrayContent", DoNotGenerateAcw=true)]
	public sealed class ByteArrayContent : IO.Ktor.Http.Content.OutgoingContent.ByteArrayContent {

		/// <summary>
		/// The new modifier hides the base type's class_ref, so this type reports its own Java
		/// class handle, resolved through _members.
		/// </summary>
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		internal ByteArrayContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.ktor.http.content']/class[@name='ByteArrayContent']/constructor[@name='ByteArrayContent' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='io.ktor.http.ContentType'] and parameter[3][@type='io.ktor.http.HttpStatusCode']]"
		[Register (".ctor", "([BLio/ktor/http/ContentType;Lio/ktor/http/HttpStatusCode;)V", "")]
		public unsafe ByteArrayContent (byte[] bytes, global::IO.Ktor.Http.ContentType contentType, global::IO.Ktor.Http.HttpStatusCode status) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and the runtime is
			// only activating its managed peer, so a second Java object must not be made.
			if (((global::IO.Ktor.Http.Content.ByteArrayContent) this).Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array held as a local reference, which
			// is what the Java constructor receives.
			var bytes_local = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (bytes_local);
				__args [1] = new global::Java.Interop.JniArgumentValue ((contentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentType).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLio/ktor/http/ContentType;Lio/ktor/http/HttpStatusCode;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any calls into this peer during construction can find it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLio/ktor/http/ContentType;Lio/ktor/http/HttpStatusCode;)V", this, __args);
			} finally {
				if (bytes != null) {
					// Copies the Java array back into the caller's array, so changes the Java
					// constructor made show up there, then frees the local reference; both steps
					// happen only for a non-null array.
					global::Android.Runtime.JNIEnv.CopyArray (bytes_local, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (bytes_local);
				}
				// Keeps the managed arguments reachable until the Java call has finished, because
				// only their raw handles were placed in __args.
				global::System.GC.KeepAlive (bytes);
				global::System.GC.KeepAlive (contentType);
				global::System.GC.KeepAlive (status);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='ByteArrayContent']/method[@name='bytes' and count(parameter)=0]"
		[Register ("bytes", "()[B", "")]
		public override unsafe byte[] Bytes ()
		{
			const string __id = "bytes.()[B";

			// Calls the Java method virtually; GetArray copies the returned Java array into a new
			// managed array and frees the local reference, so writing to the result does not
			// change the Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/content/ByteArrayContent", typeof (global::IO.Ktor.Http.Content.ByteArrayContent));
			}
}
